/*
 * Per-store CFOP row; CFOP is an int here.
 */
namespace quaroNix.Models
{
    public class TAB_CFOP
    {
        public string Id { get; set; }
        public string IDENTIFICADOR { get; set; }
        public int NUMERO_LOJA { get; set; }
        public int CFOP { get; set; }
        public string DESCRICAO { get; set; }
    }
}
