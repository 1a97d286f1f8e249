/*
 * Has the same shape as LISTA_COFINS: three strings and an int SIMPLES, with no logic.
 */
namespace quaroNix.Models
{
    public class LISTA_ISSQN
    {
        public string Id       { get; set; }
        public string CODIGO   { get; set; }
        public string DESCRICAO { get; set; }
        public int    SIMPLES   { get; set; }
    }
}
