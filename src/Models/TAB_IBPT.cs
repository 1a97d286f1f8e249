/*
 * Holds a long NCM and five decimals, with no logic.
 */
namespace quaroNix.Models
{
    public class TAB_IBPT
    {
        public string  Id              { get; set; }
        public string  IDENTIFICADOR   { get; set; }
        public int     NUMERO_LOJA     { get; set; }
        public long    NCM             { get; set; }
        /// <summary>
        /// IMPOSTO is stored on its own; it is not summed from NAC_FEDERAL, IMP_FEDERAL, ESTADUAL
        /// and MUNICIPAL.
        /// </summary>
        public decimal IMPOSTO         { get; set; }
        public decimal NAC_FEDERAL     { get; set; }
        public decimal IMP_FEDERAL     { get; set; }
        public decimal ESTADUAL        { get; set; }
        public decimal MUNICIPAL       { get; set; }
    }
}
