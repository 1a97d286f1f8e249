/*
 * Plain record for one CST entry: a numeric id, a code kept as text, and a description.
 */
namespace velmeTix
{
 public   class tab_reforma_CST
    {
        public int id { get; set; } 
        public string codigo { get; set; }  
        public string descricao { get; set; }   
    }
}
