/*
 * Holds one decimal amount, VALOR_DEBITO, with a DateTime DATA_HORA and an int FOI_PAGO; setting
 * FOI_PAGO changes nothing else in the object.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_CONVENIO_DEBITOS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string CPF_CNPJ_CODIGO_CONV { get; set; }
        public string NOME { get; set; }
        public decimal VALOR_DEBITO { get; set; }
        public int SEQUENCIAL { get; set; }
        /// <summary>
        /// A string, the same type as TAB_LOG_VENDA_PRODUTOS.ID_TAB_ENTRADA.
        /// </summary>
        public string ID_TAB_ENTRADA { get; set; }
        public DateTime DATA_HORA { get; set; }
        public string PLACA { get; set; }
        public int FOI_PAGO { get; set; }
    }
}
