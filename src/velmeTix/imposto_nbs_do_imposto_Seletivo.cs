/*
 * Plain record telling whether an NBS entry is subject to the selective tax, with its ad valorem
 * and ad rem rates and its chapter, position and item codes.
 */
namespace velmeTix
{
    public class imposto_nbs_do_imposto_Seletivo
    {
        public bool tributadoPeloImpostoSeletivo { get; set; }
        public decimal aliquotaAdValorem { get; set; }
        public decimal aliquotaAdRem { get; set; }
        public string capitulo { get; set; }
        public string posicao { get; set; }
        public string item { get; set; }
    }
}
