/*
 * Mutable record with no behavior, mixing strings, ints and one decimal, IMPOSTO. Every int
 * defaults to 0 and every string to null, so a freshly built instance cannot tell an unset int
 * from an explicit 0.
 */
namespace quaroNix.Models
{
    public class TAB_CLIENTE_USUARIO
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string NOME_REVENDA { get; set; }
        public int USUARIO_USA_LOJAS { get; set; }
        public string CPF_CNPJ { get; set; }
        public string NOME { get; set; }
        public string IM { get; set; }

        public string COD_SERVICO { get; set; }
        public string DESCRICAO_SERVICO { get; set; }
        public string COD_TRIB_MUNICIPIO { get; set; }
        public string CNAE { get; set; }

        public string MUNICIPIO { get; set; }
        /// <summary>
        /// COD_IBGE is an int while MUNICIPIO and codigoCidade are strings; the class keeps no link
        /// between them, so each must be set on its own.
        /// </summary>
        public int COD_IBGE { get; set; }
        /// <summary>
        /// A decimal, so a value such as 2.5 is stored exactly; it reads 0 when unset.
        /// </summary>
        public decimal IMPOSTO { get; set; }
        public int ISS_RETIDO { get; set; }
        public int INCENTIVO_CULTURAL { get; set; }
        public int REGIME_TRIBUTACAO { get; set; }
        public int PRODUCAO_TESTE { get; set; }
        public string EMAIL { get; set; }
        public string EMAIL_CONTATO { get; set; }
        public string TOKEN_TECNOSPEED { get; set; }
        public int QUER_COPIA_XML { get; set; }
        public string CELULAR { get; set; }
        public int REGIME_TRIBUTACAO_ESPECIAL { get; set; }

        /// <summary>
        /// These seven properties use lower-case or camel-case names, unlike the rest, so any code
        /// or mapping that matches names case-sensitively must use these exact spellings.
        /// </summary>
        public string logradouro { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string codigoCidade { get; set; }
        public string estado { get; set; }
        public string cep { get; set; }

        public string IE { get; set; }
        public string FANTASIA { get; set; }
        public string CSC { get; set; }
        public string CSC_ID_TOKEN { get; set; }
        public string CSC_PRODUCAO { get; set; }
        public string CSC_ID_TOKEN_PRODUCAO { get; set; }
        public string SENHA_CERTIFICADO { get; set; }
        public int TIPO_NFCE_NFE { get; set; }
    }
}
