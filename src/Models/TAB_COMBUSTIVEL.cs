/*
 * Holds four strings and int NUMERO_LOJA; CODIGO is a string, so its text is kept exactly as
 * given.
 */
namespace quaroNix.Models
{
    public class TAB_COMBUSTIVEL
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string CODIGO { get; set; }
        public string DESCRICAO { get; set; }
    }
}
