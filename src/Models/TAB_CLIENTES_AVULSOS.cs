/*
 * Mutable record of strings plus a decimal TAXA_ENTREGA and two ints, with no constructor logic or
 * validation, so unset strings stay null and unset numbers stay 0.
 */
namespace quaroNix.Models
{
    public class TAB_CLIENTES_AVULSOS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }

        public string CPF_CNPJ { get; set; }
        public string NOME { get; set; }    
        public string TELEFONE { get; set; }
        /// <summary>
        /// A decimal keeps an amount such as 0.10 exact; an unset value reads 0, the same as a real
        /// zero.
        /// </summary>
        public decimal TAXA_ENTREGA { get; set; }
        public string EMAIL { get; set; }
        public string RUA { get; set; }
        public string NUMERO { get; set; }
        public string COMPLEMENTO { get; set; }
        public string CEP { get; set; }
        public string BAIRRO { get; set; }
        public string CIDADE { get; set; }
        public string ESTADO { get; set; }

        public string IE { get; set; }
        /// <summary>
        /// TIPO_CONTRIBUINTE and CONSUMIDOR_FINAL are plain ints, so any integer is accepted.
        /// </summary>
        public int TIPO_CONTRIBUINTE { get; set; }
        public int CONSUMIDOR_FINAL { get; set; }
        public string CODIGO_MUNICIPIO { get; set; }
    }
}
