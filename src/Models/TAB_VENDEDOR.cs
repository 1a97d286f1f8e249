/*
 * Holds a TAB_VENDEDOR record as plain properties. PERCENTUAL_COMISSAO is a decimal with no range
 * check, so negative values are accepted.
 */
namespace quaroNix.Models
{
    public class TAB_VENDEDOR
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public int CODIGO { get; set; }

        public string NOME { get; set; }

        public decimal PERCENTUAL_COMISSAO { get; set; }

        public string SENHA_VENDEDOR { get; set; }

    }

}
