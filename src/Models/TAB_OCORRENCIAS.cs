/*
 * Holds ints, two decimals and one DateTime DATA, with no behavior.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_OCORRENCIAS
    {
        public string Id                 { get; set; }
        public string IDENTIFICADOR      { get; set; }
        public int    NUMERO_LOJA        { get; set; }
        /// <summary>
        /// QTE_ESTORNOS and VALOR_ESTORNO, like CONTAS_CANCELADAS and VALOR_CONTA_CANCELADA, are
        /// set separately; raising a count does not change its amount.
        /// </summary>
        public int    QTE_ESTORNOS       { get; set; }
        public decimal VALOR_ESTORNO     { get; set; }
        /// <summary>
        /// DATA reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime DATA            { get; set; }
        public int    RELATORIOS_ZERADOS { get; set; }
        public int    CUPOM_MOVIMENTO_ESTOQUE { get; set; }
        public int    CONTAS_CANCELADAS  { get; set; }
        public int    COD_OPERADOR       { get; set; }
        public decimal VALOR_CONTA_CANCELADA { get; set; }
        public int    CODIGO             { get; set; }
        public int    CONVENIOS_ZERADOS  { get; set; }
        public int    SEGUNDA_VIA        { get; set; }
    }
}
