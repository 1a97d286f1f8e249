/*
 * Plain record for a classification code with its rate type and treatment description; its three
 * indicator properties are typed byte, not bool.
 */
namespace velmeTix
{
    public class cClassTrib_para_ImpostoSeletivo
    {
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string tipoAliquota { get; set; }
        public string descricaoTratamentoTributario { get; set; }
        public byte incompativelComSuspensao { get; set; }
        public byte exigeGrupoDesoneracao { get; set; }
        public byte possuiPercentualReducao { get; set; }
    }
}
