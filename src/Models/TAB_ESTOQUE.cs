/*
 * Mutable record with three decimal quantities, each paired with its own DateTime, plus text
 * strings and no behavior.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_ESTOQUE
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string NUMERO_NF { get; set; }
        public DateTime DATA_NF { get; set; }
        public string FORNECEDOR { get; set; }
        public string CODIGO { get; set; }
        public string DESCRICAO { get; set; }
        /// <summary>
        /// QTE_ENTRADA, QTE_SAIDA and ACERTO_SALDO are independent; the class derives no balance
        /// from them, and setting one leaves the others and their dates unchanged.
        /// </summary>
        public decimal QTE_ENTRADA { get; set; }
        public DateTime DATA_ENTRADA { get; set; }
        public decimal QTE_SAIDA { get; set; }
        public DateTime DATA_SAIDA { get; set; }
        public decimal ACERTO_SALDO { get; set; }
        public DateTime DATA_ACERTO { get; set; }
        public string OBS { get; set; }
    }
}
