/*
 * Holds a TAB_TAMANHOS record; its one own value, TAMANHOS, is a string that nothing here parses.
 */
namespace quaroNix.Models
{
    public class TAB_TAMANHOS
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public string TAMANHOS { get; set; }

    }

}
