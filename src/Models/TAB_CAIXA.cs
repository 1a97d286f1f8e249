/*
 * One cash movement row: operator, seller, sequence, document number, dates and operation type. It
 * also holds the amount for each payment kind and any surcharge, discount and fee.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_CAIXA
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int OPERADOR { get; set; }
        public string NOME_OPERADOR { get; set; }
        public int VENDEDOR { get; set; }
        public string NOME_VENDEDOR { get; set; }
        public int SEQUENCIAL { get; set; }
        /// <summary>
        /// A long, unlike SEQUENCIAL and the other counters, which are ints.
        /// </summary>
        public long NUMERO_DANFE { get; set; }
        public DateTime DATA_MOVIMENTO { get; set; }       
        public DateTime DATA { get; set; }
        public int TIPO_OPERACAO { get; set; }
        public string CPF_CNPJ_CLIENTE { get; set; }
        /// <summary>
        /// CANCELADO is an int flag paired with a decimal VALOR_CANCELADO.
        /// </summary>
        public int CANCELADO { get; set; }
        public decimal VALOR_CANCELADO { get; set; }
        public decimal VALOR_VENDA { get; set; }
        public decimal TROCO { get; set; }
        public decimal DINHEIRO { get; set; }
        public decimal CHEQUE { get; set; }
        public int COD_CARTAO { get; set; }
        public int COD_CREDENCIADORA { get; set; }
        public string NOME_CARTAO { get; set; }
        public decimal CARTAO { get; set; }
        public decimal CORTESIA { get; set; }
        /// <summary>
        /// COD_CONVENIO is a string even though COD_CARTAO is an int.
        /// </summary>
        public string COD_CONVENIO { get; set; }
        public string NOME_CONVENIO { get; set; }
        public decimal CONVENIO { get; set; }
        public decimal CONVENIO_GUARDA_DEBITO { get; set; }
        public decimal ACRESCIMO { get; set; }
        public decimal DESCONTO { get; set;  }
        public int RZ { get; set; }
        public int QTE_TIPO_OPERACAO { get; set; }
        public decimal TAXA_ENTREGA { get; set; }
        public decimal SERVICO { get; set; }
        public string ID_TAB_ENTRADA { get; set; }
    }
}
