/*
 * Links a CEST string to an NCM string and a description.
 */
namespace quaroNix.Models
{
    public class TAB_CEST
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public string CEST { get; set; }
        public string NCM { get; set; }
        public string DESCRICAO { get; set; }
    }
}
