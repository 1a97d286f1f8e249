/*
 * Mutable record of strings, three DateTime values and three decimals, with no behavior; the class
 * computes no balance from DEBITO and CREDITO and checks neither against LIMITE_CREDITO.
 */
using System;

namespace quaroNix.Models
{
    public class TAB_CONVENIO
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string NOME_RAZAO_SOCIAL { get; set; }
        /// <summary>
        /// CPF and CNPJ are separate strings; both may be set, or neither.
        /// </summary>
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string IE { get; set; }
        public string IM { get; set; }
        public string RUA { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string BAIRRO { get; set; }
        public string CIDADE { get; set; }
        public string ESTADO { get; set; }
        public string CEP { get; set; }
        public string FAX { get; set; }
        public string TELEFONE { get; set; }
        public string CONTATO { get; set; }
        public string EMAIL { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date is DateTime.MinValue rather than null; code
        /// must test for that value to spot a missing date.
        /// </summary>
        public DateTime DATA_CADASTRO { get; set; }
        public DateTime DATA_ULTIMA_COMPRA { get; set; }
        public DateTime DATA_ANIVERSARIO { get; set; }
        public decimal LIMITE_CREDITO { get; set; }
        public decimal DEBITO { get; set; }
        public decimal CREDITO { get; set; }
        public string COMENTARIOS { get; set; }
    }
}
