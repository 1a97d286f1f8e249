/*
 * Contact row with name, phone, email, CPF_CNPJ and a CADASTRO DateTime; the key is named ID.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_REVENDA
    {
        public string ID { get; set; }

        public string NOME { get; set; }
        public string TELEFONE { get; set; }
        public string EMAIL { get; set; }
        public string CPF_CNPJ { get; set; }
        public DateTime CADASTRO { get; set; }
    }
}
