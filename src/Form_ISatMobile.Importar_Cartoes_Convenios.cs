/*
 * Downloads the tables ticked on the form from the cloud service behind DatabaseHelper and
 * replaces the matching tables in the local OleDb database. The click handler checks whether the
 * cloud is being updated, checks the user, counts the checked boxes and asks for confirmation. It
 * then awaits one download method per checked table, one after another in a fixed order. Each
 * download method returns an empty string on success and an error or exception text otherwise, and
 * the handler stops at the first non-empty result. The handler and the download methods share the
 * form's CNPJ/CPF and store text boxes, the `lbl_info` label and the two progress bars:
 * `progressBar_total` counts tables and `progressBar_tabela` counts rows of the current table.
 */
using System;
using System.Collections.Generic;
using WinForms = System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Http;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Web;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using quaroNix.Helpers;
using quaroNix.Models;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each table is downloaded in turn, and each await finishes before the next table starts,
        /// so the local tables are rewritten one at a time. The first failing table ends the run.
        /// Tables after it are never attempted and their boxes stay checked.
        /// </summary>
        private async void butt_importar_Click(object sender, EventArgs e)
        {
            // `DatabaseHelper.Get()` runs synchronously, so the wait cursor covers only this
            // status read. When `ATUALIZAR_ISATMOB` is 1, the cloud side is flagged as updating
            // and nothing is downloaded.
            Cursor.Current = Cursors.WaitCursor;
            TAB_ATUALIZAR rb = new TAB_ATUALIZAR();
            rb = DatabaseHelper.Get();
            Cursor.Current = Cursors.Default;
            if (rb.ATUALIZAR_ISATMOB == 1)
            {
                MessageBox.Show("Servidor da Nuvem está sendo atualizado, favor aguardar um instante, e tente novamente.");
                return;
            }
            // A false result from the user check ends the click silently, with no message shown
            // here.
            if (Verifica_Usuario_IsatMob() == false)
            { return; }
            // `TABELAS` starts at 1 because it is the ordinal of the table about to be downloaded,
            // not a count of tables already done.
            int TABELAS_SELECIONADAS = 0;
            int TABELAS = 1;
            // This is only a warning. The listed tables are unchecked a few lines below anyway, so
            // this handler never downloads them.
            if (ck_tab_cest.Checked || ck_tab_cfop.Checked || ck_tab_combustivel.Checked || ck_tab_ibge.Checked || ck_tab_ibpt.Checked || ck_tab_ncm.Checked)
            {
                MessageBox.Show("Tabelas como CEST, CFOP, COMBUSTÍVEL, IBGE, IPBT e NCM, dê preferência para importar Local as tabelas em Excel", "Aviso");
            }
            if (MessageBox.Show("FOI SELECIONADO FAZER DOWNLOAD. CONTINUA ?", "DOWNLOAD", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            { return; }
            // These seven boxes are cleared before the count so that they neither add to
            // `TABELAS_SELECIONADAS` nor reach any download branch below.
            ck_tab_cest.Checked = false;
            ck_tab_cfop.Checked = false;
            ck_tab_combustivel.Checked = false;
            ck_tab_ibge.Checked = false;
            ck_tab_ibpt.Checked = false;
            ck_tab_ncm.Checked = false;
            ck_tab_credenciadora_cartao.Checked = false;
            // Only checkboxes that are direct children of the form are counted; controls inside
            // containers are not visited by this loop. The count becomes the maximum of the total
            // progress bar.
            foreach (Control ct in this.Controls)
            {
                if ((ct is CheckBox))
                {
                    if (((CheckBox)ct).Checked == true)
                    {
                        TABELAS_SELECIONADAS += 1;
                    }
                }
            }
            // With nothing checked, the click ends here, before any connection or download is
            // made.
            if (TABELAS_SELECIONADAS > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                MessageBox.Show("Nenhuma tabela selecionada", "Selecionar");
                return;

            }
            progressBar_total.Maximum = TABELAS_SELECIONADAS;

            // Every branch below follows the same pattern. It sets the table ordinal on the total
            // bar, awaits the download, unchecks the box, and on a non-empty result shows the
            // text, clears the label and both bars, restores the cursor and returns.
            if (ck_tab_cartoes.Checked == true)
            {
                // The post-increment writes the current ordinal and then advances it. With three
                // tables checked, the bar shows 1, 2 and 3 in turn while `TABELAS` ends at 4.
                progressBar_total.Value = TABELAS++;

                string cartoes = await Download_TAB_CARTOES();
                // The box is cleared whether the download succeeded or failed. Clicking again
                // therefore re-runs only the tables that were never reached.
                ck_tab_cartoes.Checked = false;
                // An empty string is the success signal, so any text at all, including a full
                // exception dump, is treated as an error and shown to the user.
                if (cartoes != "")
                {
                    MessageBox.Show(cartoes, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            // Same pattern as the card table: the comandas table is downloaded only if every
            // earlier checked table returned an empty string.
            if (ck_tab_comandas.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string comandas = await Download_TAB_COMANDAS();
                ck_tab_comandas.Checked = false;
                if (comandas != "")
                {
                    MessageBox.Show(comandas, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Convênios are downloaded in pages inside `Download_TAB_CONVENIO`. The row bar
            // therefore tracks the total number of records rather than a single page.
            if (ck_tab_convenio.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string conv = await Download_TAB_CONVENIO();
                ck_tab_convenio.Checked = false;
                if (conv != "")
                {
                    MessageBox.Show(conv, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_fornecedor.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string forn = await Download_TAB_FORNECEDOR();
                ck_tab_fornecedor.Checked = false;
                if (forn != "")
                {
                    MessageBox.Show(forn, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // The order of these branches sets the order in which the local tables are rewritten.
            // Moving a branch changes which tables are already replaced when a later one fails.
            if (ck_tab_fornecedor_do_prod.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string fn_prod = await Download_TAB_FORNECEDORES_DO_PROD();
                ck_tab_fornecedor_do_prod.Checked = false;
                if (fn_prod != "")
                {
                    MessageBox.Show(fn_prod, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_grade_familias.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string gr_fam = await Download_TAB_GRADE_FALIMIAS();
                ck_tab_grade_familias.Checked = false;
                if (gr_fam != "")
                {
                    MessageBox.Show(gr_fam, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            // Same pattern for messages: progress ordinal, await, uncheck, and stop on any
            // returned text.
            if (ck_tab_msg.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string msg = await Download_TAB_MSG();
                ck_tab_msg.Checked = false;
                if (msg != "")
                {
                    MessageBox.Show(msg, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_operadores.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string ope = await Download_TAB_OPERADORES();
                ck_operadores.Checked = false;
                if (ope != "")
                {
                    MessageBox.Show(ope, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_produtos.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string prod = await Download_TAB_PRODUTOS();
                ck_tab_produtos.Checked = false;
                if (prod != "")
                {
                    MessageBox.Show(prod, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Same pattern for the technical-index product table; it runs only if every earlier
            // checked table returned an empty string.
            if (ck_tab_prd_indice_tec.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string prd_ind = await Download_TAB_PRD_INDICE_TEC();
                ck_tab_prd_indice_tec.Checked = false;
                if (prd_ind != "")
                {
                    MessageBox.Show(prd_ind, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_setor.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string setor = await Download_TAB_SETOR();
                ck_tab_setor.Checked = false;
                if (setor != "")
                {
                    MessageBox.Show(setor, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_tamanho.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string tama = await Download_TAB_TAMANHOS();
                ck_tab_tamanho.Checked = false;
                if (tama != "")
                {
                    MessageBox.Show(tama, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }

            // The box named for walk-in clients calls `Download_TAB_CLIENTES`.
            if (ck_tab_clientes_avulsos.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string avulsse = await Download_TAB_CLIENTES();
                ck_tab_clientes_avulsos.Checked = false;
                if (avulsse != "")
                {
                    MessageBox.Show(avulsse, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_parametros.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string param = await Download_TAB_PARAMETROS();
                ck_tab_parametros.Checked = false;
                if (param != "")
                {
                    MessageBox.Show(param, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Same pattern for passwords, which are reached only after every earlier checked table
            // succeeded.
            if (ck_tab_senhas.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string senha = await Download_TAB_SENHAS();
                ck_tab_senhas.Checked = false;
                if (senha != "")
                {
                    MessageBox.Show(senha, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_tipo_unidade.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string tipoUni = await Download_TAB_TIPO_UNIDADE();
                ck_tab_tipo_unidade.Checked = false;
                if (tipoUni != "")
                {
                    MessageBox.Show(tipoUni, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_tab_vendedor.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string vendedores = await Download_TAB_VENDEDOR();
                ck_tab_vendedor.Checked = false;
                if (vendedores != "")
                {
                    MessageBox.Show(vendedores, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // The two sales-log boxes and the DANFE box are the last branches, so they run after
            // all the other checked tables.
            if (ck_log_caixa.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string caixa = await Download_TAB_LOG_VENDA_CAIXA();
                ck_log_caixa.Checked = false;
                if (caixa != "")
                {
                    MessageBox.Show(caixa, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            if (ck_log_produtos.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string caixa_p = await Download_TAB_LOG_VENDA_PRODUTOS();
                ck_log_produtos.Checked = false;
                if (caixa_p != "")
                {
                    MessageBox.Show(caixa_p, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            // Last branch: after it, reaching the end of the method means every checked table
            // returned an empty string.
            if (ck_danfes.Checked == true)
            {
                progressBar_total.Value = TABELAS++;

                string caixa_danfe = await Download_DANFE_NFCE_SAT();
                ck_danfes.Checked = false;
                if (caixa_danfe != "")
                {
                    MessageBox.Show(caixa_danfe, "Erro");
                    lbl_info.Text = "";
                    progressBar_tabela.Value = 0;
                    progressBar_total.Value = 0;
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }


            // `TABELAS_SELECIONADAS` is at least 1 here, because a zero count returned earlier, so
            // the message is shown whenever the handler gets this far.
            if (TABELAS_SELECIONADAS > 0)
            {
                MessageBox.Show("Dados Recebidos", "Fim");
            }
            // Both bars and the cursor are reset on the success path, just as the error branches
            // reset them.
            progressBar_tabela.Value = 0;
            progressBar_total.Value = 0;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gets the card list for the current CNPJ/CPF and store, then replaces all rows of the
        /// local `TAB_CARTOES`. It returns an empty string on success or when the cloud has no
        /// cards. Otherwise it returns a message or exception text.
        /// </summary>
        private async Task<string> Download_TAB_CARTOES()
        {
            string ret = "";
            TAB_CARTOES_ISATMOB vend = new TAB_CARTOES_ISATMOB();
            // CNPJ takes priority over CPF. Only digits are kept, so "12.345.678/0001-90" is sent
            // as "12345678000190". This identifier is later compared with the one on the returned
            // rows.
            if (tx_cnpj.Text.Length > 0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int loja;
            // A non-numeric or zero store number falls back to 1, for example "abc" becomes 1. An
            // empty box is still rejected just below, so the fallback applies only to text that is
            // present but not a positive number.
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            vend.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            
            // The connection is created here but opened only after the download has been checked.
            // The early returns inside the try happen before `Open`.
            var conexStrBuilder = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexStrBuilder.ToString());
            try
            {
                // The helper sends requests scoped by these two values, so they must be set before
                // `GetAllCartao` is awaited.
                DatabaseHelper Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = vend.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = vend.NUMERO_LOJA;
                OleDbTransaction transaction;
                OleDbCommand cmd;
                List<TAB_CARTOES_ISATMOB> items = new List<TAB_CARTOES_ISATMOB>();
                lbl_info.Text = "Baixando Cartões";
                items = await Helper.GetAllCartao();
                // An empty result returns success without touching the local table, so existing
                // local cards are kept.
                if (items.Count == 0)
                {
                    return ret;
                }
                // Only the first row is checked against the requested identifier. A mismatch
                // aborts before the delete, so the local table is left as it was.
                if (items[0].IDENTIFICADOR != vend.IDENTIFICADOR)
                {
                    return "Erro ao obter a tabela dos Cartões";
                }
                conn.Open();

                // The delete is committed in its own transaction before any insert. If an insert
                // fails later, the table stays partly filled and the deleted rows are not
                // restored.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_CARTOES", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                if (items.Count > 0)
                {
                    progressBar_tabela.Maximum = items.Count;
                    int CONTADOR = 1;
                    // Each row is inserted and committed in its own transaction. A failure rolls
                    // back only that row and leaves earlier rows in place.
                    foreach (TAB_CARTOES_ISATMOB registro in items)
                    {
                        transaction = conn.BeginTransaction();
                        // OleDbCommand binds parameters by position, not by name. The
                        // `AddWithValue` calls below must therefore follow the column order of
                        // this statement, with `COD_CARTAO` going into the `ID` column.
                        cmd = new OleDbCommand("insert into Tab_Cartoes (ID,NOME_CARTAO,CODIGO_CREDENCIADORA,NOME_CREDENCIADORA,CNPJ_CREDENCIADORA) values(:ID,:NOME_CARTAO,:CODIGO_CREDENCIADORA,:NOME_CREDENCIADORA,:CNPJ_CREDENCIADORA) ", conn, transaction);
                        try
                        {
                            cmd.Parameters.AddWithValue("ID", registro.COD_CARTAO);
                            cmd.Parameters.AddWithValue("NOME_CARTAO", registro.NOME_CARTAO);
                            cmd.Parameters.AddWithValue("CODIGO_CREDENCIADORA", registro.CODIGO_CREDENCIADORA);
                            cmd.Parameters.AddWithValue("NOME_CREDENCIADORA", registro.NOME_CREDENCIADORA);
                            cmd.Parameters.AddWithValue("CNPJ_CREDENCIADORA", registro.CNPJ_CREDENCIADORA);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception exec)
                        {
                            // On failure, the exception text becomes the return value and `break`
                            // stops importing the remaining cards.
                            transaction.Rollback();
                            ret = exec.ToString();
                            break;
                        }
                        // The label shows, for example, "Importando Cartões 3 de 10". The row
                        // bar's maximum was set to the item count, so the bar reaches 10 on the
                        // last row.
                        lbl_info.Text = "Importando Cartões " + CONTADOR.ToString() + " de " + items.Count.ToString();
                        progressBar_tabela.Value = CONTADOR++;
                    }
                }
            }
            catch (Exception exec)
            {
                // Exceptions from the download, the open or the delete land here, and their full
                // text becomes the error the caller shows.
                ret = exec.ToString();
            }
            // Reached on the success path and after caught exceptions. The early returns above
            // skip it but occur before the connection is opened.
            conn.Close();
            return ret;
        }
        /// <summary>
        /// Uses the same steps as the card import for the local `TAB_COMANDAS` table: identifier
        /// and store checks, download, identity check on the first row, committed delete, then one
        /// transaction per insert.
        /// </summary>
        private async Task<string> Download_TAB_COMANDAS()
        {
            string ret = "";
            TAB_COMANDAS cmdas = new TAB_COMANDAS();
            // As in the card import, CNPJ wins over CPF and only digits are kept.
            if (tx_cnpj.Text.Length > 0)
            {
                cmdas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                cmdas.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int loja;
            // Store fallback and empty-box check work as in `Download_TAB_CARTOES`.
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            cmdas.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            
            var conexStrBuilder = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexStrBuilder.ToString());
            try
            {
                DatabaseHelper Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = cmdas.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = cmdas.NUMERO_LOJA;
                OleDbTransaction transaction;
                OleDbCommand cmd;
                List<TAB_COMANDAS> items = new List<TAB_COMANDAS>();
                lbl_info.Text = "Baixando Comandas";
                items = await Helper.GetAllComandas();
                // No comandas in the cloud means success with the local table left unchanged.
                if (items.Count == 0)
                {
                    return ret;
                }
                // A mismatched identifier on the first row aborts before the local delete.
                if (items[0].IDENTIFICADOR != cmdas.IDENTIFICADOR)
                {
                    return "Erro ao obter a tabela das Comandas";
                }
                conn.Open();

                // The delete commits before the inserts start, so a failed insert leaves only the
                // rows inserted so far.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_COMANDAS", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                if (items.Count > 0)
                {
                    progressBar_tabela.Maximum = items.Count;
                    int CONTADOR = 1;
                    foreach (TAB_COMANDAS registro in items)
                    {
                        transaction = conn.BeginTransaction();
                        // Values are bound by position, so `COMANDA` must be added before
                        // `NOME_COMANDA`.
                        cmd = new OleDbCommand("insert into TAB_COMANDAS (COMANDA,NOME_COMANDA) values(:COMANDA,:NOME_COMANDA) ", conn, transaction);
                        try
                        {
                            cmd.Parameters.AddWithValue("COMANDA", registro.COMANDA);
                            cmd.Parameters.AddWithValue("NOME_COMANDA", registro.NOME_COMANDA);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception exec)
                        {
                            // The failing row is rolled back and the rest of the list is skipped.
                            transaction.Rollback();
                            ret = exec.ToString();
                            break;
                        }
                        // Unlike the card import, this label shows only the running count, without
                        // the total.
                        lbl_info.Text = "Importando Comandas " + CONTADOR.ToString();
                        progressBar_tabela.Value = CONTADOR++;
                    }
                }
            }
            catch (Exception exec)
            {
                // Any exception outside the per-row insert, including one from the download call,
                // becomes the returned error text.
                ret = exec.ToString();
            }
            conn.Close();
            return ret;
        }
        /// <summary>
        /// Replaces the local `TAB_CONVENIO` table by downloading records in pages. It first reads
        /// the total count, then requests one slice at a time by offset and size, and inserts each
        /// record in its own transaction.
        /// </summary>
        private async Task<string> Download_TAB_CONVENIO()
        {
            string ret = "";
            TAB_CONVENIO convenios = new TAB_CONVENIO();
            // CNPJ takes priority over CPF, digits only, as in the other imports. Only the first
            // row of each page is compared with this identifier.
            if (tx_cnpj.Text.Length > 0)
            {
                convenios.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                convenios.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }
            int loja;
            // Store fallback and empty-box check follow the same rules as the other download
            // methods.
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            convenios.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }
            
            var conexStrBuilder = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexStrBuilder.ToString());
            try
            {
                DatabaseHelper Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = convenios.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = convenios.NUMERO_LOJA;
                OleDbTransaction transaction;
                OleDbCommand cmd;
                List<TAB_CONVENIO> items = new List<TAB_CONVENIO>();
                // The total count, read before any row, drives both the row bar's maximum and the
                // paging loop.
                int v_counta = await Helper.GetCountConvenio();
                int TOTAL_REGISTROS = v_counta;
                lbl_info.Text = "Baixando Convênios";
                // A zero count returns success before the delete, so the local convênios are kept.
                if (TOTAL_REGISTROS == 0)
                {
                    return ret;
                }
                progressBar_tabela.Maximum = TOTAL_REGISTROS;
                int OFFSET = 0;
                // The page size comes from the form's `QTE_DIVERSOS_ENVIAR`, and it must be
                // positive for `TOTAL_REGISTROS` to fall to zero.
                int FETCH = QTE_DIVERSOS_ENVIAR;
                int CONTADOR = 1;
                conn.Open();

                // The whole local table is cleared once, before the first page is fetched. Every
                // page then only appends rows.
                transaction = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_CONVENIO", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();

                // `TOTAL_REGISTROS` counts the records still to fetch. For example, with 250
                // records and a page size of 100, the loop requests offset 0 size 100, offset 100
                // size 100, then offset 200 size 50, and ends when the remainder reaches 0.
                while (TOTAL_REGISTROS > 0)
                {
                    // A `PEDE_REL_CAIXA` object carries the paging request, and only its
                    // `SQL_FETCH` and `SQL_OFFSET` are set here.
                    PEDE_REL_CAIXA voucher = new PEDE_REL_CAIXA();
                    // The last page is shrunk to the remainder so that the request never asks for
                    // more records than the count reported.
                    if (TOTAL_REGISTROS < FETCH)
                    {
                        FETCH = TOTAL_REGISTROS;

                    }
                    voucher.SQL_FETCH = FETCH;
                    voucher.SQL_OFFSET = OFFSET;
                    items = await Helper.GetAllConvenioPaginado(voucher);
                    // The identity check runs on every page. A mismatch returns at once, and rows
                    // from earlier pages stay in the local table.
                    if (items[0].IDENTIFICADOR != convenios.IDENTIFICADOR)
                    {
                        return "Erro ao obter a tabela dos Convênios";
                    }
                    if (items.Count > 0)
                    {

                        foreach (TAB_CONVENIO registro in items)
                        {
                            // One transaction per record, as in the other imports. `CONTADOR` is
                            // not reset between pages, so the row bar tracks progress over all
                            // records.
                            transaction = conn.BeginTransaction();
                            cmd = new OleDbCommand("INSERT into TAB_CONVENIO (ID,NOME_RAZAO_SOCIAL,CPF,CNPJ,IE,IM,RUA,NUMERO,COMPLEMENTO,BAIRRO,CIDADE,ESTADO,CEP,TELEFONE,FAX,CONTATO,EMAIL,DATA_CADASTRO,DATA_ULTIMA_COMPRA,DATA_ANIVERSARIO,LIMITE_CREDITO,DEBITO,CREDITO,COMENTARIOS)VALUES(:ID,:NOME_RAZAO_SOCIAL,:CPF,:CNPJ,:IE,:IM,:RUA,:NUMERO,:COMPLEMENTO,:BAIRRO,:CIDADE,:ESTADO,:CEP,:TELEFONE,:FAX,:CONTATO,:EMAIL,:DATA_CADASTRO,:DATA_ULTIMA_COMPRA,:DATA_ANIVERSARIO,:LIMITE_CREDITO,:DEBITO,:CREDITO,:COMENTARIOS)", conn, transaction);
                            try
                            {
                                cmd.Parameters.AddWithValue("ID", registro.Id);
                                cmd.Parameters.AddWithValue("NOME_RAZAO_SOCIAL", registro.NOME_RAZAO_SOCIAL);
                                // CPF, CNPJ, IE, IM, phone and fax are reduced to digits before
                                // storage. The other text fields are stored as received.
                                cmd.Parameters.AddWithValue("CPF", Class_Rotinas.retira_so_numericos(registro.CPF));
                                cmd.Parameters.AddWithValue("CNPJ", Class_Rotinas.retira_so_numericos(registro.CNPJ));
                                cmd.Parameters.AddWithValue("IE", Class_Rotinas.retira_so_numericos(registro.IE));
                                cmd.Parameters.AddWithValue("IM", Class_Rotinas.retira_so_numericos(registro.IM));
                                cmd.Parameters.AddWithValue("RUA", registro.RUA);
                                cmd.Parameters.AddWithValue("NUMERO", registro.NUMERO);
                                cmd.Parameters.AddWithValue("COMPLEMENTO", registro.COMPLEMENTO);
                                cmd.Parameters.AddWithValue("BAIRRO", registro.BAIRRO);
                                cmd.Parameters.AddWithValue("CIDADE", registro.CIDADE);
                                cmd.Parameters.AddWithValue("ESTADO", registro.ESTADO);
                                cmd.Parameters.AddWithValue("CEP", registro.CEP);
                                cmd.Parameters.AddWithValue("TELEFONE", Class_Rotinas.retira_so_numericos(registro.TELEFONE));
                                cmd.Parameters.AddWithValue("FAX", Class_Rotinas.retira_so_numericos(registro.FAX));
                                cmd.Parameters.AddWithValue("CONTATO", registro.CONTATO);
                                cmd.Parameters.AddWithValue("EMAIL", registro.EMAIL);
                                cmd.Parameters.AddWithValue("DATA_CADASTRO", registro.DATA_CADASTRO);
                                cmd.Parameters.AddWithValue("DATA_ULTIMA_COMPRA", registro.DATA_ULTIMA_COMPRA);
                                cmd.Parameters.AddWithValue("DATA_ANIVERSARIO", registro.DATA_ANIVERSARIO);
                                cmd.Parameters.AddWithValue("LIMITE_CREDITO", registro.LIMITE_CREDITO);
                                cmd.Parameters.AddWithValue("DEBITO", registro.DEBITO);
                                cmd.Parameters.AddWithValue("CREDITO", registro.CREDITO);
                                cmd.Parameters.AddWithValue("COMENTARIOS", registro.COMENTARIOS);
                                cmd.ExecuteNonQuery();
                                transaction.Commit();
                            }
                            catch (Exception exec)
                            {
                                // `break` leaves only the loop over the current page. The paging
                                // loop still advances and fetches later pages, and `ret` keeps the
                                // most recent error text.
                                transaction.Rollback();
                                ret = exec.ToString();
                                break;
                            }
                            // The label shows the overall record number, which continues across
                            // pages.
                            lbl_info.Text = "Importando Convênio " + CONTADOR.ToString();
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    // The offset moves forward by the size just requested. Since `FETCH` never
                    // exceeds the remainder, the subtraction below always runs and the remainder
                    // reaches exactly 0.
                    OFFSET = OFFSET + FETCH;
                    if (TOTAL_REGISTROS >= FETCH)
                    {
                        TOTAL_REGISTROS = TOTAL_REGISTROS - FETCH;
                    }
                }
            }
            catch (Exception exec)
            {
                // Exceptions from the count, a page request, the open or the delete become the
                // returned error text.
                ret = exec.ToString();
            }

            conn.Close();
            return ret;
        }
    }
}
