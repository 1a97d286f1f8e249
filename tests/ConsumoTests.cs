/*
 * Exercises consumption cards, quotations, orders, test comandas and expenses. Each test opens a
 * screen from the main window's menu with Abre, answers its windows and message boxes in order,
 * and then counts or reads rows with Banco. The constructor sets up one parameter row, seller 3
 * and two products at 12.5, which the card and quotation checks build on. Conta and Cartao shorten
 * the count queries and the card inserts.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static quaroNix.Tests.FechamentosTests;

namespace quaroNix.Tests
{
    // Consumption cards, quotations, orders and expenses, through the main window's menus.
    public class ConsumoTests
    {
        public ConsumoTests()
        {
            // xUnit builds a new instance for each fact, so this setup runs before every test.
            Banco.Novo();
            // Sets one copy per quotation and the footer message that the printed quotation must
            // contain.
            Banco.Executa("insert into TAB_PARAMETROS (ID, VIAS_ORCAMENTO, MSG_ORCAMENTO_1) values (1, 1, 'VALIDO POR 5 DIAS')");
            Banco.Executa("insert into TAB_VENDEDOR (CODIGO, NOME) values (3, 'JOAO')");
            // Each piece closes and reopens a quote inside the statement. '1001', 'CAFE' gives the
            // CODIGO and DESCRICAO values, followed by price 12.5 and stock 7.
            foreach (string p in new[] { "1001', 'CAFE", "1002', 'PAO" })
                Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, UNITARIO, QTE_ESTOQUE, INFORMAR_PRECO, LISTA_NA_COMANDA, COMANDA, VENDE_SEM_ESTOQUE, ATIVO) values ('" + p + "', 12.5, 7, 0, 0, 0, 0, 1)");
        }

        /// <summary>
        /// The argument is a table name with an optional where clause, appended after select
        /// count(*) from.
        /// </summary>
        static int Conta(string sql) { return Convert.ToInt32(Banco.Valor("select count(*) from " + sql)); }

        static void Cartao(int cartao, string produto)
        {
            // Inserts one unit at 12.5 for seller 3 on the given card.
            Banco.Executa("insert into TAB_PEDIDO_TERMINAL (CODIGO_CARTAO, CODIGO_VENDEDOR, CODIGO_PRODUTO, QUANTIDADE, UNITARIO) values (" + cartao + ", 3, '" + produto + "', 1, 12.5)");
        }

        [Fact]
        public void Itens_lancados_no_cartao_aparecem_nas_contas_abertas()
        {
            // Launches 2 of product 1001 on card 7 for seller 3 with the customer name, then
            // closes the screen.
            Abre("abreContaDeCartãoComandaToolStripMenuItem", Tela.Em<Form_Cartao_Consumo_Lanca>(f => {
                Tela.Digita(f, "tx_cartao", "7"); Tela.Digita(f, "tx_vendedor", "3"); Tela.Digita(f, "tx_nome", "ANA"); Tela.Digita(f, "tx_produto", "1001"); Tela.Digita(f, "tx_qte", "2"); Tela.Botao(f, "butt_lancar"); }),
                Tela.Em<Form_Cartao_Consumo_Lanca>(f => f.BeginInvoke((Action)f.Close)));
            // The unit price 12.5 comes from the product; the name goes to the card's header
            // table.
            Assert.Equal(1, Conta("TAB_PEDIDO_TERMINAL where CODIGO_CARTAO = 7 and QUANTIDADE = 2 and UNITARIO = 12.5"));
            Assert.Equal("ANA", Banco.Valor("select NOME_CLIENTE from TAB_PEDIDO_DADOS_CRT where CODIGO_CARTAO = 7"));
            int itens = 0;
            Abre("contasAbertasComCartãoToolStripMenuItem", Tela.Em<Form_Consulta_Cartoes>(f => { DataGridView g = (DataGridView)Tela.Campo(f, "dataGridView_cartao");
                // The first card is selected before the click handler runs with the grid as
                // sender. One launched line shows as one item row.
                g.Rows[0].Cells[0].Selected = true; Chama(f, "dataGridView_cartao_CellClick", g, new DataGridViewCellEventArgs(0, 0)); itens = Linhas(f, "dataGridView_compra"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, itens);
        }

        [Fact]
        public void Lancamento_recusa_cartao_vazio_e_produto_inexistente()
        {
            // First no card is typed, then the unknown product 999. Both are refused before
            // anything is written.
            Abre("abreContaDeCartãoComandaToolStripMenuItem",
                Tela.Em<Form_Cartao_Consumo_Lanca>(f => { Tela.Digita(f, "tx_vendedor", "3"); Tela.Digita(f, "tx_produto", "1001"); Tela.Botao(f, "butt_lancar"); }),
                Tela.Mensagem("INFORME O CARTÃO, O VENDEDOR E A QUANTIDADE"),
                Tela.Em<Form_Cartao_Consumo_Lanca>(f => { Tela.Digita(f, "tx_cartao", "7"); Tela.Digita(f, "tx_produto", "999"); Tela.Botao(f, "butt_lancar"); }),
                Tela.Mensagem("PRODUTO NÃO ENCONTRADO"),
                Tela.Em<Form_Cartao_Consumo_Lanca>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(0, Conta("TAB_PEDIDO_TERMINAL"));
        }

        [Fact]
        public void Estorno_retira_um_item_do_cartao()
        {
            Cartao(7, "1001");
            Cartao(7, "1002");
            // Enter in the card field loads card 7's two items before the reversal, which is
            // confirmed with Yes.
            Abre("estornarItemDeCartãoToolStripMenuItem",
                Tela.Em<Form_Cartao_Consumo_Estorna>(f => { Tela.Digita(f, "tx_cartao", "7"); Chama(f, "tx_cartao_KeyDown", f, new KeyEventArgs(Keys.Enter)); Tela.Botao(f, "butt_estornar"); }),
                Tela.Mensagem("ESTORNAR O ITEM", "Yes"),
                Tela.Em<Form_Cartao_Consumo_Estorna>(f => f.BeginInvoke((Action)f.Close)));
            // One of the two items is left, and the reversal is logged as an occurrence.
            Assert.Equal(1, Conta("TAB_PEDIDO_TERMINAL where CODIGO_CARTAO = 7"));
            Assert.Equal(1, Conta("TAB_OCORRENCIAS where OPERACAO_FEITA = 'ESTORNO'"));
        }

        [Fact]
        public void Limpar_esvazia_o_cartao()
        {
            Cartao(7, "1001");
            Cartao(7, "1002");
            Cartao(8, "1001");
            // The screen is expected to offer card 7 first; card 8 must keep its item.
            Abre("limparCartõesToolStripMenuItem",
                Tela.Em<Form_Cartao_Consumo_Limpa>(f => Tela.Botao(f, "butt_limpar")),
                Tela.Mensagem("LIMPAR O CARTÃO 7", "Yes"),
                Tela.Em<Form_Cartao_Consumo_Limpa>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(0, Conta("TAB_PEDIDO_TERMINAL where CODIGO_CARTAO = 7"));
            Assert.Equal(1, Conta("TAB_PEDIDO_TERMINAL where CODIGO_CARTAO = 8"));
        }

        [Fact]
        public void Orcamento_sem_impressora_configurada_avisa_o_erro()
        {
            // With no Windows printer and no serial port, the quotation is still saved as number
            // 1, and the print then fails with a message.
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = 0;
            Variaveis_Globais.PORTA_SERIAL = "";
            Abre("ToolStripMenuItemOrcamentos",
                Tela.Em<Form_Orcamento>(f => { Tela.Digita(f, "tx_cliente", "ANA"); Tela.Digita(f, "tx_produto", "1001"); Tela.Digita(f, "tx_qte", "2"); Tela.Botao(f, "butt_incluir"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("ORÇAMENTO 1 GRAVADO"),
                Tela.Mensagem("ERRO NA IMPRESSORA"),
                Tela.Em<Form_Orcamento>(f => f.BeginInvoke((Action)f.Close)));
        }

        [Fact]
        public void Orcamento_gravado_e_impresso_aparece_em_aberto()
        {
            // A quotation already converted into a sale takes number 1. The new one is therefore
            // number 2, and the open list shows only the new one.
            Banco.Executa("insert into TAB_ORCAMENTO (SEQUENCIAL_ORCAMENTO, CODIGO_PRODUTO, QUANTIDADE, UNITARIO, DESCONTO_VALOR, ACRESCIMO_VALOR, CONVERTIDO_EM_VENDA) values (1, '1001', 1, 1, 0, 0, 1)");
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = 1;
            // The two-second margin keeps a printout written right at the start from being skipped
            // by its time stamp.
            DateTime desde = DateTime.Now.AddSeconds(-2);
            Abre("ToolStripMenuItemOrcamentos",
                Tela.Em<Form_Orcamento>(f => { Tela.Digita(f, "tx_cliente", "ANA"); Tela.Digita(f, "tx_produto", "1001"); Tela.Digita(f, "tx_qte", "2"); Tela.Botao(f, "butt_incluir"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("ORÇAMENTO 2 GRAVADO"),
                Tela.Em<Form_Orcamento>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(1, Conta("TAB_ORCAMENTO where SEQUENCIAL_ORCAMENTO = 2 and CODIGO_PRODUTO = '1001' and QUANTIDADE = 2 and CONVERTIDO_EM_VENDA = 0"));
            string impresso = Impresso(desde, "ORCAMENTO 2");
            Assert.Contains("VALIDO POR 5 DIAS", impresso);
            // 2 × 12.5 gives 25,00 with a decimal comma. \s+ accepts whatever spacing the layout
            // puts between the label and the total.
            Assert.Matches(@"TOTAL\s+25,00", impresso);
            int abertos = 0, itens = 0;
            // The converted quotation is left out, so there is one open quotation and, after
            // clicking it, one item row.
            Abre("orçamentosEmAbertoToolStripMenuItem", Tela.Em<Form_Consulta_Orcamentos>(f => { abertos = Linhas(f, "dataGridView_orcamento");
                Chama(f, "dataGridView_orcamento_CellClick", f, new DataGridViewCellEventArgs(0, 0)); itens = Linhas(f, "dataGridView_itens"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, abertos);
            Assert.Equal(1, itens);
        }

        [Fact]
        public void Encomendas_a_entregar()
        {
            // Only the undelivered order counts, giving one row and 80 in the total; the delivered
            // one is left out.
            Banco.Executa("insert into TAB_ENCOMENDAS (DATA_ENTREGA, NOME_CLIENTE, DESCRICAO, VALOR, ENTREGUE) values ('2026-01-10', 'ANA', 'BOLO', 80, 0)");
            Banco.Executa("insert into TAB_ENCOMENDAS (DATA_ENTREGA, NOME_CLIENTE, DESCRICAO, VALOR, ENTREGUE) values ('2026-01-09', 'RUI', 'TORTA', 50, 1)");
            string total = null; int linhas = 0;
            Abre("encomendasToolStripMenuItem", Tela.Em<Form_Consulta_Encomendas>(f => { linhas = Linhas(f, "dataGridView1"); total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, linhas);
            Assert.Equal("80,00", total);
        }

        [Fact]
        public void Gera_comandas_para_teste_pula_as_existentes()
        {
            Banco.Executa("insert into TAB_COMANDAS (COMANDA, NOME_COMANDA) values (2, 'MESA 2')");
            // The handler is called directly on the main window's thread rather than through a
            // menu click.
            Tela.Roda(() => { Form_Main_Retaguarda p = Tela.Principal(); p.BeginInvoke((Action)(() => Chama(p, "geraComandasParaTesteToolStripMenuItem_Click", p, EventArgs.Empty))); },
                Tela.Em<Form_Gera_Comandas_Para_Teste>(f => { ((NumericUpDown)Tela.Campo(f, "num_de")).Value = 1; ((NumericUpDown)Tela.Campo(f, "num_ate")).Value = 3; Tela.Botao(f, "butt_gerar"); }),
                Tela.Mensagem("2 COMANDAS GERADAS"),
                Tela.Em<Form_Gera_Comandas_Para_Teste>(f => f.BeginInvoke((Action)f.Close)));
            // The range 1 to 3 with comanda 2 already present generates 2 comandas for 3 in all,
            // and the existing name is kept.
            Assert.Equal(3, Conta("TAB_COMANDAS"));
            Assert.Equal("MESA 2", Banco.Valor("select NOME_COMANDA from TAB_COMANDAS where COMANDA = 2"));
        }

        [Fact]
        public void Cadastro_de_despesas_inclui_e_recusa_codigo_vazio_e_exclusao_com_lancamentos()
        {
            // A launch for expense 1 exists before the expense itself, so once code 1 is included
            // its deletion is refused.
            Banco.Executa("insert into TAB_DESPESAS_LANCAMENTOS (DATA, CODIGO_DESPESA, VALOR) values ('2026-01-10', 1, 10)");
            // After the refused delete, clearing the code and including again is refused as well.
            Abre("despesasToolStripMenuItem",
                Tela.Em<Form_Cad_Despesas>(f => { Tela.Digita(f, "tx_codigo", "1"); Tela.Digita(f, "tx_descricao", "ALUGUEL"); Tela.Botao(f, "butt_incluir"); Tela.Botao(f, "butt_excluir"); }),
                Tela.Mensagem("ESTA DESPESA TEM LANÇAMENTOS"),
                Tela.Em<Form_Cad_Despesas>(f => { Tela.Digita(f, "tx_codigo", ""); Tela.Botao(f, "butt_incluir"); }),
                Tela.Mensagem("INFORME O CÓDIGO DA DESPESA"),
                Tela.Em<Form_Cad_Despesas>(f => f.BeginInvoke((Action)f.Close)));
            // Only the first include is kept.
            Assert.Equal("ALUGUEL", Banco.Valor("select DESCRICAO from TAB_DESPESAS where CODIGO = 1"));
            Assert.Equal(1, Conta("TAB_DESPESAS"));
        }

        [Fact]
        public void Despesa_lancada_aparece_na_consulta_do_periodo()
        {
            Banco.Executa("insert into TAB_DESPESAS (CODIGO, DESCRICAO) values (1, 'ALUGUEL')");
            // Saving with nothing filled in is refused; then a description and 300,00 are saved.
            // The test picks no expense, yet the launch is expected under code 1, the only
            // expense.
            Abre("cadastroDeDespesasToolStripMenuItem",
                Tela.Em<Form_Cad_Despesas_Lancamento>(f => Tela.Botao(f, "butt_gravar")),
                Tela.Mensagem("ESCOLHA A DESPESA E INFORME O VALOR"),
                Tela.Em<Form_Cad_Despesas_Lancamento>(f => { Tela.Digita(f, "tx_descricao", "DEZEMBRO"); Tela.Digita(f, "tx_valor", "300,00"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("DESPESA LANÇADA"),
                Tela.Em<Form_Cad_Despesas_Lancamento>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(1, Conta("TAB_DESPESAS_LANCAMENTOS where CODIGO_DESPESA = 1 and VALOR = 300"));
            string total = null, vazio = null;
            // The total for the screen's opening period is 300,00. Moving both dates to a month
            // with no launches gives 0,00.
            Abre("Consultadespesas", Tela.Em<Form_Cad_Despesas_Consulta>(f => { total = Texto(f, "lbl_total");
                Data(f, "Data_Inicial", new DateTime(2020, 1, 1)); Data(f, "Data_Final", new DateTime(2020, 1, 31)); vazio = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("300,00", total);
            Assert.Equal("0,00", vazio);
        }
    }
}
