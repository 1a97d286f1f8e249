/*
 * Provides a Windows Forms screen that uploads selected local tables, sale logs and DANFE data to
 * the cloud server used by the mobile app's customers. On load it restores the CNPJ, CPF and store
 * fields that butt_sair_Click saved when the form was last closed. The export handler runs a fixed
 * sequence: it checks a cloud-update flag, validates the customer through
 * Verifica_Usuario_IsatMob, clears the checkboxes for tables it treats as standard, counts what is
 * still checked and asks for confirmation. It then awaits one Upload_ method per checked box in
 * the order the blocks are written, advances a total progress bar, and stops at the first upload
 * that returns a non-empty error message.
 */
namespace quaroNix
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Windows.Forms;
    using quaroNix.Helpers;
    using quaroNix.Models;
    using Newtonsoft.Json;

    public partial class Form_ISatMobile : Form
    {
        private const int QTE_CAIXA_ENVIAR = 400;

        private const int QTE_PRODS_ENVIAR = 400;

        private const int QTE_DANFES_ENVIAR = 50;

        private const int QTE_DIVERSOS_ENVIAR = 200;

        /// <summary>
        /// Public byte codes for coupon kinds. The courtesy code, 50, is set apart from the
        /// consecutive codes 1 to 3 used for NFC-e, NF-e and non-fiscal coupons, so a check on the
        /// range 1–3 does not include it.
        /// </summary>
        public const byte CUPOM_CORTESIA = 50;
        public const byte CUPOM_NFCE = 1;
        public const byte CUPOM_NFE = 2;
        public const byte CUPOM_NAOFISCAL = 3;

        Stopwatch stopwatch = new Stopwatch();

        public Form_ISatMobile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reverses the UTF-16 code units of the string, so "abc" becomes "cba" and "" stays "". A
        /// null argument throws NullReferenceException at ToCharArray. It builds a new string
        /// because strings are immutable and Array.Reverse works in place on the copied char array.
        /// </summary>
        static string InverterString(String str)
        {
            var charArray = str.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Fields are restored from the same "quaroNix" keys that butt_sair_Click writes. A missing
        /// key yields "".
        /// </summary>
        private void Form_ISatMobile_Load(object sender, EventArgs e)
        {
            tx_cnpj.Text = Save_Get_Settings.GetSetting("quaroNix", "isatmob_cnpj", "");
            tx_cpf.Text = Save_Get_Settings.GetSetting("quaroNix", "isatmob_cpf", "");
            tx_loja.Text = Save_Get_Settings.GetSetting("quaroNix", "isatmob_loja", "");
            // The taxes button is hidden on every load, whatever its designer setting, so any code
            // that needs it must make it visible again after this handler runs.
            butt_impostos_Comum.Visible = false;
        }

        /// <summary>
        /// Saves the raw text of the three fields, including any punctuation the user typed, under
        /// the same keys Form_ISatMobile_Load reads. The saves run before Close, so the values
        /// persist even though the form is then disposed. Closing the form any other way skips
        /// these saves.
        /// </summary>
        private void butt_sair_Click(object sender, EventArgs e)
        {
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_cnpj", tx_cnpj.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_cpf", tx_cpf.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_loja", tx_loja.Text);
            this.Close();
        }

        /// <summary>
        /// Ticks the 24 table checkboxes, including the standard tables that the export handler
        /// unticks again before counting. It leaves ck_log_caixa, ck_log_produtos and ck_danfes
        /// unchanged, so sale logs and DANFEs are only uploaded when ticked one by one.
        /// </summary>
        private void butt_marcar_todos_Click(object sender, EventArgs e)
        {
            ck_tab_cartoes.Checked = true;
            ck_tab_cest.Checked = true;
            ck_tab_cfop.Checked = true;
            ck_tab_comandas.Checked = true;
            ck_tab_combustivel.Checked = true;
            ck_tab_convenio.Checked = true;
            ck_tab_fornecedor.Checked = true;
            ck_tab_fornecedor_do_prod.Checked = true;
            ck_tab_grade_familias.Checked = true;
            ck_tab_ibge.Checked = true;
            ck_tab_ibpt.Checked = true;
            ck_tab_msg.Checked = true;
            ck_tab_ncm.Checked = true;
            ck_operadores.Checked = true;
            ck_tab_parametros.Checked = true;
            ck_tab_prd_indice_tec.Checked = true;
            ck_tab_senhas.Checked = true;
            ck_tab_produtos.Checked = true;
            ck_tab_setor.Checked = true;
            ck_tab_tamanho.Checked = true;
            ck_tab_tipo_unidade.Checked = true;
            ck_tab_vendedor.Checked = true;
            ck_tab_clientes_avulsos.Checked = true;
            ck_tab_credenciadora_cartao.Checked = true;
        }

        /// <summary>
        /// Unticks the same 24 table checkboxes plus the three log and DANFE boxes, 27 in all, so
        /// after this call nothing is selected for export.
        /// </summary>
        private void butt_desmarcar_todos_Click(object sender, EventArgs e)
        {
            ck_tab_cartoes.Checked = false;
            ck_tab_cest.Checked = false;
            ck_tab_cfop.Checked = false;
            ck_tab_comandas.Checked = false;
            ck_tab_combustivel.Checked = false;
            ck_tab_convenio.Checked = false;
            ck_tab_fornecedor.Checked = false;
            ck_tab_fornecedor_do_prod.Checked = false;
            ck_tab_grade_familias.Checked = false;
            ck_tab_ibge.Checked = false;
            ck_tab_ibpt.Checked = false;
            ck_tab_msg.Checked = false;
            ck_tab_ncm.Checked = false;
            ck_operadores.Checked = false;
            ck_tab_parametros.Checked = false;
            ck_tab_prd_indice_tec.Checked = false;
            ck_tab_senhas.Checked = false;
            ck_tab_produtos.Checked = false;
            ck_tab_setor.Checked = false;
            ck_tab_tamanho.Checked = false;
            ck_tab_tipo_unidade.Checked = false;
            ck_tab_vendedor.Checked = false;
            ck_tab_clientes_avulsos.Checked = false;
            ck_tab_credenciadora_cartao.Checked = false;
            ck_log_caixa.Checked = false;
            ck_log_produtos.Checked = false;
            ck_danfes.Checked = false;
        }

        /// <summary>
        /// Returns true only when a login can be built from the form, the authorization lookup
        /// finds it, and its validity date is not earlier than the current moment. As a side effect
        /// it writes the expiry date into lbl_validade. butt_exportar_ClickAsync calls it before
        /// any upload and stops on false.
        /// </summary>
        private bool Verifica_Usuario_IsatMob()
        {
            string isatmob_login = "";
            Cursor.Current = Cursors.WaitCursor;
            // CNPJ takes precedence: the CPF box is read only when the CNPJ box is empty. The test
            // is on the raw text length, so text that has no digits still counts as filled and is
            // passed on after filtering.
            if (tx_cnpj.Text.Length > 0)
            {
                isatmob_login = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                isatmob_login = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                // With both boxes empty it returns false without a message box, so the export
                // handler stops silently.
                return false;
            }

            lbl_info.Text = "Consultando cliente";

            // The new instance is replaced by the helper's result. A non-null CPF_CNPJ in that
            // result is what marks the customer as found. Any other value of the record is not
            // checked here.
            TAB_AUTORIZADO resultado = new TAB_AUTORIZADO();
            resultado = DatabaseHelper.Pega_Autorizado(isatmob_login);
            if (resultado.CPF_CNPJ != null)
            {
                // The comparison includes the time of day. If DATA_VALIDADE is stored with a
                // midnight time, it counts as expired from the start of that day: a value of 00:00
                // on a given date is already earlier than 10:00 on the same date.
                if (resultado.DATA_VALIDADE < DateTime.Now)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Mensalidade Vencida, não será possível utilizar estas funções", "Mensalidade Vencida", MessageBoxButtons.OK);
                    return false;
                }
                else
                {
                    // Only the date part is shown. The label keeps this text until a later check
                    // overwrites it.
                    lbl_validade.Text = "Vence em: " + resultado.DATA_VALIDADE.ToShortDateString();
                }
            }
            else
            {
                // A null CPF_CNPJ means the login was not found in the authorization data, so the
                // user is told this option is only for app customers.
                MessageBox.Show("Este Usuário não é usuário do App iNFCe Mobile. Somente usuários do App iNFCe Mobile tem essa opção.", "Não é usuário", MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The handler is async void, as WinForms event handlers must be. Each await resumes on the
        /// UI thread's synchronization context, so the progress bars, labels and checkboxes can be
        /// updated between uploads. The uploads run one after another, never in parallel.
        /// </summary>
        private async void butt_exportar_ClickAsync(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            TAB_ATUALIZAR atualizar = new TAB_ATUALIZAR();
            // The update record is read before the user check, so while the cloud server is marked
            // as updating (ATUALIZAR_ISATMOB == 1) no customer lookup or upload happens.
            atualizar = DatabaseHelper.Get();

            Cursor.Current = Cursors.Default;
            if (atualizar.ATUALIZAR_ISATMOB == 1)
            {
                MessageBox.Show("Servidor da Nuvem está sendo atualizado, favor aguardar um instante, e tente novamente.");
                return;
            }
            // Verifica_Usuario_IsatMob shows its own message on failure, so nothing more is
            // reported here.
            if (!Verifica_Usuario_IsatMob())
            {
                return;
            }
            // The warning appears once if any standard table is ticked. The clears below run
            // whether or not it appeared.
            if (ck_tab_cest.Checked || ck_tab_cfop.Checked || ck_tab_combustivel.Checked || ck_tab_ibge.Checked || ck_tab_ibpt.Checked || ck_tab_ncm.Checked ||
                ck_tab_credenciadora_cartao.Checked)
            {
                MessageBox.Show("Cest, CFOP, Combustivel, Ibge, Ibpt, Ncm e Credenciadoras são padrão e não precisam fazer Upload.", "Padrão", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // These seven boxes are unticked before counting, so they are never counted in
            // TABELAS_SELECIONADAS and never raise the progress bar maximum.
            ck_tab_cest.Checked = false;
            ck_tab_cfop.Checked = false;
            ck_tab_combustivel.Checked = false;
            ck_tab_ibge.Checked = false;
            ck_tab_ibpt.Checked = false;
            ck_tab_ncm.Checked = false;
            ck_tab_credenciadora_cartao.Checked = false;

            // TABELAS_SELECIONADAS is the number of uploads to run. TABELAS is the 1-based
            // position of the next upload, written into the total bar before each one starts.
            int TABELAS_SELECIONADAS = 0;
            int TABELAS = 1;
            // Only controls placed directly on the form are checked. A checkbox inside a panel or
            // group box is not part of this.Controls and would not be counted.
            foreach (Control c in this.Controls)
            {
                if (c is CheckBox && ((CheckBox)c).Checked == true)
                {
                    TABELAS_SELECIONADAS++;
                }
            }
            // The wait cursor is set only when there is something to upload. With nothing ticked
            // the user sees a message and the handler exits.
            if (TABELAS_SELECIONADAS > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                MessageBox.Show("Nenhuma tabela selecionada", "Selecionar");
                return;
            }
            // Cancelling leaves every checkbox as it was, so the same selection can be confirmed
            // on the next click.
            var envio_dados = MessageBox.Show("FOI SELECIONADO FAZER UPLOAD. CONTINUA ?", "UPLOAD", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (envio_dados == DialogResult.Cancel)
            {
                return;
            }
            // The maximum equals the count of ticked boxes. Because TABELAS starts at 1 and is
            // post-incremented, three ticked tables move the bar to 1, 2 and 3 as each upload
            // starts, and it reaches Maximum when the last one begins.
            progressBar_total.Maximum = TABELAS_SELECIONADAS;

            // Every block follows the same pattern: move the total bar, await the upload, untick
            // the box whatever the result, then check the returned text. Because the box is
            // unticked before the check, a retry after an error skips the table that failed unless
            // its box is ticked again.
            if (ck_tab_cartoes.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CARTOES();
                ck_tab_cartoes.Checked = false;
                // An empty string means success. Any other text is shown as the error, both bars
                // and the info label are reset, and the handler returns. Boxes for later tables
                // stay ticked, so the next click continues with them.
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Each upload below is awaited only after the previous one has finished and returned
            // without error. The order of uploads is the order of these blocks, not the order in
            // which the boxes were ticked.
            if (ck_tab_credenciadora_cartao.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CREDENCIADORAS();
                ck_tab_credenciadora_cartao.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            if (ck_tab_cest.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CEST();
                ck_tab_cest.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_cfop.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CFOP();
                ck_tab_cfop.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_comandas.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_COMANDAS();
                ck_tab_comandas.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_combustivel.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_COMBUSTIVEL();
                ck_tab_combustivel.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_convenio.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CONVENIO();
                ck_tab_convenio.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Suppliers are uploaded before the product-supplier links, and those before products,
            // because of the order of the blocks. Moving a block changes which tables are already
            // sent when a later upload fails.
            if (ck_tab_fornecedor.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_FORNECEDOR();
                ck_tab_fornecedor.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_fornecedor_do_prod.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_FORNECEDORES_DO_PROD();
                ck_tab_fornecedor_do_prod.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_grade_familias.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_GRADE_FAMILIAS();
                ck_tab_grade_familias.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_ibge.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_IBGE();
                ck_tab_ibge.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_ibpt.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_IBPT();
                ck_tab_ibpt.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_msg.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_MSG();
                ck_tab_msg.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_ncm.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_NCM();
                ck_tab_ncm.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_operadores.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_OPERADORES();
                ck_operadores.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Products are sent after operators and before the technical index and sectors. A
            // product error stops all remaining uploads, including the logs and DANFEs.
            if (ck_tab_produtos.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_PRODUTOS();
                ck_tab_produtos.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_prd_indice_tec.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_PRD_INDICE_TEC();
                ck_tab_prd_indice_tec.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_setor.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_SETOR();
                ck_tab_setor.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_tamanho.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_TAMANHOS();
                ck_tab_tamanho.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // The walk-in customers table is uploaded under ck_tab_clientes_avulsos through
            // Upload_TAB_CLIENTES. The box and the method have different names, which matters when
            // searching for either one.
            if (ck_tab_clientes_avulsos.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_CLIENTES();
                ck_tab_clientes_avulsos.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_parametros.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_PARAMETROS();
                ck_tab_parametros.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_senhas.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_SENHAS();
                ck_tab_senhas.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_tipo_unidade.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_TIPO_UNIDADE();
                ck_tab_tipo_unidade.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_vendedor.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_VENDEDOR();
                ck_tab_vendedor.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // The sale logs and DANFEs are handled last. Neither "mark all" nor the standard-table
            // clearing touches these three boxes, so they run only when ticked by hand.
            if (ck_log_caixa.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_LOG_VENDA_CAIXA();
                ck_log_caixa.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_log_produtos.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_TAB_LOG_VENDA_PRODUTOS();
                ck_log_produtos.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // DANFE upload is the final step. On success the loop falls through to the completion
            // message below.
            if (ck_danfes.Checked)
            {
                progressBar_total.Value = TABELAS++;
                string retorno = await Upload_DANFE_NFCE_SAT();
                ck_danfes.Checked = false;
                if (retorno != "")
                {
                    MessageBox.Show(retorno, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }


            // Reached only when every ticked upload returned an empty string, so "Dados Enviados"
            // confirms that the whole selection was sent.
            if (TABELAS_SELECIONADAS > 0)
            {
                MessageBox.Show("Dados Enviados", "Fim");
            }
            // Both bars and the cursor are reset so that the next export starts from zero. The
            // info label keeps whatever the last upload wrote to it.
            progressBar_tabela.Value = 0;
            progressBar_total.Value = 0;
            Cursor.Current = Cursors.Default;
        }

    }
}
