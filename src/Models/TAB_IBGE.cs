/*
 * Holds a long CODIGO with strings UF and CIDADE; because CODIGO is a long, codes above the int
 * limit of 2,147,483,647 still fit.
 */
namespace quaroNix.Models
{
    public class TAB_IBGE
    {
        public string Id              { get; set; }
        public string IDENTIFICADOR   { get; set; }
        public int    NUMERO_LOJA     { get; set; }
        public long   CODIGO          { get; set; }
        public string UF              { get; set; }
        public string CIDADE          { get; set; }
    }
}
