/*
 * Drives the stock-movement and convênio-receiving screens through the main window's menus, then
 * checks their effect in the database. Each test starts from Banco.Novo() plus one product, code
 * 789 with 5 in stock, so every stock figure below is measured against 5. Screen input is written
 * as arrays of Tela.Em responders, each bound to a form type, and handed to Cad.Abre together with
 * a menu item's name. Values read inside responders are captured into locals and asserted after
 * Cad.Abre returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // Estoque (entrada, saída, acerto, consultas) and receiving convênio payments, from the main window's menus.
    public class EstoqueTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test runs Banco.Novo() again and
        /// gets product 789 with QTE_ESTOQUE 5 and UNITARIO 10.
        /// </summary>
        public EstoqueTests()
        {
            Banco.Novo();
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, ATIVO, UNITARIO, QTE_ESTOQUE, INCIDE_DESC_ACR, PEGA_BALANCA, INFORMAR_PRECO, LISTA_NA_COMANDA, COMANDA, VENDE_SEM_ESTOQUE, SETOR) values ('789', 'CAFE', 1, 10, 5, 0, 0, 0, 0, 0, 0, 1)");
        }

        /// <summary>
        /// Reads product 789's stock; Convert.ToDecimal accepts whatever numeric type the driver
        /// returns for QTE_ESTOQUE.
        /// </summary>
        private static decimal Estoque() => Convert.ToDecimal(Banco.Valor("select QTE_ESTOQUE from TAB_PRODUTOS where CODIGO = '789'"));

        /// <summary>
        /// Builds one responder list around Form_Entrada_Estoque. The first responder types code
        /// 789 and the given quantity and presses gravar, the caller's responders follow for
        /// messages and further input, and the last closes the form. The entrada, saída and acerto
        /// menus all reach this same form type; only the menu name differs.
        /// </summary>
        private void Movimenta(string menu, string qte, params Func<Form, bool>[] depois)
        {
            // Close is queued with BeginInvoke, so it runs on the form's message loop after the
            // responder returns rather than inside it.
            Cad.Abre(menu, new Func<Form, bool>[] {
                Tela.Em<Form_Entrada_Estoque>(f => { Tela.Digita(f, "text_codigo", "789"); Tela.Digita(f, "text_qte", qte); Tela.Botao(f, "butt_gravar"); }) }
                .Concat(depois).Concat(new[] { Tela.Em<Form_Entrada_Estoque>(f => f.BeginInvoke((Action)f.Close)) }).ToArray());
        }

        [Fact]
        public void Entrada_soma_a_quantidade_ao_estoque()
        {
            // Entrada of 3 on a stock of 5 gives 5 + 3 = 8, and the movement row keeps the 3 in
            // QTE.
            Movimenta("entradaEmEstoqueToolStripMenuItem", "3", Tela.Mensagem("ESTOQUE ATUALIZADO"));
            Assert.Equal(8m, Estoque());
            Assert.Equal(3m, Convert.ToDecimal(Banco.Valor("select QTE from TAB_ENTRADA where CODIGO = '789'")));
        }

        [Fact]
        public void Saida_tira_a_quantidade_do_estoque()
        {
            // Saída of 2 gives 5 − 2 = 3, and the 2 is stored in SAIDA of the same TAB_ENTRADA
            // table.
            Movimenta("saidaDoEstoqueToolStripMenuItem", "2", Tela.Mensagem("ESTOQUE ATUALIZADO"));
            Assert.Equal(3m, Estoque());
            Assert.Equal(2m, Convert.ToDecimal(Banco.Valor("select SAIDA from TAB_ENTRADA where CODIGO = '789'")));
        }

        [Fact]
        public void Acerto_troca_o_saldo_pelo_contado_e_grava_a_diferenca()
        {
            // Acerto with a counted 12 sets the stock to 12, and ACERTO_SALDO holds the difference
            // 12 − 5 = 7.
            Movimenta("acertoDoEstoqueToolStripMenuItem", "12", Tela.Mensagem("ESTOQUE ATUALIZADO"));
            Assert.Equal(12m, Estoque());
            Assert.Equal(7m, Convert.ToDecimal(Banco.Valor("select ACERTO_SALDO from TAB_ENTRADA where CODIGO = '789'")));
        }

        [Fact]
        public void Quantidade_vazia_e_produto_inexistente_sao_recusados()
        {
            // Two rejections happen in one form session. An empty quantity brings QUANTIDADE
            // INVÁLIDA, then code 000 with quantity 1 brings PRODUTO NÃO CADASTRADO. Stock still
            // at 5 and an empty TAB_ENTRADA show that neither attempt wrote anything.
            Movimenta("entradaEmEstoqueToolStripMenuItem", "", Tela.Mensagem("QUANTIDADE INVÁLIDA"),
                Tela.Em<Form_Entrada_Estoque>(f => { Tela.Digita(f, "text_codigo", "000"); Tela.Digita(f, "text_qte", "1"); Tela.Botao(f, "butt_gravar"); }),
                Tela.Mensagem("PRODUTO NÃO CADASTRADO"));
            Assert.Equal(5m, Estoque());
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from TAB_ENTRADA")));
        }

        [Fact]
        public void Consulta_lista_as_entradas_e_as_saidas_do_periodo()
        {
            // Three movements are seeded: 4 entered now, 6 entered 40 days back (Firebird
            // subtracts days from a timestamp), and a saída of 1.5 now with QTE 0.
            Banco.Executa("insert into TAB_ENTRADA (CODIGO, QTE, DATA_ENTRADA, SAIDA, DATA_SAIDA, ACERTO_SALDO, DATA_ACERTO) values ('789', 4, current_timestamp, 0, current_timestamp, 0, current_timestamp)");
            Banco.Executa("insert into TAB_ENTRADA (CODIGO, QTE, DATA_ENTRADA, SAIDA, DATA_SAIDA, ACERTO_SALDO, DATA_ACERTO) values ('789', 6, current_timestamp - 40, 0, current_timestamp, 0, current_timestamp)");
            Banco.Executa("insert into TAB_ENTRADA (CODIGO, QTE, DATA_ENTRADA, SAIDA, DATA_SAIDA, ACERTO_SALDO, DATA_ACERTO) values ('789', 0, current_timestamp, 1.5, current_timestamp, 0, current_timestamp)");
            string entradas = null, saidas = null;
            int linhas = 0;
            // The entradas screen lists a single row, the 4; neither the 6 outside the period nor
            // the saída row with QTE 0 appears.
            Cad.Abre("toolStripMenuItem6",
                Tela.Em<Form_Consulta_Entr_Saida_Estoque>(f => { entradas = ((Label)Tela.Campo(f, "lbl_total")).Text; linhas = ((DataGridView)Tela.Campo(f, "dataGridView1")).Rows.Count; f.BeginInvoke((Action)f.Close); }));
            Cad.Abre("toolStripMenuItem7",
                Tela.Em<Form_Consulta_Entr_Saida_Estoque>(f => { saidas = ((Label)Tela.Campo(f, "lbl_total")).Text; f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, linhas);
            // Expected values are formatted with N3 in the current culture, so the comparison
            // follows the machine's decimal separator just as the label does.
            Assert.Equal(4m.ToString("N3"), entradas);
            Assert.Equal(1.5m.ToString("N3"), saidas);
        }

        /// <summary>
        /// Seeds convênio client 1 with DEBITO 50 and CREDITO 0, and a 50 sale on PDV 1 with
        /// sequence 10 charged to it. It also adds the matching unpaid detail (VALOR_DEVIDO 50,
        /// STATUS_PAGO 0) that the receiving screen lists.
        /// </summary>
        private static void Convenio_Com_Divida()
        {
            Banco.Executa("insert into TAB_CONVENIO (ID, NOME_RAZAO_SOCIAL, RUA, NUMERO, CIDADE, ESTADO, CREDITO, DEBITO) values (1, 'JOAO DA SILVA', 'RUA A', '10', 'CAMPINAS', 'SP', 0, 50)");
            Banco.Executa("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL, PDV, VALOR_VENDA, CANCELADO, COD_CONVENIO, CONVENIO, DATA_HORA, DATA) values (10, 1, 50, 0, 1, 50, current_timestamp, current_date)");
            Banco.Executa("insert into TAB_CONVENIO_DETALHES (ID_CLIENTE, NUMERO_PDV, DATA_COMPRA, SEQUENCIAL, VALOR_COMPRA, VALOR_DEVIDO, STATUS_PAGO) values (1, 1, current_timestamp, 10, 50, 50, 0)");
        }

        // The receipt printer as a user sets it (Configura Mini Impressora: brand and the printer's name), then Rec Convênio.
        private void Recebe(string dinheiro, params Func<Form, bool>[] depois)
        {
            // Saving here stores CUPSPDF under the PORTA_SERIAL setting, which the receiving test
            // reads back.
            Cad.Abre("configuraMiniImpressoraToolStripMenuItem",
                Tela.Em<Impressora_Serial>(f => { Tela.Digita(f, "cb_marca", "EPSON"); Tela.Digita(f, "cb_porta", "CUPSPDF"); Tela.Botao(f, "butt_gravar"); }));
            // Picks the convênio with butt_convenio and chooses it by calling the lookup grid's
            // double-click handler. It then presses receber and types the cash amount; the
            // caller's responders handle everything after OK.
            Cad.Abre("recebeConvênioToolStripMenuItem", new[] {
                Tela.Em<Form_Caixa_Recebe_Convenio>(f => Tela.Botao(f, "butt_convenio")),
                Tela.Em<Form_Pega_Item>(f => Cad.Chama(f, "dataGridView1_DoubleClick")),
                Tela.Em<Form_Caixa_Recebe_Convenio>(f => Tela.Botao(f, "butt_receber")),
                Tela.Em<Form_Recebe>(f => { Tela.Digita(f, "text_dinheiro", dinheiro); Tela.Botao(f, "butt_ok"); }) }.Concat(depois).ToArray());
        }

        [Fact]
        public void Recebimento_de_convenio_quita_a_divida_grava_o_pagamento_e_imprime_o_recibo()
        {
            Convenio_Com_Divida();
            // Taken one second early, so a receipt file stamped within the current second still
            // counts as written after the start.
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            // Pays 70 in cash against a debt of 50: the debt is settled, the payment row records
            // 50, and the change is 70 − 50 = 20. A backup reminder and the backup form appear and
            // are dismissed before leaving the receiving screen.
            Recebe("70",
                Tela.Mensagem("aconselhável fazer backup"),
                Tela.Em<Form_backup>(f => Tela.Botao(f, "butt_sair")),
                Tela.Em<Form_Caixa_Recebe_Convenio>(f => Tela.Botao(f, "butt_sair_sem_receber")));
            Assert.Equal("CUPSPDF", Save_Get_Settings.GetSetting("quaroNix", "PORTA_SERIAL", ""));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select STATUS_PAGO from TAB_CONVENIO_DETALHES where SEQUENCIAL = 10")));
            Assert.Equal(50m, Convert.ToDecimal(Banco.Valor("select VALOR_PAGO from TAB_CONVENIO_PAGAMENTOS where ID_CONVENIO = 1 and SEQUENCIAL = 10")));
            // The cash movement is logged in TAB_LOG_VENDA_CAIXA with SEQUENCIAL 0, and Firebird's
            // || concatenation renders the decimals with a dot: DINHEIRO 50.00, TROCO 20.00.
            Assert.Equal("50.00 20.00", (string)Banco.Valor("select DINHEIRO || ' ' || TROCO from TAB_LOG_VENDA_CAIXA where SEQUENCIAL = 0"));
            // CREDITO stays 0: the 20 above the debt is handed back as change, not kept as credit.
            Assert.Equal(0m, Convert.ToDecimal(Banco.Valor("select CREDITO from TAB_CONVENIO where ID = 1")));
            string recibo = Cad.Impresso(inicio, "JOAO DA SILVA");
            Assert.Contains("NOME:JOAO DA SILVA", recibo);
            // The receipt prints amounts with a decimal comma: the 50,00 paid and the 70,00 handed
            // over.
            Assert.Contains("50,00", recibo);
            Assert.Contains("70,00", recibo);
        }

        [Fact]
        public void Recebimento_menor_que_a_divida_e_recusado()
        {
            Convenio_Com_Divida();
            // An empty cash amount counts as less than the 50 owed. After cancelling, the detail
            // stays unpaid and TAB_CONVENIO_PAGAMENTOS stays empty.
            Recebe("",
                Tela.Mensagem("VALOR RECEBIDO MENOR"),
                Tela.Em<Form_Recebe>(f => Tela.Botao(f, "butt_cancelar")),
                Tela.Em<Form_Caixa_Recebe_Convenio>(f => Tela.Botao(f, "butt_sair_sem_receber")));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select STATUS_PAGO from TAB_CONVENIO_DETALHES where SEQUENCIAL = 10")));
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from TAB_CONVENIO_PAGAMENTOS")));
        }

        [Fact]
        public void Consulta_pagamentos_de_convenios_lista_os_do_periodo()
        {
            Banco.Executa("insert into TAB_CONVENIO (ID, NOME_RAZAO_SOCIAL) values (1, 'JOAO DA SILVA')");
            // One payment of 50 is dated now and one of 30 is dated forty days back. The expected
            // total of 50,00 shows that only the first falls in the screen's default period.
            Banco.Executa("insert into TAB_CONVENIO_PAGAMENTOS (ID_CONVENIO, SEQUENCIAL, VALOR_PAGO, DATA_PAGAMENTO, DATA_COMPRA) values (1, 10, 50, current_timestamp, current_timestamp)");
            Banco.Executa("insert into TAB_CONVENIO_PAGAMENTOS (ID_CONVENIO, SEQUENCIAL, VALOR_PAGO, DATA_PAGAMENTO, DATA_COMPRA) values (1, 11, 30, current_timestamp - 40, current_timestamp)");
            string total = null, nome = null;
            Cad.Abre("consultaPagamentosDeConvêniosToolStripMenuItem",
                Tela.Em<Form_Pagamento_Convenio>(f => { total = ((Label)Tela.Campo(f, "lbl_total")).Text; nome = ((DataGridView)Tela.Campo(f, "dataGridView1")).Rows[0].Cells["NOME_RAZAO_SOCIAL"].Value.ToString(); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(50m.ToString("N2"), total);
            Assert.Equal("JOAO DA SILVA", nome);
        }
    }
}
