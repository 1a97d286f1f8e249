/*
 * Holds decimal figures for CBS, state IBS, municipal IBS and IS_SELETIVO, each with a reduction
 * field and a sum field. It only stores values and computes none of them.
 */
namespace velmeTix {
    public class TAB_REFORMA_IMPOSTOS {
        public decimal CBS { get; set; }
        public decimal IBS_ESTADUAL { get; set; }
        public decimal IBS_MUNICIPAL { get; set; }
        public decimal IS_SELETIVO { get; set; }
        public decimal REDUCAO_CBS { get; set; }
        public decimal REDUCAO_IBS_ESTADUAL { get; set; }
        public decimal REDUCAO_IBS_MUNICIPAL { get; set; }
        public decimal REDUCAO_IS_SELETIVO { get; set; }
        public decimal SOMA_CBS { get; set; }
        public decimal SOMA_IBS_ESTADUAL { get; set; }
        public decimal SOMA_IBS_MUNICIPAL { get; set; }
        public decimal SOMA_IS_SELETIVO { get; set; }


    }
}
