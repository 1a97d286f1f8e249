/*
 * Holds one TAB_RPS record as plain public properties with no behaviour. VALOR, ACRESCIMO and
 * DESCONTO are separate decimals, so any combined total is computed by the caller, not here.
 */
using System;
namespace quaroNix.Models
{
    public class TAB_RPS
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        /// <summary>
        /// DATA_RPS is a non-nullable DateTime and reads as DateTime.MinValue until it is set.
        /// </summary>
        public DateTime DATA_RPS { get; set; }

        public string SERIE { get; set; }

        public int NUMERO { get; set; }

        public string CPF_CNPJ { get; set; }

        public string NOME { get; set; }

        public string END { get; set; }

        public decimal VALOR { get; set; }

        public decimal ACRESCIMO { get; set; }

        public decimal DESCONTO { get; set; }

        public int RZ { get; set; }

        public int GERADO { get; set; }

        public long LOTE { get; set; }

        public string AUTORIZACAO { get; set; }

        public string LINK_PDF { get; set; }

        public string LINK_XML { get; set; }

        public string ID_PLUGNOTAS { get; set; }

        public string EMAIL_ENVIAR { get; set; }

        public string RPS_NFSE { get; set; }

    }

}
