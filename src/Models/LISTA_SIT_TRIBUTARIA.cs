/*
 * Like LISTA_COFINS, holds three strings and int SIMPLES, plus ints SAT, NFCE and NFE; all four
 * ints default to 0 and accept any value.
 */
namespace quaroNix.Models
{
    public class LISTA_SIT_TRIBUTARIA
    {
        public string Id       { get; set; }
        public string CODIGO   { get; set; }
        public string DESCRICAO { get; set; }
        public int    SIMPLES   { get; set; }
        public int    SAT       { get; set; }
        public int    NFCE      { get; set; }
        public int    NFE       { get; set; }
    }
}
