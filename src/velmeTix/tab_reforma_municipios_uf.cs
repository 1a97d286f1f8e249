/*
 * Plain record pairing a municipality's numeric code with its name.
 */
namespace velmeTix
{
 public   class tab_reforma_municipios_uf
    {
        public int codigo { get; set; } 
        public string nome { get; set; }    
    }
}
