/*
 * Mutable record of ints, strings, six decimals and one DateTime DATA, with no behavior.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_ORCAMENTO
    {
        public string  Id                   { get; set; }
        public string  IDENTIFICADOR        { get; set; }
        public int     NUMERO_LOJA          { get; set; }
        public int    SEQUENCIAL_ORCAMENTO { get; set; }
        /// <summary>
        /// CODIGO_CLIENTE and CODIGO_PRODUTO are strings, while CODIGO_VENDEDOR is an int.
        /// </summary>
        public string  CODIGO_CLIENTE       { get; set; }
        public int     CODIGO_VENDEDOR      { get; set; }
        public string  CODIGO_PRODUTO       { get; set; }
        public decimal QUANTIDADE           { get; set; }
        public decimal UNITARIO             { get; set; }
        /// <summary>
        /// Value and percentage fields are stored separately, not derived from each other: with
        /// QUANTIDADE 2 and UNITARIO 10, setting DESCONTO_PERCENTUAL to 10 leaves DESCONTO_VALOR at
        /// 0.
        /// </summary>
        public decimal DESCONTO_VALOR       { get; set; }
        public decimal DESCONTO_PERCENTUAL  { get; set; }
        public decimal ACRESCIMO_VALOR      { get; set; }
        public decimal ACRESCIMO_PERCENTUAL { get; set; }
        public DateTime DATA                { get; set; }
        public int     NUMERO_TERMINAL      { get; set; }
        public int     CONVERTIDO_EM_VENDA  { get; set; }
        public string  OBSERVACAO           { get; set; }
    }
}
