/*
 * Holds strings Id, IDENTIFICADOR and FAMILIAS plus int NUMERO_LOJA; FAMILIAS is one string, not a
 * collection.
 */
namespace quaroNix.Models
{
    public class TAB_GRADE_FAMILIAS
    {
        public string Id              { get; set; }
        public string IDENTIFICADOR   { get; set; }
        public int    NUMERO_LOJA     { get; set; }
        public string FAMILIAS        { get; set; }
    }
}
