/*
 * Holds a long NCM, the same type as TAB_IBPT.NCM, with a string DESCRICAO; no logic.
 */
namespace quaroNix.Models
{
    public class TAB_NCM
    {
        public string Id              { get; set; }
        public string IDENTIFICADOR   { get; set; }
        public int    NUMERO_LOJA     { get; set; }
        public long   NCM             { get; set; }
        public string DESCRICAO       { get; set; }
    }
}
