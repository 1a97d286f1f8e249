/*
 * Mutable record with the same decimal fields as TAB_ORCAMENTO, from QUANTIDADE through
 * ACRESCIMO_PERCENTUAL, plus a long CODIGO_CARTAO and a DateTime DATA_HORA.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_PEDIDO_TERMINAL
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int SEQUENCIAL_CUPOM { get; set; }
        public long CODIGO_CARTAO { get; set; }
        public int CODIGO_VENDEDOR { get; set; }
        public string CODIGO_PRODUTO { get; set; }
        public decimal QUANTIDADE { get; set; }
        public decimal UNITARIO { get; set; }
        /// <summary>
        /// As in TAB_ORCAMENTO, value and percentage are separate properties; neither is computed
        /// from the other.
        /// </summary>
        public decimal DESCONTO_VALOR { get; set; }
        public decimal DESCONTO_PERCENTUAL { get; set; }
        public decimal ACRESCIMO_VALOR { get; set; }
        public decimal ACRESCIMO_PERCENTUAL { get; set; }
        /// <summary>
        /// Reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime DATA_HORA { get; set; }
        public int NUMERO_TERMINAL { get; set; }
    }
}
