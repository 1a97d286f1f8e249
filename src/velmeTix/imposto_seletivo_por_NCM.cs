/*
 * Plain record telling whether an NCM entry is subject to the selective tax, with its ad valorem
 * and ad rem rates and its chapter, position and subitem codes.
 */
namespace velmeTix
{
 public   class imposto_seletivo_por_NCM
    {
        public bool tributadoPeloImpostoSeletivo { get; set; }
        public decimal aliquotaAdValorem { get; set; }
        public decimal aliquotaAdRem { get; set; }
        public string capitulo { get; set; }
        public string posicao { get; set; }
        public string subitem { get; set; }
    }
}
