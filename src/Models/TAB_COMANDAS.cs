/*
 * Holds strings Id, IDENTIFICADOR and NOME_COMANDA with ints NUMERO_LOJA and COMANDA; no logic.
 */
namespace quaroNix.Models
{
    public class TAB_COMANDAS
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int COMANDA { get; set; }
        public string NOME_COMANDA { get; set; }
    }
}
