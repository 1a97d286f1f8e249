/*
 * Plain data record: an integer id plus nome and sigla strings, all publicly settable and
 * unvalidated.
 */
namespace Gerenciador
{
    public class tab_reforma_UF_brasilapi
    {
        public int id
        {
            get; 
            set;
        }

        public string nome
        {
            get;
            set;
        }

        public string sigla
        {
            get; 
            set; 
        }
    }
}
