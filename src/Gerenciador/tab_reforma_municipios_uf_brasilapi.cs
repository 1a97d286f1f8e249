/*
 * Plain data record pairing an integer codigo_ibge with a nome string; both are unvalidated.
 */
namespace Gerenciador
{
    public class tab_reforma_municipios_uf_brasilapi
    {
        public int codigo_ibge 
        { 
            get; 
            set; 
        }

        public string nome
        {
            get;
            set;
        }
    }
}
