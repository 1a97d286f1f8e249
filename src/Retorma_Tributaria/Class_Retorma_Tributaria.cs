using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using velmeTix;

namespace quaroNix.Retorma_Tributaria
{
    // Carga das tabelas da Reforma Tributaria a partir de dados locais: UFs do IBGE (fixas), municipios da TAB_IBGE
    // importada, CST / cClassTrib (com as reducoes) / NCM dos arquivos JSON da Sefaz colocados na pasta do programa
    // (tab_reforma_CST.json, tab_reforma_CST_IS.json, tab_reforma_cClassTrib.json, tab_reforma_cClassTrib_IS.json,
    // tab_reforma_NCM.json). Cada carga grava DATA. Aliquotas (tab_reforma_aliquotas.json) e Imposto Seletivo
    // (tab_reforma_IS_NCM.json) sao lidos do arquivo a cada busca. Roda dentro de Task.Run: nao toca em controles.
    public class Class_Retorma_Tributaria
    {
        const string UFS = "11RORondônia|12ACAcre|13AMAmazonas|14RRRoraima|15PAPará|16APAmapá|17TOTocantins|21MAMaranhão|22PIPiauí|23CECeará|24RNRio Grande do Norte|25PBParaíba|26PEPernambuco|27ALAlagoas|28SESergipe|29BABahia|31MGMinas Gerais|32ESEspírito Santo|33RJRio de Janeiro|35SPSão Paulo|41PRParaná|42SCSanta Catarina|43RSRio Grande do Sul|50MSMato Grosso do Sul|51MTMato Grosso|52GOGoiás|53DFDistrito Federal";

        static void Executa(string sql, params object[] valores)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                foreach (object v in valores) cmd.Parameters.AddWithValue("P" + cmd.Parameters.Count, v);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch { trans.Rollback(); throw; }
            finally { conn.Close(); }
        }

        // Troca o conteudo da tabela pelas linhas do arquivo (nada muda sem o arquivo).
        static void Carrega<T>(string arquivo, string tabela, string colunas, Func<T, object[]> valores)
        {
            if (!File.Exists(arquivo)) return;
            List<T> lista = JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(arquivo));
            Executa("delete from " + tabela);
            foreach (T item in lista)
                Executa("insert into " + tabela + " (DATA, " + colunas + ") values (current_timestamp" + string.Concat(colunas.Split(',').Select(c => ", ?")) + ")", valores(item));
        }

        public void ObterTabela_CST() { Carrega<tab_reforma_CST>("tab_reforma_CST.json", "TAB_REFORMA_CST", "CODIGO,DESCRICAO", c => new object[] { c.codigo, c.descricao }); }
        public void ObterTabela_CST_ISELETIVO() { Carrega<tab_reforma_CST>("tab_reforma_CST_IS.json", "TAB_REFORMA_CST_IS", "CODIGO,DESCRICAO", c => new object[] { c.codigo, c.descricao }); }
        public void ObterTabela_cClassTrib()
        {
            Carrega<tab_reforma_cClassTrib>("tab_reforma_cClassTrib.json", "TAB_REFORMA_CCLASSTRIB", "CODIGO,DESCRICAO,CST", c => new object[] { c.codigoClassificacaoTributaria, c.descricaoClassificacaoTributaria, c.codigoSituacaoTributaria });
            Carrega<tab_reforma_cClassTrib>("tab_reforma_cClassTrib.json", "TAB_REFORMA_REDUCOES", "CST,CCLASSTRIB,RED_CBS,RED_IBS", c => new object[] { c.codigoSituacaoTributaria, c.codigoClassificacaoTributaria, c.pRedCBS, c.pRedIBS });
        }
        public void ObterTabela_cClassTrib_ISeletivo() { Carrega<tab_reforma_cClassTrib_IS>("tab_reforma_cClassTrib_IS.json", "TAB_REFORMA_CCLASSTRIB_IS", "CODIGO,DESCRICAO", c => new object[] { c.codigo, c.descricao }); }

        public void ObterTabela_UF()
        {
            foreach (string uf in UFS.Split('|'))
                Executa("insert into TAB_REFORMA_UF (CODIGO, SIGLA, NOME) values (?, ?, ?)", Convert.ToInt32(uf.Substring(0, 2)), uf.Substring(2, 2), uf.Substring(4));
        }

        // A tabela guarda so as cidades da UF escolhida.
        public void ObterTabela_Municipio_UF(string uf)
        {
            Executa("delete from TAB_REFORMA_MUNICIPIO_UF");
            Executa("insert into TAB_REFORMA_MUNICIPIO_UF (CODIGO, NOME, DATA) select CODIGO, CIDADE, current_timestamp from TAB_IBGE where UPPER(UF) = ?", uf.ToUpper());
        }

        // Sem o arquivo, a TAB_NCM importada fica e so recebe a DATA.
        public void ObterTabela_NCM()
        {
            if (File.Exists("tab_reforma_NCM.json"))
                Carrega<TABELA_NCM>("tab_reforma_NCM.json", "TAB_NCM", "NCM,DESCRICAO", n => new object[] { Convert.ToInt64(n.Codigo.Replace(".", "")), n.Descricao });
            else
                Executa("update TAB_NCM set DATA = current_timestamp");
        }

        // A lista do Imposto Seletivo e lida a cada busca (busca_imposto_seletivo_por_NCM): nada a carregar.
        public void ObterTabela_IS_SELETIVO_para_TAB_NCM() { }

        // Aliquotas de tab_reforma_aliquotas.json pelo codigo IBGE: o da UF da CBS e IBS estadual, o do municipio o IBS
        // municipal. Sem o arquivo, a UF ou o municipio: zeros.
        public TAB_SO_IMPOSTOS ObterTabela_ImpostosReforma(string ufCodigo, string municipioCodigo)
        {
            TAB_SO_IMPOSTOS uf, municipio;
            Dictionary<string, TAB_SO_IMPOSTOS> tabela = File.Exists("tab_reforma_aliquotas.json") ? JsonConvert.DeserializeObject<Dictionary<string, TAB_SO_IMPOSTOS>>(File.ReadAllText("tab_reforma_aliquotas.json")) : new Dictionary<string, TAB_SO_IMPOSTOS>();
            if (!tabela.TryGetValue(ufCodigo, out uf) || !tabela.TryGetValue(municipioCodigo, out municipio))
                return new TAB_SO_IMPOSTOS();
            uf.IBS_MUNICIPAL = municipio.IBS_MUNICIPAL;
            return uf;
        }

        // Linha de tab_reforma_IS_NCM.json cujo capitulo, posicao e subitem (os preenchidos) iniciam o NCM; vale a mais
        // especifica. Sem o arquivo ou sem linha: nao tributado.
        public imposto_seletivo_por_NCM busca_imposto_seletivo_por_NCM(string ncm)
        {
            string codigo = (ncm ?? "").Replace(".", "").Trim().PadLeft(8, '0');
            List<imposto_seletivo_por_NCM> lista = File.Exists("tab_reforma_IS_NCM.json") ? JsonConvert.DeserializeObject<List<imposto_seletivo_por_NCM>>(File.ReadAllText("tab_reforma_IS_NCM.json")) : new List<imposto_seletivo_por_NCM>();
            return lista.Where(i => new[] { i.capitulo, i.posicao, i.subitem }.All(c => codigo.StartsWith((c ?? "").Replace(".", ""))))
                .OrderByDescending(i => (i.capitulo + i.posicao + i.subitem).Length).FirstOrDefault() ?? new imposto_seletivo_por_NCM();
        }
    }
}
