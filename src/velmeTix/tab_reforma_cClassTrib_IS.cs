/*
 * Plain record for a classification code with its rate type, nomenclature and treatment
 * description. It also holds boolean indicators for suspension incompatibility, required exemption
 * group and percentage reduction, plus four credit-related flags. Unlike
 * cClassTrib_para_ImpostoSeletivo, the indicators here are bool.
 */
namespace velmeTix
{
    public class tab_reforma_cClassTrib_IS
    {
        public string codigo { get; set; }
        public string descricao { get; set; }
        public string tipoaliquota { get; set; }
        public string nomenclatura { get; set; }
        public string descricaoTratamentoTributario { get; set; }
        public bool incompativelComSuspensao { get; set; }
        public bool exigeGrupoDesoneracao { get; set; }
        public bool possuiPercentualReducao { get; set; }
        public bool indpropriacaoCreditoAdqCbs { get; set; }
        public bool indApropriacaoCreditoAdIbs { get; set; }
        public bool indCreditoPresumidoFornecedor { get; set; }
        public bool indCreditoPresumidoAdquirente { get; set; }
    }
}
