/*
 * Five string properties with no logic; any left unset stays null.
 */
namespace quaroNix.Models
{
    public class ENVIARPDFEMAIL
    {
        public string IDENTIFICADOR { get; set; }
        public string NOME_FANTASIA { get; set; }
        public string EMAIL_CLIENTE { get; set; }
        public string LINK_PDF { get; set; }
        public string TOKEN_TECNOSPEED { get; set; }

    }
}
