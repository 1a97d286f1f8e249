/*
 * Holds one TAB_TEMP_VENDA_PROD line as plain properties: its counters, price fields, int flags
 * and optional FOTO. No total is computed here, so callers combine QTE, UNITARIO, DESCONTOS and
 * ACRESCIMOS themselves.
 */
using System;
namespace quaroNix.Models
{
    public class TAB_TEMP_VENDA_PROD
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public int SEQUENCIAL { get; set; }

        public int RZ { get; set; }

        public int PDV { get; set; }

        public int CRZ { get; set; }

        public int COO { get; set; }

        public int CCF { get; set; }

        public int CRO { get; set; }

        public int ITEM { get; set; }

        public string CODIGO { get; set; }

        public int SETOR { get; set; }

        public decimal QTE { get; set; }

        public decimal UNITARIO { get; set; }

        public decimal DESCONTOS { get; set; }

        public decimal ACRESCIMOS { get; set; }

        public DateTime DATA_HORA { get; set; }

        /// <summary>
        /// DATA_HORA and DATA are separate non-nullable DateTimes. Nothing keeps DATA equal to the
        /// date part of DATA_HORA, and either one reads as DateTime.MinValue if unset.
        /// </summary>
        public DateTime DATA { get; set; }

        public int ITEM_CANCELADO { get; set; }

        public int OPERADOR { get; set; }

        public int VENDEDOR { get; set; }

        public string DESCRICAO { get; set; }

        public string UNIDADE { get; set; }

        public int PRODUCAO_PROPRIA_TERCEIROS { get; set; }

        /// <summary>
        /// These ints are only stored; this class does not apply them when QTE or UNITARIO are set.
        /// </summary>
        public int CASAS_DECIMAIS_QTE { get; set; }

        public int CASAS_DECIMAIS_UNITARIO { get; set; }

        public int ARREDONDA_TRUNCA { get; set; }

        public int CANCELA_ACRES_ITEM { get; set; }

        public int CANCELA_DESC_ITEM { get; set; }

        public decimal TOTALIZADOR_PARCIAL { get; set; }

        public byte[] FOTO { get; set; }

        public string NUMERO_SERIE { get; set; }

        public string OBS_ORCAMENTO { get; set; }

    }

}
