/*
 * Holds four integer ATUALIZAR_ values plus an erro string, without logic.
 */
namespace quaroNix.Models
{
    public class TAB_ATUALIZAR
    {
        public int ATUALIZAR_ISATMOB { get; set; }
        public int ATUALIZAR_IRESTMOB { get; set; }
        public int ATUALIZAR_IEST { get; set; }
        public int ATUALIZAR_INFSE { get; set; }
        public string erro { get; set; }


    }
}
