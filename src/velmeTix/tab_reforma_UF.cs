/*
 * Plain record for one state entry: a numeric code, a name and a sigla.
 */
namespace velmeTix
{
 public   class tab_reforma_UF
    {
        public int codigo { get; set; }
        public string nome { get; set; }
        public string sigla { get; set; }
    }
}
