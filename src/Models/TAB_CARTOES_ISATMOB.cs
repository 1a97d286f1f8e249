/*
 * TAB_CARTOES fields plus code, name and CNPJ for a credenciadora; that CNPJ is a string.
 */
namespace quaroNix.Models
{
    public class TAB_CARTOES_ISATMOB
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int COD_CARTAO { get; set; }
        public string NOME_CARTAO { get; set; }
        public int CODIGO_CREDENCIADORA { get; set; }
        public string NOME_CREDENCIADORA { get; set; }
        public string CNPJ_CREDENCIADORA { get; set; }
    }
}
