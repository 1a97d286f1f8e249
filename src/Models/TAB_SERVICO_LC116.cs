/*
 * Holds a TAB_SERVICO_LC116 record whose own values, CODIGO and DESCRICAO, are strings with no
 * logic around them.
 */
namespace quaroNix.Models
{
    public class TAB_SERVICO_LC116
    {
        public string Id { get; set; }

        public string IDENTIFICADOR { get; set; }

        public int NUMERO_LOJA { get; set; }

        public string CODIGO { get; set; }

        public string DESCRICAO { get; set; }

    }

}
