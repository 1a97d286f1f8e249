/*
 * Holds a TAB_TIPO_UNIDADE record whose one own value, UNIDADE, is an unchecked string.
 */
namespace quaroNix.Models
{
    public class TAB_TIPO_UNIDADE
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public string UNIDADE { get; set; }

    }

}
