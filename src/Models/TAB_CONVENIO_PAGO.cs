/*
 * Holds strings, a DateTime, a decimal VALOR_PAGO and ints NUMERO_LOJA and OPERADOR; NOME_OPERADOR
 * is stored separately from OPERADOR and is not looked up from it.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_CONVENIO_PAGO
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string CPF_CNPJ_CONVENIO { get; set; }
        public string NOME { get; set; }
        public DateTime DATA_PAGAMENTO { get; set; }
        public decimal VALOR_PAGO { get; set; }
        public int OPERADOR { get; set; }
        public string NOME_OPERADOR { get; set; }
    }
}
