using System;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    public class ProdutosTests
    {
        public ProdutosTests()
        {
            Banco.Novo();
            Banco.Executa("insert into TAB_TIPO_UNIDADE (UNIDADE) values ('UN')");
            Banco.Executa("insert into TAB_SETOR (SETOR, NOME_SETOR) values (1, 'GERAL')");
            Banco.Executa("insert into TAB_FORNECEDOR (NOME) values ('FORN')");
            Banco.Executa("insert into TAB_COMANDAS (COMANDA, NOME_COMANDA) values (1, 'BAR')");
        }

        // Answers OK to every message box until a T is on top, then acts on it.
        static Func<Form, bool> Ok_Ate<T>(Action<T> acao) where T : Form
        {
            return f => { if (f.GetType().Name == "MessageBoxForm") { Tela.Clica(f, "OK"); return false; } return Tela.Em(acao)(f); };
        }

        static void Preenche(Form f, string codigo, string descricao, string unitario)
        {
            string[] v = { "tx_codigo", codigo, "tx_descricao", descricao, "tx_unitario", unitario, "tx_custo", "5,00", "tx_imposto_total", "0,00", "tx_imposto", "0,00", "tx_em_estoque", "10", "tx_estoque_minimo", "0", "tx_comissao", "0",
                "tx_cofins", "01", "tx_PIS", "01", "tx_ICMS", "0,00", "tx_NCM", "09011110", "tx_CFOP", "5102" };
            for (int i = 0; i < v.Length; i += 2) Tela.Digita(f, v[i], v[i + 1]);
            ((ComboBox)Tela.Campo(f, "lista_situacao_tributaria")).SelectedIndex = 0;
        }

        [Fact]
        public void Inclui_produto()
        {
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "produtosToolStripMenuItem"),
                Tela.Em<Form_Produtos>(f => Tela.Botao(f, "butt_incluir")),
                Ok_Ate<Form_Produtos_Aux>(f => { Preenche(f, "1001", "CAFE", "10,50"); Tela.Botao(f, "butt_incluir"); }),
                Ok_Ate<Form_Produtos_Aux>(f => f.BeginInvoke((Action)f.Close)),
                Ok_Ate<Form_Produtos>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal("CAFE", Banco.Valor("select DESCRICAO from TAB_PRODUTOS where CODIGO = '1001'"));
            Assert.Equal(10.5m, Convert.ToDecimal(Banco.Valor("select UNITARIO from TAB_PRODUTOS where CODIGO = '1001'")));
        }
    }
}
