/*
 * Card code and name for one store, with no logic.
 */
namespace quaroNix.Models
{
    public class TAB_CARTOES
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int COD_CARTAO { get; set; }
        public string NOME_CARTAO { get; set; }
    }
}
