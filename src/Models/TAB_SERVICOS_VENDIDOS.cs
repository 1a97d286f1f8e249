/*
 * Holds one TAB_SERVICOS_VENDIDOS record as plain properties. ID_TAB_ENTRADA is a string, and
 * nothing here checks that it matches another record.
 */
using System;
namespace quaroNix.Models
{
    public class TAB_SERVICOS_VENDIDOS
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public string ID_TAB_ENTRADA { get; set; }

        public int SEQUENCIAL { get; set; }

        public int CODIGO_SERVICO { get; set; }

        public string DESCRICAO_SERVICO { get; set; }

        /// <summary>
        /// QTE, TOTALIZADOR_PARCIAL and TOTAL_SERVICO are independent decimals; none is derived
        /// from another.
        /// </summary>
        public decimal QTE { get; set; }

        public decimal TOTALIZADOR_PARCIAL { get; set; }

        public decimal TOTAL_SERVICO { get; set; }

        public DateTime DATA_SERVICO { get; set; }

        public int OPERADOR { get; set; }

        public string NOME_OPERADOR { get; set; }

        public int RZ { get; set; }

    }

}
