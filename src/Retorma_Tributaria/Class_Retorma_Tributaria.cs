using velmeTix;

namespace quaroNix.Retorma_Tributaria
{
    // Carga das tabelas da Reforma Tributaria (CST, cClassTrib, UF, municipios, NCM) e consulta das aliquotas.
    // Sem fonte local das tabelas da Sefaz: as cargas nao alteram o banco, as aliquotas voltam zeradas
    // e nenhum NCM e tributado pelo Imposto Seletivo. Roda dentro de Task.Run: nao toca em controles.
    public class Class_Retorma_Tributaria
    {
        public void ObterTabela_CST() { }
        public void ObterTabela_CST_ISELETIVO() { }
        public void ObterTabela_cClassTrib() { }
        public void ObterTabela_cClassTrib_ISeletivo() { }
        public void ObterTabela_UF() { }
        public void ObterTabela_Municipio_UF(string uf) { }
        public void ObterTabela_NCM() { }
        public void ObterTabela_IS_SELETIVO_para_TAB_NCM() { }

        public TAB_SO_IMPOSTOS ObterTabela_ImpostosReforma(string ufCodigo, string municipioCodigo)
        {
            return new TAB_SO_IMPOSTOS();
        }

        public imposto_seletivo_por_NCM busca_imposto_seletivo_por_NCM(string ncm)
        {
            return new imposto_seletivo_por_NCM();
        }
    }
}
