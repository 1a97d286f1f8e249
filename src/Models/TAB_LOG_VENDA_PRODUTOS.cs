/*
 * Wide mutable record of ints, decimals, two DateTime values, strings and a byte array FOTO, with
 * no behavior; every value is read back exactly as it was set.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_LOG_VENDA_PRODUTOS
    {
        public string Id            { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int     NUMERO_LOJA   { get; set; }
        public int     SEQUENCIAL    { get; set; }
        public int     RZ            { get; set; }
        public int     PDV           { get; set; }
        public int     CRZ           { get; set; }
        public int     COO           { get; set; }
        public int     CCF           { get; set; }
        public int     CRO           { get; set; }
        public int     ITEM          { get; set; }
        public string  CODIGO        { get; set; }
        public int     SETOR         { get; set; }
        /// <summary>
        /// The class computes nothing from QTE, UNITARIO, DESCONTOS and ACRESCIMOS, and
        /// TOTALIZADOR_PARCIAL is a separate settable decimal: with QTE 2 and UNITARIO 3.50 it
        /// still reads 0 until assigned.
        /// </summary>
        public decimal QTE           { get; set; }
        public decimal UNITARIO      { get; set; }
        public decimal DESCONTOS     { get; set; }
        public decimal ACRESCIMOS    { get; set; }
        /// <summary>
        /// DATA_HORA and DATA are independent; neither is derived from or trimmed to the other.
        /// </summary>
        public DateTime DATA_HORA    { get; set; }
        public DateTime DATA         { get; set; }
        public int     ITEM_CANCELADO{ get; set; }
        public int     OPERADOR      { get; set; }
        public int     VENDEDOR      { get; set; }
        public string  DESCRICAO     { get; set; }
        public string  UNIDADE       { get; set; }
        public int     PRODUCAO_PROPRIA_TERCEIROS { get; set; }
        /// <summary>
        /// These int settings are only stored; the class itself rounds or truncates nothing.
        /// </summary>
        public int     CASAS_DECIMAIS_QTE { get; set; }
        public int     CASAS_DECIMAIS_UNITARIO { get; set; }
        public int     ARREDONDA_TRUNCA { get; set; }
        public int     CANCELA_ACRES_ITEM { get; set; }
        public int     CANCELA_DESC_ITEM  { get; set; }
        public decimal TOTALIZADOR_PARCIAL { get; set; }
        public byte[]  FOTO          { get; set; }
        public string  NUMERO_SERIE  { get; set; }
        public string  OBS_ORCAMENTO { get; set; }
        /// <summary>
        /// Starts as null, the default for a reference type, until assigned.
        /// </summary>
        public string  ID_TAB_ENTRADA{ get; set; } = null;
    }
}
