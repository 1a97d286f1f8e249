/*
 * Holds strings Id, IDENTIFICADOR, CREDENCIADORA and CNPJ and ints NUMERO_LOJA, CODIGO and
 * MOSTRAR; MOSTRAR accepts any integer, not only 0 or 1.
 */
namespace quaroNix.Models
{
    public class TAB_CREDENCIADORA_CARTAO
    {
        public string Id   { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int CODIGO { get; set; }
        public string CREDENCIADORA { get; set; }
        public string CNPJ { get; set; }
        public int MOSTRAR { get; set; }
    }
}
