/*
 * Seeds one known set of sales and checks the totals that each closing and consultation screen
 * shows when reached through the main window's menus. The constructor writes reference rows and
 * four sales: today 100 in cash and 50 by card, yesterday 999 in cash, and a cancelled 777 today,
 * plus their items. Every expected figure is a sum of these rows. Abre, Chama, Texto, Linhas, Data
 * and Impresso are internal static helpers, and Impresso turns printed PDFs back into text for the
 * print assertions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // Closings and consultations, through the main window's menus, on sales rows seeded here.
    public class FechamentosTests
    {
        /// <summary>
        /// Day-only values; Venda and Item add a fixed 10:00 time to them.
        /// </summary>
        static readonly DateTime HOJE = DateTime.Today, ONTEM = DateTime.Today.AddDays(-1);

        public FechamentosTests()
        {
            Banco.Novo();
            Banco.Executa("insert into TAB_PARAMETROS (ID) values (1)");
            Banco.Executa("insert into TAB_OPERADORES (CODIGO_OPERADOR, NOME_OPERADOR) values (5, 'MARIA')");
            Banco.Executa("insert into TAB_VENDEDOR (CODIGO, NOME, PERCENTUAL_COMISSAO) values (3, 'JOAO', 10)");
            Banco.Executa("insert into TAB_CARTOES (ID, NOME_CARTAO) values (1, 'VISA')");
            Banco.Executa("insert into TAB_CREDENCIADORA_CARTAO (CODIGO, CREDENCIADORA) values (2, 'CIELO')");
            // Sales are 10 (today, cash 100), 11 (today, card 50), 12 (yesterday, cash 999) and 13
            // (today, cash 777 but cancelled). None of the totals asserted below include sale 13.
            Venda(10, HOJE, 100, 0);
            Venda(11, HOJE, 0, 50);
            Venda(12, ONTEM, 999, 0);
            Venda(13, HOJE, 777, 0, 1);
            // Items are: sale 10 with 1001 at 2 × 25 = 50 and 1002 at 1 × 50 = 50; sale 11 with
            // 1001 at 1 × 25, marked cancelled; sale 12 with 1001 at 4 × 25 = 100. Sale 13 has
            // none.
            Item(10, HOJE, "1001", 2, 25, 0);
            Item(10, HOJE, "1002", 1, 50, 0);
            Item(11, HOJE, "1001", 1, 25, 1);
            Item(12, ONTEM, "1001", 4, 25, 0);
        }

        /// <summary>
        /// Inserts one TAB_LOG_VENDA_CAIXA row with VALOR_VENDA = cash + card, card 1 (VISA),
        /// acquirer 2 (CIELO), operator 5 and seller 3, at 10:00 on day d. InvariantCulture keeps
        /// decimals dotted in the SQL text, e.g. 12.5 rather than 12,5.
        /// </summary>
        internal static void Venda(int seq, DateTime d, decimal din, decimal cartao, int cancelado = 0)
        {
            Banco.Executa(string.Format(System.Globalization.CultureInfo.InvariantCulture, "insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL, PDV, DATA, DATA_HORA, VALOR_VENDA, DINHEIRO, CHEQUE, CARTAO, COD_CARTAO, " +
                "COD_CREDENCIADORA, CONVENIO, ACRESCIMOS, DESCONTOS, TROCO, FUNDO_CAIXA, SANGRIA, VALOR_CANCELADO, CANCELADO, OPERADOR, VENDEDOR) values " +
                "({0}, 1, '{1:yyyy-MM-dd}', '{1:yyyy-MM-dd} 10:00:00', {2}, {3}, 0, {4}, 1, 2, 0, 0, 0, 0, 0, 0, 0, {5}, 5, 3)", seq, d, din + cartao, din, cartao, cancelado));
        }

        /// <summary>
        /// Inserts one product line as item 1 of sequence seq, with TOTALIZADOR_PARCIAL = qte ×
        /// unit (2 × 25 = 50) and DESCRICAO 'ITEM ' plus the code. The cancelado flag goes to
        /// ITEM_CANCELADO.
        /// </summary>
        static void Item(int seq, DateTime d, string codigo, int qte, decimal unit, int cancelado)
        {
            Banco.Executa(string.Format(System.Globalization.CultureInfo.InvariantCulture, "insert into TAB_LOG_VENDA_PRODUTOS (SEQUENCIAL, PDV, ITEM, CODIGO, DESCRICAO, QTE, UNITARIO, DESCONTOS, ACRESCIMOS, " +
                "TOTALIZADOR_PARCIAL, DATA, DATA_HORA, ITEM_CANCELADO, OPERADOR, VENDEDOR) values ({0}, 1, 1, '{1}', 'ITEM {1}', {2}, {3}, 0, 0, {4}, '{5:yyyy-MM-dd}', '{5:yyyy-MM-dd} 10:00:00', {6}, 5, 3)",
                seq, codigo, qte, unit, qte * unit, d, cancelado));
        }

        internal static void Abre(string menu, params Func<Form, bool>[] respostas)
        {
            // The menu click runs inside Tela.Roda, which is also given the responders for the
            // screens that open.
            Tela.Roda(() => Tela.Menu(Tela.Principal(), menu), respostas);
        }

        /// <summary>
        /// Calls a non-public instance method, usually an event handler, by reflection, so a test
        /// can fire it without a real click. GetMethod returns null for an unknown name, so a
        /// misspelled name fails with NullReferenceException. An exception thrown inside the
        /// handler arrives wrapped in TargetInvocationException.
        /// </summary>
        internal static void Chama(object f, string metodo, params object[] args)
        {
            f.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, args);
        }

        internal static string Texto(Form f, string campo) { return ((Control)Tela.Campo(f, campo)).Text; }
        internal static int Linhas(Form f, string grade) { return ((DataGridView)Tela.Campo(f, grade)).Rows.Count; }
        /// <summary>
        /// SetDate selects d as the calendar's single selected date, as picking that day would.
        /// </summary>
        internal static void Data(Form f, string campo, DateTime d) { ((MonthCalendar)Tela.Campo(f, campo)).SetDate(d); }

        // The text of the newest PDF the CUPS-PDF printer wrote after 'desde' that contains 'marca'.
        internal static string Impresso(DateTime desde, string marca)
        {
            // HOME must be set; Path.Combine throws when given null.
            string pasta = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Polls up to 100 times. The Sleep sits in the loop's iterator, so it runs only after
            // a pass that returned nothing, giving about 100 × 200 ms = 20 seconds before giving
            // up.
            for (int i = 0; i < 100; i++, Thread.Sleep(200))
                foreach (FileInfo pdf in (Directory.Exists(pasta) ? new DirectoryInfo(pasta).GetFiles("*.pdf") : new FileInfo[0]).Where(a => a.LastWriteTime >= desde))
                {
                    // Given '-', pdftotext writes to standard output. -layout keeps columns
                    // aligned, so patterns such as TOTAL followed by spacing and 150,00 can be
                    // matched.
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    // Reading all output before WaitForExit keeps the child process from blocking
                    // on a full pipe.
                    string texto = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    // Returns the first PDF, in the order GetFiles lists them, whose text contains
                    // the marker. A missing folder or no match after every pass yields an empty
                    // string, which fails the callers' Contains checks.
                    if (texto.Contains(marca)) return texto;
                }
            return "";
        }

        [Fact]
        public void Fechamento_do_dia_mostra_e_imprime_os_totais_do_dia()
        {
            // Set before the screen opens, so the value is already in place when butt_imprimir
            // runs.
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = 1;
            // Two seconds of margin between the PDF's timestamp and the start of the test.
            DateTime desde = DateTime.Now.AddSeconds(-2);
            string total = null, cartoes = null;
            Abre("fechamentoDoDIAToolStripMenuItem",
                Tela.Em<Form_Fecha_Caixa_PER>(f => { total = Texto(f, "lbl_total"); cartoes = ((DataGridView)Tela.Campo(f, "dataGridView_cartoes")).Rows[0].Cells["CARTAO"].FormattedValue.ToString(); Tela.Botao(f, "butt_imprimir"); }),
                Tela.Em<Form_Fecha_Caixa_PER>(f => f.BeginInvoke((Action)f.Close)));
            // 150,00 = 100 cash + 50 card for today; the cancelled 777 and yesterday's 999 are
            // left out.
            Assert.Equal("150,00", total);
            // The VISA row's formatted CARTAO value begins with the 50 paid by card in sale 11.
            Assert.StartsWith("50", cartoes);
            string impresso = Impresso(desde, "FECHAMENTO DO DIA " + HOJE.ToShortDateString());
            Assert.Contains("Dinheiro", impresso);
            Assert.Contains("100,00", impresso);
            Assert.Contains("VISA", impresso);
            // Regular expression over the -layout text: TOTAL, then any whitespace, then 150,00.
            Assert.Matches(@"TOTAL\s+150,00", impresso);
        }

        [Fact]
        public void Fechamento_do_periodo_soma_o_periodo_e_um_periodo_sem_vendas_nao_mostra_nada()
        {
            string total = null, vazio = null; int linhas = -1;
            // With the start moved back to yesterday, the total is 100 + 50 + 999 = 1.149,00 (dot
            // for thousands, comma for decimals), still without the cancelled 777. Then the whole
            // of January 2020 gives 0,00 and an empty grid.
            Abre("fechamentoDoPERÍODOToolStripMenuItem",
                Tela.Em<Form_Fecha_Caixa_PER>(f => { Data(f, "Data_Inicial", ONTEM); total = Texto(f, "lbl_total");
                    Data(f, "Data_Inicial", new DateTime(2020, 1, 1)); Data(f, "Data_Final", new DateTime(2020, 1, 31)); vazio = Texto(f, "lbl_total"); linhas = Linhas(f, "dataGridView1"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("1.149,00", total);
            Assert.Equal("0,00", vazio);
            Assert.Equal(0, linhas);
        }

        [Fact]
        public void Recupera_fechamento_de_um_dia_passado()
        {
            string total = null;
            // Only yesterday's sale 12 falls on that day: 999,00.
            Abre("recupera_fechamento", Tela.Em<Form_Recupera_Fechamento>(f => { Data(f, "Data_Inicial", ONTEM); total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("999,00", total);
        }

        [Fact]
        public void Faturamento_de_cartoes_do_dia()
        {
            string total = null;
            // Sale 11's 50 is the only card payment today.
            Abre("cartoesDoDIA", Tela.Em<Form_Fat_Cartoes_Dia_Per>(f => { total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("50,00", total);
        }

        [Fact]
        public void Faturamento_cartao_por_credenciadora()
        {
            string total = null; int linhas = 0;
            // The 50,00 total is sale 11's card payment, the only one through VISA and CIELO.
            Abre("consultaFaturamentoCartãoXCredenciadoraToolStripMenuItem", Tela.Em<Form_Fat_Cartao_Credenciadora>(f => { total = Texto(f, "lbl_total"); linhas = Linhas(f, "dataGridView1"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("50,00", total);
            Assert.Equal(2, linhas); // VISA + subtotal CIELO
        }

        [Fact]
        public void Vendas_abertas_agora_no_frente_de_caixa()
        {
            // An open sale 20 on PDV 1 with items of 10 and 5; clicking its row shows 10 + 5 =
            // 15,00.
            Banco.Executa("insert into TAB_TEMP_VENDA_PROD (PDV, SEQUENCIAL, ITEM, CODIGO, QTE, UNITARIO, TOTALIZADOR_PARCIAL) values (1, 20, 1, '1001', 1, 10, 10)");
            Banco.Executa("insert into TAB_TEMP_VENDA_PROD (PDV, SEQUENCIAL, ITEM, CODIGO, QTE, UNITARIO, TOTALIZADOR_PARCIAL) values (1, 20, 2, '1002', 1, 5, 5)");
            string total = null;
            Abre("vendasAbertasAgoraToolStripMenuItem", Tela.Em<Form_Consulta_Vendas_Abertas>(f => { Chama(f, "dataGridView1_CellClick", f, new DataGridViewCellEventArgs(0, 0)); total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("15,00", total);
        }

        [Fact]
        public void Cancelamentos_de_itens_por_frente_de_caixa()
        {
            string total = null; int linhas = 0;
            // The only cancelled item is sale 11's 1001 at 25, so the coupon grid has one row and
            // the total is 25,00.
            Abre("cancelamentosDeItemPorFrenteDeCaixaToolStripMenuItem", Tela.Em<Form_Consulta_Itens_Cancelados>(f => {
                // CurrentCell is placed on the first row before the click handler runs, where a
                // real click would leave it.
                DataGridView g = (DataGridView)Tela.Campo(f, "dataGridView1"); g.CurrentCell = g.Rows[0].Cells[0];
                Chama(f, "dataGridView1_CellClick", g, new DataGridViewCellEventArgs(0, 0)); total = Texto(f, "lbl_total"); linhas = Linhas(f, "dataGridView_cupom"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, linhas);
            Assert.Equal("25,00", total);
        }

        [Fact]
        public void Procura_cupom_mostra_o_cupom_e_recusa_um_inexistente()
        {
            int caixa = 0, itens = 0;
            // Coupon 10 has one cash row and two item rows. The first search calls the handler
            // directly. The second presses the button, and the unknown 99 brings CUPOM NÃO
            // ENCONTRADO, answered by the next responder.
            Abre("procuraPorUmCUPOMToolStripMenuItem",
                Tela.Em<Form_Consulta_Procura_Cupom>(f => { Tela.Digita(f, "tx_cupom", "10"); Chama(f, "butt_procurar_Click", f, EventArgs.Empty); caixa = Linhas(f, "dataGridView_caixa"); itens = Linhas(f, "dataGridView_itens");
                    Tela.Digita(f, "tx_cupom", "99"); Tela.Botao(f, "butt_procurar"); }),
                Tela.Mensagem("CUPOM NÃO ENCONTRADO"),
                Tela.Em<Form_Consulta_Procura_Cupom>(f => f.BeginInvoke((Action)f.Close)));
            Assert.Equal(1, caixa);
            Assert.Equal(2, itens);
        }

        [Fact]
        public void Posicao_financeira_do_pdv()
        {
            string total = null;
            // Clicking the first PDV row shows today's 100 + 50 = 150,00.
            Abre("posiçãoFinanceiraDeToolStripMenuItem", Tela.Em<Form_Consulta_Fat_PDV>(f => { Chama(f, "dataGridView_pdv_CellClick", f, new DataGridViewCellEventArgs(0, 0)); total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("150,00", total);
        }

        [Fact]
        public void Venda_por_produto()
        {
            string qte = null, total = null;
            // Product 1001 from yesterday to today gives quantity 2 + 4 = 6 and value 50 + 100 =
            // 150,00. Sale 11's cancelled unit is not counted, and the quantity label shows three
            // decimals.
            Abre("toolStripMenuItem1", Tela.Em<Form_Consulta_VendaPProd>(f => { Tela.Digita(f, "tx_codigo", "1001"); Data(f, "Data_Inicial", ONTEM); qte = Texto(f, "lbl_qte"); total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("6,000", qte);
            Assert.Equal("150,00", total);
        }

        [Fact]
        public void Vendas_por_vendedor()
        {
            string total = null;
            // Every seeded sale and item carries seller 3, so this screen's 100,00 comes from
            // those rows.
            Abre("toolStripVendasVendedor", Tela.Em<Form_Vendas_Vendedor>(f => { total = Texto(f, "lbl_total"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("100,00", total);
        }

        [Fact]
        public void Consulta_de_preco_por_codigo_e_produto_inexistente()
        {
            // Product 1001 costs 12.5, which the label shows as 12,50.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, UNITARIO, QTE_ESTOQUE, INFORMAR_PRECO, LISTA_NA_COMANDA, COMANDA, VENDE_SEM_ESTOQUE, ATIVO) values ('1001', 'CAFE', 12.5, 7, 0, 0, 0, 0, 1)");
            string preco = null, codigo = null;
            Abre("consultaDePreçoPorCódigoToolStripMenuItem",
                Tela.Em<Form_Consulta_Preco_Codigo>(f => { Tela.Digita(f, "tx_codigo", "1001"); Chama(f, "tx_codigo_KeyDown", f, new KeyEventArgs(Keys.Enter)); preco = Texto(f, "lbl_preco");
                    // The second lookup is queued with BeginInvoke, so its handler runs after this
                    // responder returns and PRODUTO NÃO ENCONTRADO is left for the next responder.
                    // The code field is then found emptied.
                    Tela.Digita(f, "tx_codigo", "999"); f.BeginInvoke((Action)(() => Chama(f, "tx_codigo_KeyDown", f, new KeyEventArgs(Keys.Enter)))); }),
                Tela.Mensagem("PRODUTO NÃO ENCONTRADO"),
                Tela.Em<Form_Consulta_Preco_Codigo>(f => { codigo = Texto(f, "tx_codigo"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("12,50", preco);
            Assert.Equal("", codigo);
        }

        [Fact]
        public void Contas_abertas_com_cartao()
        {
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO) values ('1001', 'CAFE')");
            // One open order on card 7: seller 3, product 1001, 2 × 5.
            Banco.Executa("insert into TAB_PEDIDO_TERMINAL (CODIGO_CARTAO, CODIGO_VENDEDOR, CODIGO_PRODUTO, QUANTIDADE, UNITARIO) values (7, 3, '1001', 2, 5)");
            int cartoes = 0, itens = 0;
            Abre("contasAbertasComCartãoToolStripMenuItem", Tela.Em<Form_Consulta_Cartoes>(f => { DataGridView g = (DataGridView)Tela.Campo(f, "dataGridView_cartao"); cartoes = g.Rows.Count;
                // Selecting the first cell before calling the click handler gives it a selected
                // card row; the purchase grid then lists the one ordered item.
                g.Rows[0].Cells[0].Selected = true; Chama(f, "dataGridView_cartao_CellClick", g, new DataGridViewCellEventArgs(0, 0)); itens = Linhas(f, "dataGridView_compra"); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal(1, cartoes);
            Assert.Equal(1, itens);
        }
    }
}
