/*
 * Drives the program's fiscal tool screens end to end. The constructor gives each test a fresh
 * database and working folder. Each test inserts rows, opens a menu item of the main window and
 * answers the windows in the order they appear, then checks tables and written files. Each answer
 * in a Tela.Roda call waits until its window is the newest one, so the list must follow the order
 * the screens open, or Roda times out after 60 s. The helpers build the rows (Cupom, Xml), click
 * grid buttons (Celula), fill the open-file dialog (Arquivo) and play the SAT device by writing
 * its reply into a command row (Servidor).
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace quaroNix.Tests
{
    // Ferramentas: SAT / NFC-e control, XML copies, e-mail to the accountant, lot receipts, fiscal tables.
    public class FiscalTests
    {
        /// <summary>
        /// Output folder for copies and PDFs. It lies inside the working folder that Banco.Novo
        /// creates for this test.
        /// </summary>
        private readonly string pasta;

        /// <summary>
        /// xUnit creates a new instance for each Fact, so every test gets its own database.
        /// Banco.Novo also sets Environment.CurrentDirectory, which is where the relative file
        /// names used by the tests land.
        /// </summary>
        public FiscalTests()
        {
            Banco.Novo();
            Directory.CreateDirectory("C:/lordaFen_Dados/XML/log"); // EmiteNFeRepository's log folder, as scripts/start.sh makes it
            pasta = Path.Combine(Environment.CurrentDirectory, "xml");
            Directory.CreateDirectory(pasta);
        }

        /// <summary>
        /// Minimal nfeProc document whose infNFe Id is "NFe" + chave and whose vNF is total. The
        /// copy test compares its Length with a written file to show the stored XML came out
        /// unchanged.
        /// </summary>
        private static string Xml(string chave, string total)
        {
            return "<nfeProc><NFe><infNFe Id=\"NFe" + chave + "\"><ide><nNF>15</nNF><dhEmi>" + DateTime.Now.ToString("s") + "</dhEmi></ide><emit><CNPJ>11222333000181</CNPJ><xNome>LOJA TESTE</xNome></emit><total><ICMSTot><vNF>" + total + "</vNF></ICMSTot></total></infNFe></NFe></nfeProc>";
        }

        // a receipt issued (SAT_DANFE_GERADO=1) 'dias' days ago in DANFE_NFCE_SAT_BK, or a command row in DANFE_NFCE_SAT
        private static void Cupom(string tabela, int seq, string chave, int dias = 0, int gerado = 1, string protocolo = "")
        {
            // One timestamp serves both date columns. With dias = 1 it is yesterday at the current
            // time, so a period that starts two days back includes it; with dias = 40 it falls
            // outside.
            string d = DateTime.Now.AddDays(-dias).ToString("yyyy-MM-dd HH:mm:ss");
            // The values are concatenated into the SQL, so chave and protocolo must not contain
            // quotes. NFCE_CABECALHO holds two header lines joined by '|'.
            Banco.Executa("insert into " + tabela + " (PDV, SAT_COMANDO, TIPO_CONTA, SEQUENCIAL_CONTA, CPF_CNPJ, SAT_DANFE_GERADO, SAT_DATA, SAT_DATA_DANFE_GERADO, SAT_RET_VALOR_TOTAL_CFE, SAT_NCFE, SAT_CHAVE, SAT_XML, NFCE_CABECALHO, NFCE_PROTOCOLO) values (1, 1, 'BALCAO', " + seq + ", '', " + gerado + ", timestamp '" + d + "', timestamp '" + d + "'" + ", '25.50', '" + seq + "', '" + chave + "', '" + Xml(chave, "25.50") + "', 'LINHA 1|LINHA 2', '" + protocolo + "')");
        }

        // a click on the button cell 'coluna' of row 'linha' of the screen's grid (dataGridView1 unless named)
        private static void Celula(Form f, string coluna, int linha, string grade = "dataGridView1")
        {
            // The grid is looked up by field name, and the private handler by grade +
            // "_CellContentClick", so the form must declare a method with that name.
            DataGridView g = (DataGridView)Tela.Campo(f, grade);
            MethodInfo m = f.GetType().GetMethod(grade + "_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            // Posted, so the handler and any dialog it opens run after the current timer tick. The
            // next queued answer can then reply to that dialog.
            f.BeginInvoke((Action)(() =>
            {
                // CurrentCell is set first, so the grid's selection matches the clicked cell as
                // after a real click.
                g.CurrentCell = g.Rows[linha].Cells[coluna];
                m.Invoke(f, new object[] { g, new DataGridViewCellEventArgs(g.Columns[coluna].Index, linha) });
            }));
        }

        /// <summary>
        /// Closes window T through a posted Close. It is used as the last answer, after which the
        /// empty queue makes Roda dispose whatever is still open.
        /// </summary>
        private static Func<Form, bool> Sai<T>() where T : Form
        {
            return Tela.Em<T>(f => f.BeginInvoke((Action)f.Close));
        }

        // answers the open-file dialog (Mono's FileDialog) with the file given
        private static Func<Form, bool> Arquivo(string caminho)
        {
            // Returns false for any window other than Mono's DialogForm, so Roda keeps waiting.
            return f =>
            {
                if (f.GetType().Name != "DialogForm") return false;
                // The FileDialog object is reached through the form's owner field.
                object d = Tela.Campo(f, "owner");
                ((ComboBox)Tela.Campo(d, "fileNameComboBox")).Text = caminho;
                Button b = (Button)Tela.Campo(d, "openSaveButton");
                // The click is posted, so the dialog returns the typed path as if the user had
                // picked the file.
                b.BeginInvoke((Action)b.PerformClick);
                return true;
            };
        }

        // the fiscal server (SAT device) answering the command row of sale 'seq' that Wait_Cupom_Fiscal waits for
        private static Func<Form, bool> Servidor(int seq, string resposta)
        {
            // Matches only the wait window of sale seq, so the replies for sales 1 and 2 in the
            // lot test cannot be applied to the wrong coupon.
            return f =>
            {
                if (!(f is Wait_Cupom_Fiscal) || (int)Tela.Campo(f, "SEQUENCIAL_CONTA") != seq) return false;
                // resposta is a SET clause, e.g. "SAT_DANFE_GERADO = 1" for success, or 99 plus
                // SAT_RET_MENSAGEM for a rejection.
                Banco.Executa("update DANFE_NFCE_SAT set " + resposta + " where SEQUENCIAL_CONTA = " + seq);
                return true;
            };
        }

        [Fact]
        public void Segunda_via_gera_PDF_do_DANFE_com_chave_e_total()
        {
            // Sale 7 carries an NFC-e key and the NFe XML.
            Cupom("DANFE_NFCE_SAT_BK", 7, "35261211222333000181650010000000151000000157");
            // Sale 8 has no key; its SAT_XML is replaced on the next line.
            Cupom("DANFE_NFCE_SAT_BK", 8, "");
            // a CF-e-SAT is stored in Base64
            Banco.Executa("update DANFE_NFCE_SAT_BK set SAT_XML = '" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("<CFe><infCFe Id=\"CFe35261211222333000181590000000080000080000088\"><ide><nCFe>8</nCFe></ide><total><vCFe>12.00</vCFe></total></infCFe></CFe>")) + "' where SEQUENCIAL_CONTA = 8");
            // The second answer returns false until both PDFs exist. BeginInvoke returns a
            // non-null IAsyncResult, so the && chain then closes the window and returns true in
            // the same step.
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "toolStripGerSAT"),
                Tela.Em<Form_Controle_SAT_NFCE>(f =>
                {
                    Tela.Digita(f, "tx_onde_salvar", pasta);
                    Celula(f, "PDF", 0);
                    Celula(f, "PDF", 1);
                }), // each click's DoEvents runs the next queued click (and Roda's timer) before its own PDF: close when both are written
                f => File.Exists(Path.Combine(pasta, "Cupom_7.pdf")) && File.Exists(Path.Combine(pasta, "Cupom_8.pdf")) && f.BeginInvoke((Action)f.Close) != null);
            // The PDF is read as text: the assertions expect the key and total to appear literally
            // in its bytes.
            string pdf = File.ReadAllText(Path.Combine(pasta, "Cupom_7.pdf"));
            Assert.Contains("35261211222333000181650010000000151000000157", pdf);
            Assert.Contains("R$ 25.50", pdf);
            pdf = File.ReadAllText(Path.Combine(pasta, "Cupom_8.pdf"));
            Assert.Contains("EXTRATO CF-e-SAT", pdf);
            Assert.Contains("35261211222333000181590000000080000080000088", pdf);
        }

        [Fact]
        public void Cancelamento_em_30_min_pede_protocolo_e_devolve_o_estoque()
        {
            // antes and depois start different, so the equality check fails if the last answer
            // never ran.
            int antes = 0, depois = -1;
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = 0;
            Variaveis_Globais.PORTA_SERIAL = "CUPSPDF";
            // No file of this name is created, so the logo path points to a missing file.
            Save_Get_Settings.SaveSetting("quaroNix", "PATH_LOGO", Path.Combine(Environment.CurrentDirectory, "logo_apagado.bmp"));
            // Sale 5 was issued now and has a protocol. Sale 6 has none. Sale 9, with
            // SAT_DANFE_GERADO 99, is the failed row that is deleted later.
            Cupom("DANFE_NFCE_SAT", 5, "35000000000000000000000000000000000000000005", 0, 1, "135260000000001");
            Cupom("DANFE_NFCE_SAT", 6, "35000000000000000000000000000000000000000006");
            Cupom("DANFE_NFCE_SAT", 9, "", 0, 99);
            // Stock 10 and a sold quantity of 2: after the cancellation the stock must be 10 + 2 =
            // 12.
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, QTE_ESTOQUE) values ('789', 10)");
            Banco.Executa("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL, DATA, CANCELADO) values (5, current_date, 0)");
            Banco.Executa("insert into TAB_LOG_VENDA_PRODUTOS (SEQUENCIAL, CODIGO, QTE, DATA, ITEM_CANCELADO) values (5, '789', 2, current_date, 0)");
            // Row 1 is refused for lacking a protocol. Row 0's cancel waits on sale 5 until
            // Servidor answers. The connection count is taken before and after deleting the failed
            // row.
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "toolStripMenuItem11"),
                Tela.Em<Form_Controle_SAT_30min>(f => Celula(f, "Cancelar", 1)),
                Tela.Mensagem("sem o respectivo PROTOCOLO"),
                Tela.Em<Form_Controle_SAT_30min>(f => Celula(f, "Cancelar", 0)),
                Servidor(5, "SAT_DANFE_GERADO = 1"),
                Tela.Em<Form_Controle_SAT_30min>(f => { antes = Banco.Conexoes(); Celula(f, "EXCLUIR_ERR", 0, "DATAGRID_FALHA"); }),
                Tela.Mensagem("DESEJA MESMO APAGAR O REGISTRO DE VENDA PENDENTE"),
                Tela.Em<Form_Controle_SAT_30min>(f => { depois = Banco.Conexoes(); f.BeginInvoke((Action)f.Close); }));
            // Equal counts mean deleting the pending row left no extra database connection open.
            Assert.Equal(antes, depois);
            Assert.Equal(0, Convert.ToInt32(Banco.Valor("select count(*) from DANFE_NFCE_SAT where SEQUENCIAL_CONTA = 9")));
            // Sale 5's row holds SAT_COMANDO 2 after its cancellation. Sale 6 keeps 1 because its
            // cancellation was refused.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select SAT_COMANDO from DANFE_NFCE_SAT where SEQUENCIAL_CONTA = 5")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select SAT_COMANDO from DANFE_NFCE_SAT where SEQUENCIAL_CONTA = 6")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select CANCELADO from TAB_LOG_VENDA_CAIXA")));
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select ITEM_CANCELADO from TAB_LOG_VENDA_PRODUTOS")));
            Assert.Equal(12m, Convert.ToDecimal(Banco.Valor("select QTE_ESTOQUE from TAB_PRODUTOS")));
        }

        [Fact]
        public void Lote_do_Excel_grava_vendas_e_espera_cada_cupom()
        {
            Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS = 0;
            Variaveis_Globais.PORTA_SERIAL = "CUPSPDF";
            // The manager prompt below is answered with G1, the SENHA_SUPERVISOR_1 set here.
            Banco.Executa("update TAB_SENHAS set SENHA_MESTRE = 'M1', SENHA_SUPERVISOR_1 = 'G1'");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, QTE_ESTOQUE) values ('7891110000001', 'CAFE', 10)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, QTE_ESTOQUE) values ('790', 'ACUCAR', 10)");
            // digitados no Excel: as células são números, o código de barras de 13 dígitos também
            var wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sh = wb.CreateSheet("LOTE");
            string[] cabecalho = { "CUPOM", "CODIGO", "QTE", "UNITARIO" };
            var r0 = sh.CreateRow(0); for (int j = 0; j < 4; j++) r0.CreateCell(j).SetCellValue(cabecalho[j]);
            // All cells are numeric, so the 13-digit code 7891110000001 is stored as a double and
            // must be read back in the same form as CODIGO. Coupon 1 is 2 × 10.5 + 1 × 5 = 26,
            // coupon 2 is 1 × 10.5, and coupon 3 names the unregistered code 999.
            double[][] linhas = { new[] { 1, 7891110000001, 2, 10.5 }, new double[] { 1, 790, 1, 5 }, new[] { 2, 7891110000001, 1, 10.5 }, new double[] { 3, 999, 1, 1 } };
            for (int i = 0; i < linhas.Length; i++) { var r = sh.CreateRow(i + 1); for (int j = 0; j < 4; j++) r.CreateCell(j).SetCellValue(linhas[i][j]); }
            using (FileStream fs = File.Create("lote.xlsx")) wb.Write(fs);
            string dir = Environment.CurrentDirectory;
            // Read inside the last answer, before Roda disposes the forms.
            object[] itens = null;
            // Each Servidor answer waits until the lot screen reaches that coupon. Coupon 2 is
            // rejected, and with coupon 3's unknown product that gives 2 errors out of 3.
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "importaExcelEGeraCupomEmLoteToolStripMenuItem"),
                Tela.Em<Form_Pede_Senha_Gerente>(f => { Tela.Digita(f, "tx_senha", "G1"); Tela.Botao(f, "btn_ok"); }),
                Tela.Em<Form_Cupom_Fiscal_Lote>(f => { Tela.Digita(f, "tx_mensagem1", "LOJA"); Tela.Digita(f, "tx_mensagem2", "LOTE"); Tela.Botao(f, "butt_gerar"); }),
                Arquivo(Path.Combine(dir, "lote.xlsx")),
                Servidor(1, "SAT_DANFE_GERADO = 1"), Servidor(2, "SAT_DANFE_GERADO = 99, SAT_RET_MENSAGEM = 'REJEICAO 999'"),
                Tela.Mensagem("CUPONS PROCESSADOS: 3, COM ERRO: 2"),
                Tela.Em<Form_Cupom_Fiscal_Lote>(f => { itens = ((ListBox)Tela.Campo(f, "lst_resultado")).Items.Cast<object>().ToArray(); f.BeginInvoke((Action)f.Close); }));
            Assert.Equal("CUPOM 1: GERADO, VENDA 1", itens[0]);
            Assert.Contains("REJEICAO 999", (string)itens[1]);
            Assert.Equal("CUPOM 3: PRODUTO 999 NÃO CADASTRADO", itens[2]);
            // Only coupon 1's total is checked: 26.
            Assert.Equal(26m, Convert.ToDecimal(Banco.Valor("select VALOR_VENDA from TAB_LOG_VENDA_CAIXA where SEQUENCIAL = 1")));
            // Three item rows: two from coupon 1 and one from the rejected coupon 2. Coupon 3
            // records none.
            Assert.Equal(3, Convert.ToInt32(Banco.Valor("select count(*) from TAB_LOG_VENDA_PRODUTOS")));
            // CAFE stock: 10 − 2 − 1 = 7.
            Assert.Equal(7m, Convert.ToDecimal(Banco.Valor("select QTE_ESTOQUE from TAB_PRODUTOS where CODIGO = '7891110000001'")));
            // The two header fields are joined with '|', followed by a trailing '|'.
            Assert.Equal("LOJA|LOTE|", Banco.Valor("select NFCE_CABECALHO from DANFE_NFCE_SAT where SEQUENCIAL_CONTA = 2"));
            // Only coupons 1 and 2 produced command rows.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from DANFE_NFCE_SAT")));
        }

        [Fact]
        public void Copia_e_extracao_gravam_os_XML_do_periodo()
        {
            // Trace: the copy starts two days back, so sales 1 (today) and 2 (yesterday) count, 3
            // (40 days) does not, and 4 (GERADO 99) is left out, giving 2 files. The extraction
            // starts 50 days back and writes all 4.
            Cupom("DANFE_NFCE_SAT_BK", 1, "35000000000000000000000000000000000000000001");
            Cupom("DANFE_NFCE_SAT_BK", 2, "35000000000000000000000000000000000000000002", 1);
            Cupom("DANFE_NFCE_SAT_BK", 3, "35000000000000000000000000000000000000000003", 40);
            Cupom("DANFE_NFCE_SAT_BK", 4, "35000000000000000000000000000000000000000004", 0, 99);
            string extrai = Path.Combine(pasta, "extrai");
            Directory.CreateDirectory(extrai);
            // Kept so the second menu item opens from the same main window after the copy screen
            // closes.
            Form_Main_Retaguarda principal = null;
            Tela.Roda(() => Tela.Menu(principal = Tela.Principal(), "toolStripCopia_Danfe"),
                Tela.Em<Form_Gera_Copia_XML>(f => { ((DateTimePicker)Tela.Campo(f, "data_inicio")).Value = DateTime.Today.AddDays(-2); Tela.Digita(f, "tx_pasta", pasta); Tela.Botao(f, "butt_gerar"); }),
                Tela.Mensagem("GRAVADOS 2 ARQUIVOS XML"),
                Tela.Em<Form_Gera_Copia_XML>(f => { f.Close(); Tela.Menu(principal, "toolStripExtraiXML"); }),
                Tela.Em<Form_Extrair_XML>(f => { ((DateTimePicker)Tela.Campo(f, "data_inicio")).Value = DateTime.Today.AddDays(-50); Tela.Botao(f, "butt_consultar"); }),
                Tela.Em<Form_Extrair_XML>(f => { Tela.Digita(f, "tx_pasta", extrai); Tela.Botao(f, "butt_gerar"); }),
                Tela.Mensagem("EXTRAÍDOS 4 ARQUIVOS XML"),
                Sai<Form_Extrair_XML>());
            // Copies are named by key plus ".xml".
            Assert.Equal(new[] { "35000000000000000000000000000000000000000001.xml", "35000000000000000000000000000000000000000002.xml" }, Directory.GetFiles(pasta).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Xml("35000000000000000000000000000000000000000002", "25.50").Length, File.ReadAllText(Path.Combine(pasta, "35000000000000000000000000000000000000000002.xml")).Length);
            Assert.Equal(4, Directory.GetFiles(extrai).Length);
        }

        [Fact]
        public void Email_leva_ao_contador_o_zip_dos_XML_do_mes()
        {
            // Going back Day days lands on the last day of the previous month: on the 14th, 14
            // days back. The confirmation expects 1 XML.
            Cupom("DANFE_NFCE_SAT_BK", 1, "35000000000000000000000000000000000000000011", DateTime.Today.Day);
            string recebidos = "/tmp/quaronix-smtp";
            // One second of slack counts a mail written in the same second. Single then requires
            // exactly one new file.
            DateTime antes = DateTime.Now.AddSeconds(-1);
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "enviarXML"),
                Tela.Em<Form_Email_XML>(f => { Tela.Digita(f, "tx_email", "contador@teste.com"); Tela.Botao(f, "butt_gerar"); }),
                Tela.Mensagem("CADASTRE O SERVIDOR DE EMAIL"),
                Tela.Em<Form_Email_XML>(f =>
                {
                    // as Form_EMAIL keeps them in config.ini
                    foreach (string[] c in new[] { new[] { "EMAIL_SMTP", "127.0.0.1" }, new[] { "EMAIL_PORTA", "2525" }, new[] { "EMAIL_SSL", "False" }, new[] { "EMAIL_REMETENTE", "loja@teste.com" } })
                        Save_Get_Settings.SaveSetting("quaroNix", c[0], c[1]);
                    Tela.Botao(f, "butt_gerar");
                }),
                Tela.Mensagem("EMAIL ENVIADO PARA contador@teste.com COM 1 XML"),
                Sai<Form_Email_XML>());
            string eml = File.ReadAllText(new DirectoryInfo(recebidos).GetFiles("*.eml").Where(a => a.LastWriteTime >= antes).Single().FullName);
            Assert.Contains("To: contador@teste.com", eml);
            Assert.Contains(".zip", eml);
            // The address typed on the screen is kept as EMAIL_CONTADOR.
            Assert.Equal("contador@teste.com", Save_Get_Settings.GetSetting("quaroNix", "EMAIL_CONTADOR", ""));
        }

        [Fact]
        public void Tabelas_fiscais_importadas_de_CSV_e_Excel_e_layout_errado_recusado()
        {
            // Two CFOP rows. errado.csv lacks an NCM column and must be refused.
            File.WriteAllText("cfop.csv", "CFOP;DESCRICAO\n5102;VENDA DE MERCADORIA\n5405;VENDA COM ST\n");
            File.WriteAllText("errado.csv", "CODIGO;NOME\n1;X\n");
            var wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sh = wb.CreateSheet("CEST");
            // String cells, so CEST 0300100 keeps its leading zero.
            string[][] linhas = { new[] { "CEST", "NCM", "DESCRICAO" }, new[] { "0300100", "84151011", "AR CONDICIONADO" } };
            for (int i = 0; i < linhas.Length; i++) { var r = sh.CreateRow(i); for (int j = 0; j < 3; j++) r.CreateCell(j).SetCellValue(linhas[i][j]); }
            using (FileStream fs = File.Create("cest.xlsx")) wb.Write(fs);
            // The ANTIGO rows show which imports replace a table and which leave it as it was.
            Banco.Executa("insert into TAB_CFOP (CFOP, DESCRICAO) values (1, 'ANTIGO')");
            Banco.Executa("insert into TAB_NCM (NCM, DESCRICAO) values (1, 'ANTIGO')");
            string dir = Environment.CurrentDirectory;
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "importarTabelasParaSATNFCe"),
                Tela.Em<Form_Importar_SAT_NFCe>(f => Tela.Botao(f, "butt_cfop")), Arquivo(Path.Combine(dir, "cfop.csv")), Tela.Mensagem("IMPORTADOS 2 REGISTROS EM TAB_CFOP"),
                Tela.Em<Form_Importar_SAT_NFCe>(f => Tela.Botao(f, "butt_cest")), Arquivo(Path.Combine(dir, "cest.xlsx")), Tela.Mensagem("IMPORTADOS 1 REGISTROS EM TAB_CEST"),
                Tela.Em<Form_Importar_SAT_NFCe>(f => Tela.Botao(f, "butt_ncm")), Arquivo(Path.Combine(dir, "errado.csv")), Tela.Mensagem("PLANILHA FORA DO LAYOUT DE TAB_NCM, FALTA A COLUNA NCM"),
                Sai<Form_Importar_SAT_NFCe>());
            Assert.Equal("VENDA COM ST", Banco.Valor("select DESCRICAO from TAB_CFOP where CFOP = 5405"));
            // Only the two imported CFOPs remain: the ANTIGO row was removed by the import.
            Assert.Equal(2, Convert.ToInt32(Banco.Valor("select count(*) from TAB_CFOP")));
            Assert.Equal("84151011", Banco.Valor("select NCM from TAB_CEST where CEST = '0300100'"));
            // The refused NCM sheet leaves TAB_NCM untouched.
            Assert.Equal("ANTIGO", Banco.Valor("select DESCRICAO from TAB_NCM"));
        }

        [Fact]
        public void Impostos_IBPT_somados_por_NCM_e_linhas_curtas_ignoradas()
        {
            // Besides the header, the file has a two-field line and a blank line, which must both
            // be skipped, and one full line.
            File.WriteAllText("ibpt.csv", "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal\n0101.21.00;4,20\n0101.21.00;;0;CAVALOS;4,20;0,00;18,00;0,00\n\n");
            string dir = Environment.CurrentDirectory;
            Tela.Roda(() => Tela.Menu(Tela.Principal(), "importarImpostosPlanilhaIBPTToolStripMenuItem"),
                Tela.Em<Form_Importar_IBPT>(f => Tela.Botao(f, "butt_abrir")), Arquivo(Path.Combine(dir, "ibpt.csv")),
                Tela.Em<Form_Importar_IBPT>(f => Tela.Botao(f, "butt_guardar_IBPT")),
                Sai<Form_Importar_IBPT>());
            Assert.Equal(1, Convert.ToInt32(Banco.Valor("select count(*) from TAB_IBPT")));
            // The code 0101.21.00 loses its dots and leading zero (1012100). The comma-decimal
            // rates 4,20 and 18,00 add to 22.2, and the zero columns add nothing.
            Assert.Equal(22.2m, Convert.ToDecimal(Banco.Valor("select IMPOSTO from TAB_IBPT where NCM = 1012100")));
        }

        [Fact]
        public void CFOP_confere_com_a_situacao_tributaria()
        {
            var simples = ValidaCFOP_SITRIB.RegimeTributario.SimplesNacional;
            var normal = ValidaCFOP_SITRIB.RegimeTributario.RegimeNormal;
            // With Simples Nacional, CFOP 5405 requires CSOSN 500; the next line shows the refusal
            // reason for 102.
            Assert.True(ValidaCFOP_SITRIB.Validar(5405, 500, simples).IsValid);
            Assert.Contains("EXIGE CSOSN 500", ValidaCFOP_SITRIB.Validar(5405, 102, simples).Reason);
            Assert.True(ValidaCFOP_SITRIB.Validar(5102, 0, normal).IsValid);
            Assert.False(ValidaCFOP_SITRIB.Validar(5102, 60, normal).IsValid);
            Assert.False(ValidaCFOP_SITRIB.Validar(5102, 102, normal).IsValid);
        }

        [Fact]
        public void Reforma_tributaria_leva_NCM_e_aliquotas_aos_produtos()
        {
            Banco.Executa("insert into TAB_NCM (NCM, DESCRICAO) values (1012100, 'CAVALOS REPRODUTORES')");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, SAT_NCM) values ('789', 'CAVALO', 1012100)");
            Banco.Executa("insert into TAB_PRODUTOS (CODIGO, DESCRICAO, SAT_NCM, RT_NCM) values ('790', 'OUTRO', 1012100, '22030000')");
            // Product 789 has only SAT_NCM and gets it copied together with the NCM description.
            // Product 790 keeps the RT_NCM it already had.
            Retorma_Tributaria.Class_RT_AtualizarBD.Atualizar_SAT_NCM_PARA_RT_NCM();
            Assert.Equal("1012100", Banco.Valor("select RT_NCM from TAB_PRODUTOS where CODIGO = '789'"));
            Assert.Equal("CAVALOS REPRODUTORES", Banco.Valor("select RT_NCM_DESCRICAO from TAB_PRODUTOS where CODIGO = '789'"));
            Assert.Equal("22030000", Banco.Valor("select RT_NCM from TAB_PRODUTOS where CODIGO = '790'"));
            Assert.Equal("CAVALOS REPRODUTORES", Retorma_Tributaria.Class_RT_AtualizarBD.PegaDescricaoNCM("1012100"));
            // The fourth amount, 2, is the one checked below in RT_IS_SELETIVO.
            Assert.True(Retorma_Tributaria.Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB("790", 0.9m, 0.1m, 0m, 2m, 0m, 0m, 0m, "000", "000001"));
            Assert.Equal(2m, Convert.ToDecimal(Banco.Valor("select RT_IS_SELETIVO from TAB_PRODUTOS where CODIGO = '790'")));
            // The ?? treats a null from ExecuteScalar the same as DBNull.
            Assert.Equal(DBNull.Value, Banco.Valor("select RT_CST from TAB_PRODUTOS where CODIGO = '789'") ?? DBNull.Value);
            // Ferramentas > Valida XML stays disabled
            Form_Main_Retaguarda principal = null;
            // With no answers the queue starts empty, so the first tick disposes all forms and
            // Roda returns. The menu item's field is still readable afterwards.
            Tela.Roda(() => principal = Tela.Principal());
            Assert.False(((ToolStripMenuItem)Tela.Campo(principal, "validaXMLDoSATToolStripMenuItem")).Enabled);
        }
    }
}
