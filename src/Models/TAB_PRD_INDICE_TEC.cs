/*
 * Pairs a string CODIGO with a string COD_INGREDIENTE and a decimal QTE_INGREDIENTE, so fractional
 * amounts such as 0.25 fit.
 */
namespace quaroNix.Models
{
    public class TAB_PRD_INDICE_TEC
    {
        public string Id                 { get; set; }
        public string IDENTIFICADOR      { get; set; }
        public int    NUMERO_LOJA        { get; set; }
        public string CODIGO             { get; set; }
        public string COD_INGREDIENTE    { get; set; }
        public decimal QTE_INGREDIENTE    { get; set; }
    }
}
