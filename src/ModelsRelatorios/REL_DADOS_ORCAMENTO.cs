/*
 * Holds one REL_DADOS_ORCAMENTO row as plain properties. DESCONTO_VALOR, DESCONTO_PERCENTUAL and
 * TOTAL are stored independently, so nothing here keeps TOTAL consistent with QUANTIDADE times
 * UNITARIO.
 */
using System;
namespace quaroNix.ModelsRelatorios
{
    public class REL_DADOS_ORCAMENTO
    {
        public string Id { get; set; }

        public int CODIGO_CLIENTE { get; set; }

        public int CODIGO_VENDEDOR { get; set; }

        public string CODIGO_PRODUTO { get; set; }

        public string DESCRICAO { get; set; }

        public decimal QUANTIDADE { get; set; }

        public decimal UNITARIO { get; set; }

        public DateTime DATA { get; set; }

        public decimal DESCONTO_VALOR { get; set; }

        public decimal DESCONTO_PERCENTUAL { get; set; }

        public decimal TOTAL { get; set; }

        /// <summary>
        /// ERRO is a string that stays null unless it is set.
        /// </summary>
        public string ERRO { get; set; }

    }

}
