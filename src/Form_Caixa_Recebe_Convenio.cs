/*
 * Settles the unpaid purchases of credit accounts. A picker fills tx_convenio, whose first three
 * characters are parsed as the account id. The grids show that account's unpaid sales, its
 * payments within a calendar range, and the items of a clicked sale. Receiving opens a payment
 * dialog, logs the money in the cash table, flags sales paid or lowers what is owed, inserts
 * payment rows, keeps any leftover as credit and prints a receipt. All database work goes through
 * the shared conn field, and payment amounts travel through static Variaveis_Globais fields. Every
 * printout starts with cabecalho and ends with a Class_CupomNF.rodape call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TextAlignment = System.Windows.TextAlignment;
using FontStyles = System.Windows.FontStyles;

namespace quaroNix
{
    /// <summary>
    /// WinForms dialog whose working state is the selected account text plus three grids. Database
    /// methods use the shared connection fields below rather than local connections, so a method
    /// that leaves conn closed makes the next one reopen it.
    /// </summary>
    public  class Form_Caixa_Recebe_Convenio : System.Windows.Forms.Form
    {
        private const int SALTA_LINHA = 1;
        private const int NAO_SALTA = 2;

        /// <summary>
        /// Current transaction, replaced by each database step; keeping it in a field lets the
        /// catch blocks call Rollback on the transaction that just failed.
        /// </summary>
        public System.Data.OleDb.OleDbTransaction trans;
        /// <summary>
        /// Most recent command; each query or update builds a new one, so parameters never carry
        /// over from one step to the next.
        /// </summary>
        public System.Data.OleDb.OleDbCommand cmd;
        /// <summary>
        /// Starts as a connection without a connection string and is replaced in the Load handler
        /// by one built from the global settings; methods open it only when it is Closed and close
        /// it when they finish.
        /// </summary>
        public System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();

        private IContainer components;
        private Button butt_convenio;
        private Label label4;
        private Button butt_sair_sem_receber;
        /// <summary>
        /// Disabled until an account pick finds rows in any grid.
        /// </summary>
        private Button butt_receber;
        /// <summary>
        /// Holds the account text chosen in the picker; every method that needs the account id
        /// converts its first three characters, so the text must start with a three-digit code such
        /// as 012.
        /// </summary>
        private Label tx_convenio;
        /// <summary>
        /// Total owed across the unpaid grid, written by Calcular_Valor_Devido with N2 and parsed
        /// back with Convert.ToDecimal in butt_receber_Click, so both sides depend on the same
        /// culture.
        /// </summary>
        private Label lbl_total;
        private Label label2;
        private HelpProvider helpProvider1;
        private Label lbl_vendidos;
        /// <summary>
        /// Payments of the chosen account between the two calendar dates; its column names end in
        /// pg or p so that cell lookups by name stay apart from the unpaid grid.
        /// </summary>
        private DataGridView dataGridView_pagos;
        /// <summary>
        /// Items of one sale, filled when a row of either the unpaid grid or the payments grid is
        /// clicked.
        /// </summary>
        private DataGridView dataGridView_compras;
        private Label label1;
        private Label label3;
        /// <summary>
        /// Unpaid sales of one account, or of all accounts; receiving walks its rows in display
        /// order, so the rows must belong to the account being settled.
        /// </summary>
        private DataGridView dataGridView_vendidos;
        private DataGridViewTextBoxColumn IDpg;
        private DataGridViewTextBoxColumn ID_CONVENIO;
        /// <summary>
        /// Bound to SEQUENCIAL of the payments table; the suffix keeps its name apart from the
        /// unpaid grid's SEQUENCIAL column.
        /// </summary>
        private DataGridViewTextBoxColumn SEQUENCIALpg;
        private DataGridViewTextBoxColumn DATA_COMPRAp;
        private DataGridViewTextBoxColumn DATA_PAGAMENTO;
        private DataGridViewTextBoxColumn VALOR_PAGOpg;
        private DataGridViewTextBoxColumn CODIGO;
        private DataGridViewTextBoxColumn ITEM_CANCELADO;
        private DataGridViewTextBoxColumn QTE;
        private DataGridViewTextBoxColumn DESCRICAO;
        private DataGridViewTextBoxColumn TOTALIZADOR_PARCIAL;
        /// <summary>
        /// Hidden column bound to id_cliente; only the all-accounts query supplies it, and
        /// Imprime_Todos reads it to name each row's account.
        /// </summary>
        private DataGridViewTextBoxColumn ID_CLIENTE;
        private DataGridViewTextBoxColumn NUMERO_PDV;
        /// <summary>
        /// Displayed with the general date-time pattern; the print paths read that formatted text
        /// and parse it back into a date.
        /// </summary>
        private DataGridViewTextBoxColumn DATA_COMPRA;
        private DataGridViewTextBoxColumn SEQUENCIAL;
        private DataGridViewTextBoxColumn VALOR_COMPRA;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn CODIGO_CONV;
        /// <summary>
        /// Displayed as N2, with 0,00 shown for nulls; Calcular_Valor_Devido reads the raw cell
        /// value, while the printing paths read the formatted text.
        /// </summary>
        private DataGridViewTextBoxColumn VALOR_DEVIDO;
        /// <summary>
        /// Available credit shown as N2 text; the receive handlers parse it back, and an empty or
        /// unparseable text counts as zero.
        /// </summary>
        private Label tx_credito;
        private Label label6;
        /// <summary>
        /// Disabled until an account pick finds rows or butt_todos runs.
        /// </summary>
        private Button butt_imprimir;
        /// <summary>
        /// Start of the payment date range; only the first selected day of its SelectionRange is
        /// read.
        /// </summary>
        private MonthCalendar Data_Inicial;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// End of the payment date range, inclusive, read the same way as Data_Inicial.
        /// </summary>
        private MonthCalendar Data_Final;
        private Panel panel3;
        private Label label5;
        private Label label7;
        private Panel panel4;
        private Panel panel5;
        /// <summary>
        /// Amount still owed on the clicked sale, set by Pega_Cupom_Venda and read by the
        /// single-sale receive handler.
        /// </summary>
        private Label lbl_selecionado;
        private Label label9;
        /// <summary>
        /// Starts disabled; a click on an unpaid row enables it.
        /// </summary>
        private Button butt_imprime_cupom_selecionado;
        /// <summary>
        /// Starts disabled; a click on an unpaid row enables it, and it receives only that sale.
        /// </summary>
        private Button butt_recebe_cupom_selecionado;
        /// <summary>
        /// Enabled only while the payments grid has rows.
        /// </summary>
        private Button butt_imprime_pago;
        /// <summary>
        /// Hidden in the designer; its handler switches the form to all accounts.
        /// </summary>
        private Button butt_todos;
        private Button butt_imprimeComprasA4;

        /// <summary>
        /// Builds the controls only; the real connection string, the grid settings and the printer
        /// check are applied later in the Load handler.
        /// </summary>
        public Form_Caixa_Recebe_Convenio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form shows. It configures help, the connection and the grids, then
        /// checks that a printer is reachable so that no receipt can be attempted without one.
        /// </summary>
        private void Form_Caixa_Recebe_Convenio_Load(object sender, EventArgs e)
        {
            // Points the help provider at the compiled help file; the topic itself is chosen by
            // the keyword set in InitializeComponent.
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";

            System.Data.OleDb.OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            // Replaces the placeholder connection; it stays closed here and each method opens it
            // on demand.
            conn = new System.Data.OleDb.OleDbConnection(conexao.ToString());

            // With column generation off, only the designer columns appear, each bound to a result
            // column by its DataPropertyName; a query column with no matching designer column
            // stays hidden.
            dataGridView_vendidos.AutoGenerateColumns = false;
            dataGridView_pagos.AutoGenerateColumns = false;
            dataGridView_compras.AutoGenerateColumns = false;

            // The value NENHUMA means no printer is configured, so the reachability check is
            // skipped entirely.
            if (Variaveis_Globais.MARCA_IMPRESSORA != "NENHUMA")
            {
                // A result of zero is treated as an unreachable printer: the user is told, and the
                // form is closed before it can be used.
                if (Class_CupomNF.verifica_inicializa_impressora_conectada() == 0)
                {
                    MessageBox.Show("IMPRESSORA NÃO ESTÁ LIGADA OU CONECTADA, OU A PORTA ESTÁ SENDO USADA POR IMPRESSORA PADRÃO WINDOWS.", "VERIFICAR IMPRESSORA.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Close followed by Dispose and return ends the Load handler early, so no
                    // further setup runs on a form that is going away.
                    Close();
                    Dispose();
                    return;
                }
                else
                {
                    // After a successful check the port is released again; the print paths check
                    // it or release it themselves around each printout.
                    Class_CupomNF.fecha_porta_impressora();
                }
            }
        }

        /// <summary>
        /// Leaves without receiving anything: the printer port is released first, then the form is
        /// closed and disposed.
        /// </summary>
        private void butt_sair_sem_receber_Click(object sender, EventArgs e)
        {
            Class_CupomNF.fecha_porta_impressora();
            Close();
            Dispose();
        }

        //===========================================================
        //>>>>>>>>>>> prenche as duas grids <<<<<<<<<<<<<<<<<<<<<<
        //============================================================
        public void Preenche_Datagrid()
        {
            // Fills the unpaid-sales grid for the account in tx_convenio, or for every account
            // when the label has no numeric prefix, and then refreshes the payments grid.
            // Unbinding first clears the old rows even if the query below fails.
            dataGridView_vendidos.DataSource = null;
            // Opened only if closed; the finally block below closes it whatever happens.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int ID_CLIENTE = 0;
            try
            {
                // Takes the first three characters as the account id, so a label starting with 012
                // gives 12. A shorter or non-numeric label throws, the error is ignored and the id
                // stays 0, which selects the all-accounts query.
                ID_CLIENTE = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
            }
            catch {}
            // Even a read runs inside a transaction, which is committed after the fill.
            trans = conn.BeginTransaction();
            string strSql = "";
            if (ID_CLIENTE == 0)
            {
                // All-accounts query. It includes id_cliente so that Imprime_Todos can name the
                // account of each row, keeps only unpaid detail rows whose cash log entry is not
                // canceled, and orders the rows by account and then by purchase date.
                strSql = "SELECT TAB_CONVENIO_DETALHES.id_cliente,"
                    + "TAB_CONVENIO_DETALHES.data_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_devido,"
                    + "TAB_CONVENIO_DETALHES.sequencial "
                    + "FROM TAB_CONVENIO_DETALHES "
                    + "inner join tab_log_venda_caixa on tab_convenio_detalhes.sequencial = tab_log_venda_caixa.sequencial "
                    + "WHERE TAB_CONVENIO_DETALHES.STATUS_PAGO = 0 "
                    + "AND TAB_CONVENIO_DETALHES.id_cliente > 0 "
                    + "and tab_log_venda_caixa.cancelado = 0 "
                    + "and tab_log_venda_caixa.cod_convenio > 0"
                    + "group by TAB_CONVENIO_DETALHES.id_cliente,"
                    + "TAB_CONVENIO_DETALHES.data_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_devido,"
                    + "TAB_CONVENIO_DETALHES.sequencial "
                    + " order by TAB_CONVENIO_DETALHES.id_cliente,"
                    + "TAB_CONVENIO_DETALHES.data_compra";
            }
            else
            {
                // Single-account query. The same id serves as the detail row's customer and as the
                // cash log's account code, so a sale appears only when both records point at this
                // account. Grouping by every selected column collapses the repeats the join yields
                // when one sequencial matches several log rows. Rows come oldest first, which sets
                // the order in which Atualiza_Um_Convenio spends a payment.
                strSql = "SELECT TAB_CONVENIO_DETALHES.data_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_devido,"
                    + "TAB_CONVENIO_DETALHES.sequencial "
                    + "FROM TAB_CONVENIO_DETALHES "
                    + "inner join tab_log_venda_caixa on tab_convenio_detalhes.sequencial = tab_log_venda_caixa.sequencial "
                    + "WHERE TAB_CONVENIO_DETALHES.STATUS_PAGO = 0 "
                    + "AND TAB_CONVENIO_DETALHES.id_cliente = :ID_CLIENTE "
                    + "and tab_log_venda_caixa.cancelado = 0 "
                    + "and tab_log_venda_caixa.cod_convenio=:COD_CONVENIO "
                    + "group by TAB_CONVENIO_DETALHES.data_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_compra,"
                    + "TAB_CONVENIO_DETALHES.valor_devido,"
                    + "TAB_CONVENIO_DETALHES.sequencial "
                    + " order by TAB_CONVENIO_DETALHES.data_compra";
            }
            cmd = new System.Data.OleDb.OleDbCommand(strSql, conn, trans);
            if (ID_CLIENTE != 0)
            {
                // OleDb binds parameters by position, not by name, so they are added in the order
                // their markers appear in the SQL; reordering them would swap the values.
                cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CLIENTE);
                cmd.Parameters.AddWithValue("COD_CONVENIO", ID_CLIENTE);
            }
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
                // Fill runs the query, and the transaction is committed before the table is bound
                // to the grid.
                da.Fill(dt);
                trans.Commit();
                dataGridView_vendidos.DataSource = dt;
                // Rows.Count equals the number of sales because AllowUserToAddRows is off, so
                // there is no placeholder row; N0 shows the count without decimals.
                lbl_vendidos.Text = "QTE DE COMPRAS: " + String.Format("{0:N0}", dataGridView_vendidos.Rows.Count);
            }
            catch (Exception ex)
            {
                // Any query failure is shown as the full exception text, and the grid stays
                // unbound.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            // Called after the connection is closed, because Lista_Pagamentos opens the connection
            // itself.
            Lista_Pagamentos();
        }

        //===================================================================
        //========= coloca na grid de pagamentos os que o cliente fez pagamentos
        //===================================================================
        private void monthCalendar_PAGTOS_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Shared by both calendars, so changing either date reloads the payments list.
            Lista_Pagamentos();
        }

        /// <summary>
        /// Loads the TAB_CONVENIO_PAGAMENTOS rows of the selected account whose payment day lies
        /// within the calendar range, ordered by sequencial, and enables the print-paid button only
        /// if any rows are found.
        /// </summary>
        private void Lista_Pagamentos()
        {
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int ID_CLIENTE = 0;
            try
            {
                // Unlike Preenche_Datagrid, a label without a numeric prefix stops the method
                // here, so in all-accounts mode the payments grid is left as it was.
                ID_CLIENTE = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
            }
            catch { return; }
            string strSql = "";
            // Both bounds are whole days; casting DATA_PAGAMENTO to date makes the upper bound
            // inclusive, so a payment late in the evening of the end day is still listed.
            DateTime DTInicial = Data_Inicial.SelectionRange.Start.Date;
            DateTime DTFinal = Data_Final.SelectionRange.Start.Date; 
            trans = conn.BeginTransaction();
            strSql = "";
            strSql = "SELECT * FROM TAB_CONVENIO_PAGAMENTOS WHERE "
                + "cast(TAB_CONVENIO_PAGAMENTOS.DATA_PAGAMENTO as date) >= :DTINICIAL AND "
                + "cast(TAB_CONVENIO_PAGAMENTOS.DATA_PAGAMENTO as date) <= :DTFINAL AND "
                + "ID_CONVENIO=:ID_CONVENIO "
                + "ORDER BY SEQUENCIAL";
            cmd = new System.Data.OleDb.OleDbCommand(strSql, conn, trans);
            // Added in marker order: start date, end date, account id.
            cmd.Parameters.AddWithValue("DTINICIAL", DTInicial);
            cmd.Parameters.AddWithValue("DTFINAL", DTFinal);
            cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CLIENTE);
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da.Fill(dt);
                trans.Commit();
                dataGridView_pagos.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            // With no payments, butt_imprime_pago_Click has nothing to print, so the button is
            // disabled.
            if (dataGridView_pagos.Rows.Count > 0)
            {
                butt_imprime_pago.Enabled = true;
            }
            else
            {
                butt_imprime_pago.Enabled = false;
            }
        }

        //===============================================================
        //========== pega o convenio ======================================
        //=================================================================
        private void butt_convenio_Click(object sender, EventArgs e)
        {
            // Clears every grid and amount before the picker opens, so a canceled pick leaves the
            // grids and totals empty.
            dataGridView_vendidos.DataSource = null;
            dataGridView_pagos.DataSource = null;
            dataGridView_compras.DataSource = null;
            tx_credito.Text = "0,00";
            lbl_selecionado.Text = "0,00";
            lbl_total.Text = "0,00";
            // The picker runs modally in CONVENIO mode, and Pega_Retorno gives the chosen text;
            // only a non-empty result replaces the label and refills the grids.
            Form_Pega_Item pega = new Form_Pega_Item("CONVENIO");
            pega.ShowDialog();
            string retorno = pega.Pega_Retorno();
            if (retorno.Length > 0)
            {
                tx_convenio.Text = retorno;
                // Fill first, then total: Calcular_Valor_Devido sums the rows that
                // Preenche_Datagrid has just bound.
                Preenche_Datagrid();
                Calcular_Valor_Devido();
            }
            pega.Dispose();
            // Forces a collection after the picker is disposed; nothing below depends on it.
            GC.Collect();

            //==================== verifica se este convenio tem credito ===================
            if (tx_convenio.Text.Length > 0)
            {

                // Same three-character id rule as the fill methods. The credit lookup uses
                // whatever text the label holds, which after a canceled pick is the previous
                // account.
                int Codigo_convenio = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
                decimal valor_credito = 0;
                Class_Rotinas rot = new Class_Rotinas();
                // Verifica_Se_Convenio_Tem_Credito reports through its result whether credit
                // exists and through the out value how much; without credit the label shows 0,00.
                if (rot.Verifica_Se_Convenio_Tem_Credito(Codigo_convenio, out valor_credito))
                {
                    tx_credito.Text = string.Format("{0:N2}", valor_credito);
                }
                else
                {
                    tx_credito.Text = "0,00";
                }
                //===== verifica se tem registro para liberar a opção de recibo ======  
                if (dataGridView_compras.Rows.Count > 0 ||
                    dataGridView_pagos.Rows.Count > 0 ||
                    dataGridView_vendidos.Rows.Count > 0)
                {
                    // Print-all and receive are enabled once any of the three grids holds rows.
                    butt_imprimir.Enabled = true;
                    butt_receber.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Recomputes the total owed shown in lbl_total from the grid rows, then reloads the items
        /// and the amount of the selected sale.
        /// </summary>
        private void Calcular_Valor_Devido()
        {
            decimal TOTAL = 0;
            decimal valor_devedor = 0;
            // Refresh repaints the grid before its rows are read; the sum itself comes from the
            // bound cell values.
            dataGridView_vendidos.Refresh();
            foreach (DataGridViewRow row in dataGridView_vendidos.Rows)
            {
                try
                {
                    // Reads the cell through ToString and Convert.ToDecimal; a null cell makes
                    // ToString throw, and the empty catch skips that row, so it adds nothing.
                    valor_devedor = Convert.ToDecimal(row.Cells["VALOR_DEVIDO"].Value.ToString());
                    TOTAL = TOTAL + valor_devedor;
                }
                catch { }
            }
            // N2 uses the current culture, and the receive handlers parse this text back the same
            // way. For example, rows of 10 and 5.5 show as 15,50 under a comma-decimal culture.
            lbl_total.Text = string.Format("{0:N2}", TOTAL);
            // Called at the end, so every total recalculation also refreshes the items grid for
            // the selected row.
            Pega_Cupom_Venda();
        }

        //===============================================================
        //========== change dos datagrids ======================================
        //=================================================================
        private void dataGridView_vendidos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to the grid's CellClick, so any click on an unpaid row recomputes the total,
            // loads that sale's items and amount, and enables the per-sale print and receive
            // buttons.
            Calcular_Valor_Devido();
            butt_imprime_cupom_selecionado.Enabled = true;
            butt_recebe_cupom_selecionado.Enabled = true;
        }
        //==============================================================
        private void Pega_Cupom_Venda()
        {
            // Shows the items of the selected unpaid sale in the items grid and its owed amount in
            // lbl_selecionado. The connection is opened here and closed both on the success path
            // and in finally.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int SEQUENCIAL = 0;
            try
            {
                // The row comes from the first selected cell. With no selection, SelectedCells[0]
                // throws, the outer catch returns quietly, and the items grid keeps its previous
                // content.
                SEQUENCIAL = Convert.ToInt32(dataGridView_vendidos.Rows[dataGridView_vendidos.SelectedCells[0].RowIndex].Cells["SEQUENCIAL"].Value.ToString());
                try
                {
                    // Nested try, so a missing amount only skips the label update while the items
                    // still load.
                    decimal VALOR = Convert.ToDecimal(dataGridView_vendidos.Rows[dataGridView_vendidos.SelectedCells[0].RowIndex].Cells["VALOR_DEVIDO"].Value.ToString());
                    lbl_selecionado.Text = string.Format("{0:N2}", VALOR);
                }
                catch { }
                // The purchase day is part of the item lookup below, because items are matched by
                // sequencial and calendar day together.
                DateTime dt = Convert.ToDateTime(dataGridView_vendidos.Rows[dataGridView_vendidos.SelectedCells[0].RowIndex].Cells["DATA_COMPRA"].Value.ToString());
                System.Data.OleDb.OleDbTransaction transacao = conn.BeginTransaction();
                // Selects non-canceled items whose sequencial matches and whose DATA_HORA falls on
                // the purchase day, so a sequencial reused on another day does not pull in that
                // day's items.
                string strSql = "select "
                    + "TAB_LOG_VENDA_PRODUTOS.CODIGO,"
                    + "TAB_LOG_VENDA_PRODUTOS.QTE,"
                    + "TAB_LOG_VENDA_PRODUTOS.DESCRICAO,"
                    + "TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL,"
                    + "TAB_LOG_VENDA_PRODUTOS.DATA_HORA "
                    + "FROM TAB_LOG_VENDA_PRODUTOS "
                    + "where ITEM_CANCELADO=0 "
                    + "AND SEQUENCIAL=:SEQUENCIAL "
                    + "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) =:DATA";
                cmd = new System.Data.OleDb.OleDbCommand(strSql, conn, transacao);
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL);
                cmd.Parameters.AddWithValue("DATA", dt.Date);
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da1.Fill(dt1);
                // An empty result unbinds the grid instead of binding an empty table.
                if (dt1.Rows.Count > 0)
                {
                    dataGridView_compras.DataSource = dt1;
                }
                else
                {
                    dataGridView_compras.DataSource = null;
                }
                int rows = dataGridView_compras.Rows.Count;
                // Commit and close before returning; the finally block then closes an already
                // closed connection, which ADO.NET connections allow.
                transacao.Commit();
                conn.Close();
                return;
            }
            catch (Exception ex)
            {
                // Failures are swallowed: the exception text is built and dropped, and nothing is
                // shown to the user.
                ex.ToString();
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        //===============================================================
        //========== geração de recibos ======================================
        //=================================================================
        private void butt_recebe_cupom_selecionado_Click(object sender, EventArgs e)
        {
            // Receives payment for the single selected sale. A label shorter than three characters
            // cannot hold an account id, so the handler stops with a message.
            if (tx_convenio.Text.Length < 3)
            {
                MessageBox.Show("Nenhum convênio selecionado.", "Nenhum convênio selecionado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int ID_CLIENTE = 0;
            ID_CLIENTE = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
            // Same printer check as on load; an unreachable printer closes the whole form before
            // any money is recorded.
            if (Variaveis_Globais.MARCA_IMPRESSORA != "NENHUMA")
            {
                if (Class_CupomNF.verifica_inicializa_impressora_conectada() == 0)
                {
                    MessageBox.Show("IMPRESSORA NÃO ESTÁ LIGADA OU CONECTADA, OU A PORTA ESTÁ SENDO USADA POR IMPRESSORA PADRÃO WINDOWS.", "VERIFICAR IMPRESSORA.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Dispose();
                    return;
                }
                else
                {
                    Class_CupomNF.fecha_porta_impressora();
                }
            }
            //==================================================================
            decimal SALDO_DEVIDO  = 0;
            try
            {
                // The amount comes back from the label text set by Pega_Cupom_Venda; an empty or
                // unparseable label leaves it at 0.
                SALDO_DEVIDO = Convert.ToDecimal(lbl_selecionado.Text);
            }
            catch { }
            //==================================================================
            decimal TEM_CREDITO = 0;
            try
            {
                // Credit is parsed the same way from tx_credito, and an empty label also counts as
                // 0.
                TEM_CREDITO = Convert.ToDecimal(tx_credito.Text);
            }
            catch { }
            // Stored globally; Atualiza_Um_Convenio prints this text beside a convenio amount.
            Variaveis_Globais.RECEBE_NOME_CONVENIO = tx_convenio.Text;
            decimal valorrestante = 0;
            // The payment dialog opens when nothing is owed or when credit does not cover the
            // amount. Owed 50 with credit 20 asks for 30; owed 50 with credit 60 skips the dialog;
            // owed 0 opens it with 0.
            if (SALDO_DEVIDO == 0 || (SALDO_DEVIDO - TEM_CREDITO > 0))
            {
                if (SALDO_DEVIDO > 0)
                {
                    valorrestante = SALDO_DEVIDO - TEM_CREDITO;
                }
                else
                {
                    valorrestante = 0;
                }
                // Form_Recebe gets the amount as text from decimal.ToString in the current
                // culture; after it closes, its outcome is read from Variaveis_Globais.
                Form_Recebe recebe1 = new Form_Recebe(valorrestante.ToString(), "RECEBIMENTO DE CONVENIO SELECIONADO");
                recebe1.ShowDialog();
                GC.Collect();
                // A canceled dialog ends the handler before anything is written or printed.
                if (Variaveis_Globais.RESULTADO_RECEBIMENTO == "CANCELADO") { 
                    return;
                }
            }

            //========== guarda na tab dos caixas =============================
            if (SALDO_DEVIDO > 0 && SALDO_DEVIDO > TEM_CREDITO)
            {
                // A cash log row is written only when money was due beyond the credit. It records
                // how the amount was paid, with the sale counters and totals left at zero.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    trans = conn.BeginTransaction();
                    cmd = new System.Data.OleDb.OleDbCommand("insert into TAB_LOG_VENDA_CAIXA "
                        + "(SEQUENCIAL,RZ,PDV,CRZ,COO,CCF,CRO,VALOR_VENDA,DINHEIRO,CHEQUE,"
                        + "CARTAO,COD_CARTAO,POS,CONVENIO,COD_CONVENIO,ACRESCIMOS,DESCONTOS,"
                        + "TROCO,DATA_HORA,DATA,OPERADOR,VENDEDOR,CANCELADO,CPF_CNPJ,"
                        + "VALOR_CANCELADO,FUNDO_CAIXA,SANGRIA,ACRES_PERC_OU_VALOR,"
                        + "ORDEM_ACRESCIMO,DESC_PERC_OU_VALOR,ORDEM_DESCONTO,NOME_CLIENTE,"
                        + "SERIAL_IF,MF_ADICIONAL,MODELO_ECF,NUMERO_USUARIO,OBSERVACAO) values"
                        + "(:SEQUENCIAL,:RZ,:PDV,:CRZ,:COO,:CCF,:CRO,:VALOR_VENDA,:DINHEIRO,:CHEQUE,"
                        + ":CARTAO,:COD_CARTAO,:POS,:CONVENIO,:COD_CONVENIO,:ACRESCIMOS,:DESCONTOS,"
                        + ":TROCO,:DATA_HORA,:DATA,:OPERADOR,:VENDEDOR,:CANCELADO,:CPF_CNPJ,"
                        + ":VALOR_CANCELADO,:FUNDO_CAIXA,:SANGRIA,:ACRES_PERC_OU_VALOR,"
                        + ":ORDEM_ACRESCIMO,:DESC_PERC_OU_VALOR,:ORDEM_DESCONTO,:NOME_CLIENTE,"
                        + ":SERIAL_IF,:MF_ADICIONAL,:MODELO_ECF,:NUMERO_USUARIO,:OBSERVACAO) ", conn, trans);
                    // The sequencial and the counters are stored as 0; this row only carries the
                    // received amounts, the PDV number and the operator.
                    cmd.Parameters.AddWithValue("SEQUENCIAL", 0);
                    cmd.Parameters.AddWithValue("RZ", 0);
                    cmd.Parameters.AddWithValue("PDV", Variaveis_Globais.NUMERO_PDV);
                    cmd.Parameters.AddWithValue("CRZ", 0);
                    cmd.Parameters.AddWithValue("COO", 0);
                    cmd.Parameters.AddWithValue("CCF", 0);
                    cmd.Parameters.AddWithValue("CRO", 0);
                    cmd.Parameters.AddWithValue("VALOR_VENDA", 0);
                    if (Variaveis_Globais.RECEBE_DINHEIRO > 0)
                    {
                        // Cash is stored net of change, so 100 handed over with 30 in change is
                        // logged as 70.
                        cmd.Parameters.AddWithValue("DINHEIRO", Variaveis_Globais.RECEBE_DINHEIRO - Variaveis_Globais.TROCO);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("DINHEIRO", Variaveis_Globais.RECEBE_DINHEIRO);
                    }
                    cmd.Parameters.AddWithValue("CHEQUE", Variaveis_Globais.RECEBE_CHEQUE);
                    cmd.Parameters.AddWithValue("CARTAO", Variaveis_Globais.RECEBE_CARTAO);
                    cmd.Parameters.AddWithValue("COD_CARTAO", Variaveis_Globais.RECEBE_COD_CARTAO);
                    cmd.Parameters.AddWithValue("POS", 0);
                    cmd.Parameters.AddWithValue("CONVENIO", 0);
                    cmd.Parameters.AddWithValue("COD_CONVENIO", 0);
                    cmd.Parameters.AddWithValue("ACRESCIMOS", 0);
                    cmd.Parameters.AddWithValue("DESCONTOS", 0);
                    // The change itself is stored in its own column, apart from the net cash
                    // figure.
                    cmd.Parameters.AddWithValue("TROCO", Variaveis_Globais.TROCO);
                    // Both the moment of the receipt and its calendar day are stored.
                    cmd.Parameters.AddWithValue("DATA_HORA", DateTime.Now);
                    cmd.Parameters.AddWithValue("DATA", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("OPERADOR", Variaveis_Globais.CODIGO_OPERADOR);
                    cmd.Parameters.AddWithValue("VENDEDOR", 0);
                    cmd.Parameters.AddWithValue("CANCELADO", 0);
                    cmd.Parameters.AddWithValue("CPF_CNPJ", "");
                    cmd.Parameters.AddWithValue("VALOR_CANCELADO", 0);
                    cmd.Parameters.AddWithValue("FUNDO_CAIXA", 0);
                    cmd.Parameters.AddWithValue("SANGRIA", 0);
                    cmd.Parameters.AddWithValue("ACRES_PERC_OU_VALOR", "");
                    cmd.Parameters.AddWithValue("ORDEM_ACRESCIMO", 0);
                    cmd.Parameters.AddWithValue("DESC_PERC_OU_VALOR", "");
                    cmd.Parameters.AddWithValue("ORDEM_DESCONTO", 0);
                    cmd.Parameters.AddWithValue("NOME_CLIENTE",  "");
                    cmd.Parameters.AddWithValue("SERIAL_IF", "");
                    cmd.Parameters.AddWithValue("MF_ADICIONAL", "");
                    cmd.Parameters.AddWithValue("MODELO_ECF", "");
                    cmd.Parameters.AddWithValue("NUMERO_USUARIO",0);
                    cmd.Parameters.AddWithValue("OBSERVACAO", "");
                    // Insert and commit inside the try; a failure shows the exception, and the
                    // receipt still goes ahead.
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    conn.Close();
                }
            }
            else
            {
                // When credit covered the sale or nothing was owed, TOTAL_RECEBIDO is kept only if
                // cash arrived with nothing owed or a cheque or card amount exists. Otherwise it
                // is zeroed, so the payment row and the receipt carry no amount.
                if (SALDO_DEVIDO == 0 && Variaveis_Globais.RECEBE_DINHEIRO > 0) { }
                else
                {
                    if (Variaveis_Globais.RECEBE_CHEQUE > 0 || Variaveis_Globais.RECEBE_CARTAO > 0) { }
                    else
                    {
                        Variaveis_Globais.TOTAL_RECEBIDO = 0;
                    }
                }
            }
            
            // Takes the row of the current cell, which the click that enabled this button made
            // current.
            int seq = dataGridView_vendidos.CurrentCell.RowIndex;
            string SEQ = Convert.ToString(dataGridView_vendidos.Rows[seq].Cells["SEQUENCIAL"].Value.ToString());
            DateTime DATA_COMPRA = Convert.ToDateTime(Convert.ToString(dataGridView_vendidos.Rows[seq].Cells["DATA_COMPRA"].Value.ToString()));
            // Prints the receipt, flags the sale paid and records the payment, passing the
            // received total rather than the amount owed.
            Atualiza_Um_Convenio_Selecionado(SEQ, DATA_COMPRA, ID_CLIENTE, Variaveis_Globais.TOTAL_RECEBIDO);
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
            // The labels are cleared and the grids reloaded, so the settled sale drops out of the
            // unpaid list.
            tx_credito.Text = "";
            lbl_total.Text = "";
            lbl_selecionado.Text = "";
            dataGridView_compras.DataSource = null;
            Preenche_Datagrid();
            Calcular_Valor_Devido();
            //=================== backup =========================================
            MessageBox.Show("Como houve movimentação de valores de Convênio, é aconselhável fazer backup", "Backup aconselhável", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Form_backup recebe = new Form_backup("CONVENIO");
            recebe.ShowDialog();
            recebe.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Prints a receipt for one sale while flagging it paid and recording the payment. The
        /// order is fixed: header and account data, column titles, status update and item lines,
        /// payment row, payment-method lines, footer.
        /// </summary>
        private void Atualiza_Um_Convenio_Selecionado(string SEQ, DateTime DATA_COMPRA, int ID_CLIENTE, decimal VALOR_DA_CONTA)
        {
            string ConvNOME = "";
            string ConvENDERECO = "";
            string ConvNUMERO_CASA = "";
            string ConvCOMPLEMENTO = "";
            string ConvBAIRRO = "";
            string ConvCIDADE = "";
            string ConvESTADO = "";
            string ConvCEP = "";
            string ConvTELEFONE = "";
            string ConvCONTATO = "";
            Class_Rotinas rot = new Class_Rotinas();

            // Loads the account's name and address into the out variables; empty fields are
            // skipped in the printout below.
            rot.Pega_Dados_do_Convenio(ID_CLIENTE, out ConvNOME, out ConvENDERECO, out ConvNUMERO_CASA, out ConvCOMPLEMENTO,
                  out ConvBAIRRO, out ConvCIDADE, out ConvESTADO, out ConvCEP, out ConvTELEFONE, out ConvCONTATO);
            // The header comes first because it opens the printout and fetches a new report
            // number.
            cabecalho("RECIBO");
            // The compress command is sent as a line of its own before the body.
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, Variaveis_Globais.COMANDO_COMPRIME, 2);
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "NOME:" + ConvNOME, 1);
            if (ConvENDERECO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "ENDERECO:" + ConvENDERECO + ", " + ConvNUMERO_CASA, 1);
            }
            if (ConvCOMPLEMENTO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "COMPLEMENTO: " + ConvCOMPLEMENTO, 1);
            }
            if (ConvBAIRRO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "BAIRRO: " + ConvBAIRRO, 1);
            }
            if (ConvCIDADE.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CIDADE: " + ConvCIDADE + " - " + ConvESTADO, 1);
            }
            if (ConvCEP.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CEP: " + ConvCEP, 1);
            }
            if (ConvTELEFONE.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "TELEFONE: " + ConvTELEFONE, 1);
            }
            if (ConvCONTATO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CONTATO: " + ConvCONTATO, 1);
            }
            //===================================================================
            if (VALOR_DA_CONTA > 0)
            {
                // Column titles are printed only when an amount was received; the three layouts
                // cover the Windows printer, a 48-column printer and any other width.
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Sequencial Data           Devido        Valor" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else if (Variaveis_Globais.TOTAL_COLUNAS == 48)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Sequencial Data            Devido          Valor" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Sequencial Data                Valor pago" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
            }
            //=============================================================
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            trans = conn.BeginTransaction();
            // Flags the whole sale paid for this account and sequencial, whatever VALOR_DA_CONTA
            // is; this path never lowers VALOR_DEVIDO.
            cmd = new System.Data.OleDb.OleDbCommand("UPDATE TAB_CONVENIO_DETALHES SET STATUS_PAGO=1 where ID_CLIENTE =:ID_CLIENTE "
                + "AND SEQUENCIAL=:SEQUENCIAL", conn, trans);
            try
            {
                cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CLIENTE);
                cmd.Parameters.AddWithValue("SEQUENCIAL",  SEQ);
                cmd.ExecuteNonQuery();
                trans.Commit();
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    // Windows-printer line: sequencial padded to 11, short date to 15 and the
                    // amount right-aligned in 10, for 36 characters in all.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        SEQ.PadRight(11) + DATA_COMPRA.ToShortDateString().PadRight(15)  + string.Format("{0:N2}", VALOR_DA_CONTA).PadLeft(10), 1);
                }
                else
                {
                    // Other printers: sequencial padded to 12, then the date, two spaces and the
                    // amount right-aligned in 17.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        SEQ.PadRight(12) + DATA_COMPRA.ToShortDateString() + "  " + string.Format("{0:N2}", VALOR_DA_CONTA).PadLeft(17), 1);
                }
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao         Qte     Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else
                {
                    // Item titles for the lines that Pega_Lista_Venda prints next; the Windows
                    // layout drops the unit-price column.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao           Unit    Qte      Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                //imprime toda a venda naquela data============================================
                Pega_Lista_Venda(SEQ, DATA_COMPRA);

            }
            catch (Exception ex)
            {
                // Any failure in the update or in the printing shows the exception and rolls the
                // transaction back.
                MessageBox.Show(ex.ToString());
                trans.Rollback();
            }

            try
            {
                // Pega_Lista_Venda closes the connection in its finally block, so it is reopened
                // here. The payment row goes in its own transaction and is inserted even when the
                // status update above failed.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                //================= guarda o valor ======================================
                trans = conn.BeginTransaction();
                cmd = new System.Data.OleDb.OleDbCommand("insert into TAB_CONVENIO_PAGAMENTOS (ID_CONVENIO,SEQUENCIAL,VALOR_PAGO,DATA_PAGAMENTO,DATA_COMPRA) "
                    + "values(:ID_CONVENIO,:SEQUENCIAL,:VALOR_PAGO,:DATA_PAGAMENTO,:DATA_COMPRA) ", conn, trans);
                cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CLIENTE);
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQ);
                // VALOR_PAGO is the received amount passed in, and DATA_PAGAMENTO is the current
                // date and time, which the payments grid filters on.
                cmd.Parameters.AddWithValue("VALOR_PAGO", VALOR_DA_CONTA);
                cmd.Parameters.AddWithValue("DATA_PAGAMENTO", DateTime.Now);
                cmd.Parameters.AddWithValue("DATA_COMPRA", DATA_COMPRA);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            //============================================================
            if (Variaveis_Globais.RECEBE_DINHEIRO > 0)
            {
                // A 9-character label followed by the amount padded to TOTAL_COLUNAS - 9 fills the
                // line exactly, giving a 39-character amount field on a 48-column printer.
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Dinheiro "+string.Format("{0:N2}", Variaveis_Globais.RECEBE_DINHEIRO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS-9), 1);
            }
            if (Variaveis_Globais.RECEBE_CHEQUE > 0)
            {
                // The RECEBE_CHEQUE amount is printed under the label Pix.
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Pix      "+string.Format("{0:N2}", Variaveis_Globais.RECEBE_CHEQUE).PadLeft(Variaveis_Globais.TOTAL_COLUNAS-9), 1);
            }
            if (Variaveis_Globais.RECEBE_CARTAO > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Cartao   " + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CARTAO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS-9), 1);
            }

            // The vendor line appears only when commission is enabled and a vendor name is set.
            if (Variaveis_Globais.CALCULA_COMISSAO == 1 && Variaveis_Globais.NOME_VENDEDOR.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                   "VENDEDOR " + Variaveis_Globais.NOME_VENDEDOR, 1);
            }
            // The footer closes the receipt.
            Class_CupomNF.rodape("RELATORIO");
        }


        //==========================================================================
        //>>>>>>>>>>>> Recebe valor do convenio 
        //==========================================================================
        private void butt_receber_Click(object sender, EventArgs e)
        {
            // Receives payment against everything the account owes: Atualiza_Um_Convenio spends
            // the money from the dialog plus any existing credit over the unpaid rows, oldest
            // first.
            if (tx_convenio.Text.Length < 3)
            {
                MessageBox.Show("Nenhum convênio selecionado.", "Nenhum convênio selecionado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int ID_CLIENTE = 0;
            ID_CLIENTE = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
            // An unreachable printer closes the form before any money is recorded.
            if (Variaveis_Globais.MARCA_IMPRESSORA != "NENHUMA")
            {
                if (Class_CupomNF.verifica_inicializa_impressora_conectada() == 0)
                {
                    MessageBox.Show("IMPRESSORA NÃO ESTÁ LIGADA OU CONECTADA, OU A PORTA ESTÁ SENDO USADA POR IMPRESSORA PADRÃO WINDOWS.", "VERIFICAR IMPRESSORA.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Dispose();
                    return;
                }
            }
            //==================================================================
            decimal SALDO_DEVIDO  = 0;
            try
            {
                // Uses the total of all unpaid rows from lbl_total rather than the amount of a
                // single sale.
                SALDO_DEVIDO = Convert.ToDecimal(lbl_total.Text);
            }
            catch { }
            //==================================================================
            decimal TEM_CREDITO = 0;
            try
            {
                TEM_CREDITO = Convert.ToDecimal(tx_credito.Text);
            }
            catch { }
            Variaveis_Globais.RECEBE_NOME_CONVENIO = tx_convenio.Text;
            decimal valorrestante = 0;
            // Same dialog rule as for one sale: owed 150 with credit 40 asks for 110, and if the
            // credit reaches the total, no dialog is shown.
            if (SALDO_DEVIDO == 0 || (SALDO_DEVIDO - TEM_CREDITO > 0))
            {
                if (SALDO_DEVIDO > 0)
                {
                    valorrestante = SALDO_DEVIDO - TEM_CREDITO;
                }
                else
                {
                    valorrestante = 0;
                }
                Form_Recebe recebe1 = new Form_Recebe(valorrestante.ToString(), "RECEBIMENTO DE CONVENIO");
                recebe1.ShowDialog();
                GC.Collect();
                if (Variaveis_Globais.RESULTADO_RECEBIMENTO == "CANCELADO")
                {
                    return;
                }
            }

            //========== guarda na tab dos caixas =============================
            if (SALDO_DEVIDO > 0 && SALDO_DEVIDO > TEM_CREDITO)
            {
                // Logs the money in the cash table only when the total exceeds the credit, using
                // the same column set as the single-sale receipt.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                try
                {
                    trans = conn.BeginTransaction();
                    cmd = new System.Data.OleDb.OleDbCommand("insert into TAB_LOG_VENDA_CAIXA "
                        + "(SEQUENCIAL,RZ,PDV,CRZ,COO,CCF,CRO,VALOR_VENDA,DINHEIRO,CHEQUE,"
                        + "CARTAO,COD_CARTAO,POS,CONVENIO,COD_CONVENIO,ACRESCIMOS,DESCONTOS,"
                        + "TROCO,DATA_HORA,DATA,OPERADOR,VENDEDOR,CANCELADO,CPF_CNPJ,"
                        + "VALOR_CANCELADO,FUNDO_CAIXA,SANGRIA,ACRES_PERC_OU_VALOR,"
                        + "ORDEM_ACRESCIMO,DESC_PERC_OU_VALOR,ORDEM_DESCONTO,NOME_CLIENTE,"
                        + "SERIAL_IF,MF_ADICIONAL,MODELO_ECF,NUMERO_USUARIO,OBSERVACAO) values"
                        + "(:SEQUENCIAL,:RZ,:PDV,:CRZ,:COO,:CCF,:CRO,:VALOR_VENDA,:DINHEIRO,:CHEQUE,"
                        + ":CARTAO,:COD_CARTAO,:POS,:CONVENIO,:COD_CONVENIO,:ACRESCIMOS,:DESCONTOS,"
                        + ":TROCO,:DATA_HORA,:DATA,:OPERADOR,:VENDEDOR,:CANCELADO,:CPF_CNPJ,"
                        + ":VALOR_CANCELADO,:FUNDO_CAIXA,:SANGRIA,:ACRES_PERC_OU_VALOR,"
                        + ":ORDEM_ACRESCIMO,:DESC_PERC_OU_VALOR,:ORDEM_DESCONTO,:NOME_CLIENTE,"
                        + ":SERIAL_IF,:MF_ADICIONAL,:MODELO_ECF,:NUMERO_USUARIO,:OBSERVACAO) ", conn, trans);
                    cmd.Parameters.AddWithValue("SEQUENCIAL", 0);
                    cmd.Parameters.AddWithValue("RZ", 0);
                    cmd.Parameters.AddWithValue("PDV", Variaveis_Globais.NUMERO_PDV);
                    cmd.Parameters.AddWithValue("CRZ", 0);
                    cmd.Parameters.AddWithValue("COO", 0);
                    cmd.Parameters.AddWithValue("CCF", 0);
                    cmd.Parameters.AddWithValue("CRO", 0);
                    cmd.Parameters.AddWithValue("VALOR_VENDA", 0);
                    if (Variaveis_Globais.RECEBE_DINHEIRO > 0)
                    {
                        cmd.Parameters.AddWithValue("DINHEIRO", Variaveis_Globais.RECEBE_DINHEIRO - Variaveis_Globais.TROCO);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("DINHEIRO", Variaveis_Globais.RECEBE_DINHEIRO);
                    }
                    cmd.Parameters.AddWithValue("CHEQUE", Variaveis_Globais.RECEBE_CHEQUE);
                    cmd.Parameters.AddWithValue("CARTAO", Variaveis_Globais.RECEBE_CARTAO);
                    cmd.Parameters.AddWithValue("COD_CARTAO", Variaveis_Globais.RECEBE_COD_CARTAO);
                    cmd.Parameters.AddWithValue("POS", 0);
                    cmd.Parameters.AddWithValue("CONVENIO", 0);
                    cmd.Parameters.AddWithValue("COD_CONVENIO", 0);
                    cmd.Parameters.AddWithValue("ACRESCIMOS", 0);
                    cmd.Parameters.AddWithValue("DESCONTOS", 0);
                    cmd.Parameters.AddWithValue("TROCO", Variaveis_Globais.TROCO);
                    cmd.Parameters.AddWithValue("DATA_HORA", DateTime.Now);
                    cmd.Parameters.AddWithValue("DATA", DateTime.Now.Date);
                    cmd.Parameters.AddWithValue("OPERADOR", Variaveis_Globais.CODIGO_OPERADOR);
                    cmd.Parameters.AddWithValue("VENDEDOR", 0);
                    cmd.Parameters.AddWithValue("CANCELADO", 0);
                    cmd.Parameters.AddWithValue("CPF_CNPJ", "");
                    cmd.Parameters.AddWithValue("VALOR_CANCELADO", 0);
                    cmd.Parameters.AddWithValue("FUNDO_CAIXA", 0);
                    cmd.Parameters.AddWithValue("SANGRIA", 0);
                    cmd.Parameters.AddWithValue("ACRES_PERC_OU_VALOR", "");
                    cmd.Parameters.AddWithValue("ORDEM_ACRESCIMO", 0);
                    cmd.Parameters.AddWithValue("DESC_PERC_OU_VALOR", "");
                    cmd.Parameters.AddWithValue("ORDEM_DESCONTO", 0);
                    cmd.Parameters.AddWithValue("NOME_CLIENTE", "");
                    cmd.Parameters.AddWithValue("SERIAL_IF", "");
                    cmd.Parameters.AddWithValue("MF_ADICIONAL", "");
                    cmd.Parameters.AddWithValue("MODELO_ECF", "");
                    cmd.Parameters.AddWithValue("NUMERO_USUARIO", 0);
                    cmd.Parameters.AddWithValue("OBSERVACAO", "");
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    conn.Close();
                }
            }
            else
            {
                // Same rule as the single-sale path for keeping TOTAL_RECEBIDO when no cash row
                // was written.
                if (SALDO_DEVIDO == 0 && Variaveis_Globais.RECEBE_DINHEIRO > 0) { }
                else
                {
                    if (Variaveis_Globais.RECEBE_CHEQUE > 0 || Variaveis_Globais.RECEBE_CARTAO > 0) { }
                    else
                    {
                        Variaveis_Globais.TOTAL_RECEBIDO = 0;
                    }
                }
            }
            // An id of zero, that is a label starting with 000, settles every account in turn.
            if (ID_CLIENTE == 0)
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                trans = conn.BeginTransaction();
                // Lists every account, so each one can be checked for unpaid rows.
                cmd = new System.Data.OleDb.OleDbCommand("select * from TAB_CONVENIO order by ID", conn, trans);
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da.Fill(dt);
                trans.Commit();

                foreach (var linha in dt.Rows)
                {
                    // Each account's id replaces ID_CLIENTE for the steps below.
                    ID_CLIENTE = Convert.ToInt32(((System.Data.DataRow)linha)["ID"].ToString());
                    //==================== pega somatória de tudo que ele deve ======
                    trans = conn.BeginTransaction();
                    string strSql = "";
                    // Unpaid detail rows of that account, bound to dataGridView_vendidos because
                    // Atualiza_Um_Convenio reads its rows from that grid.
                    strSql = "SELECT * FROM TAB_CONVENIO_DETALHES WHERE STATUS_PAGO=0 AND ID_CLIENTE=:ID_CLIENTE";
                    cmd = new System.Data.OleDb.OleDbCommand(strSql, conn, trans);
                    cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CLIENTE);
                    System.Data.DataTable tabela = null;
                    try
                    {
                        tabela = new System.Data.DataTable();
                        System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(cmd);
                        da1.Fill(tabela);
                        trans.Commit();
                        dataGridView_vendidos.DataSource = tabela;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        // The connection is closed after each account's query.
                        conn.Close();
                    }
                    // Sums VALOR_DEVIDO over the account's rows to decide whether it owes
                    // anything.
                    decimal soma = 0;
                    decimal porCompra = 0;
                    foreach (var linha1 in tabela.Rows)
                    {
                        porCompra = Convert.ToDecimal(((System.Data.DataRow)linha1)["VALOR_DEVIDO"].ToString());
                        soma = soma + porCompra;
                    }
                    // Payment fields are zeroed before each account, so these receipts print no
                    // cash, Pix, card, convenio or change lines.
                    Variaveis_Globais.RECEBE_DINHEIRO = 0;
                    Variaveis_Globais.RECEBE_CHEQUE = 0;
                    Variaveis_Globais.RECEBE_CARTAO = 0;
                    Variaveis_Globais.RECEBE_CONVENIO = 0;
                    Variaveis_Globais.TROCO = 0;
                    // Only accounts with a positive debt get a receipt, and each is passed
                    // TOTAL_RECEBIDO with no credit.
                    if (soma > 0)
                    {
                        Atualiza_Um_Convenio(ID_CLIENTE, Variaveis_Globais.TOTAL_RECEBIDO, 0);
                    }
                }
            }
            else
            {
                // Single account: the credit read from tx_credito joins the received money in the
                // pool.
                Atualiza_Um_Convenio(ID_CLIENTE, Variaveis_Globais.TOTAL_RECEBIDO, TEM_CREDITO);
            }
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
            tx_credito.Text = "";
            lbl_total.Text = "";
            lbl_selecionado.Text = "";
            dataGridView_compras.DataSource = null;
            Preenche_Datagrid();
            Calcular_Valor_Devido();
            //=================== backup =========================================
            MessageBox.Show("Como houve movimentação de valores de Convênio, é aconselhável fazer backup", "Backup aconselhável", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Form_backup recebe = new Form_backup("CONVENIO");
            recebe.ShowDialog();
            recebe.Dispose();
            GC.Collect();
        }

        //===================================================================
        //=>>>>>>>> Quitar ou Caucionar os valores dos convênios
        //================================================================

        private void Atualiza_Um_Convenio(int ID_CLIENTE, decimal VALOR_DA_CONTA, decimal TEM_CREDITO)
        {
            // Spends the money received plus any credit over the unpaid rows in
            // dataGridView_vendidos, which must already hold this account's rows, and prints a
            // receipt as it goes. Each row is either paid in full and flagged, or partly paid by
            // lowering VALOR_DEVIDO, and each gets a payment row; whatever is left becomes the
            // account's credit.
            string ConvNOME = "";
            string ConvENDERECO = "";
            string ConvNUMERO_CASA = "";
            string ConvCOMPLEMENTO = "";
            string ConvBAIRRO = "";
            string ConvCIDADE = "";
            string ConvESTADO = "";
            string ConvCEP = "";
            string ConvTELEFONE = "";
            string ConvCONTATO = "";
            Class_Rotinas rot = new Class_Rotinas();
            
            // Account data for the receipt heading; only non-empty fields are printed.
            rot.Pega_Dados_do_Convenio(ID_CLIENTE,out ConvNOME, out ConvENDERECO, out ConvNUMERO_CASA, out ConvCOMPLEMENTO,
                   out ConvBAIRRO, out ConvCIDADE, out ConvESTADO, out ConvCEP, out ConvTELEFONE, out ConvCONTATO);
            cabecalho("RECIBO");
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, Variaveis_Globais.COMANDO_COMPRIME, 2);
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "NOME:" + ConvNOME, 1);
            if (ConvENDERECO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "ENDERECO:" + ConvENDERECO + ", " + ConvNUMERO_CASA, 1);
            }
            if (ConvCOMPLEMENTO.Length > 0)
            { 
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "COMPLEMENTO: " + ConvCOMPLEMENTO, 1);
            }
            if (ConvBAIRRO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "BAIRRO: " + ConvBAIRRO, 1);
            }
            if (ConvCIDADE.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CIDADE: " + ConvCIDADE + " - " + ConvESTADO, 1);
            }
            if (ConvCEP.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CEP: " + ConvCEP, 1);
            }
            if (ConvTELEFONE.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "TELEFONE: " + ConvTELEFONE, 1);
            }
            if (ConvCONTATO.Length > 0)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "CONTATO: " + ConvCONTATO, 1);
            }
            //===================================================================
            if (VALOR_DA_CONTA > 0)
            {
                // The Quitados heading and the column titles print only when money was received;
                // with credit alone, the paid rows still print, just without titles.
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "Quitados:", 1);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        "Sequen Data                  Devido     Valor", 1);
                }
                else if (Variaveis_Globais.TOTAL_COLUNAS == 48)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        "Sequencial Data            Devido           Pago", 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                       "Sequencial Data                Valor devido   Valor pago", 1);
                }
            }
            // The connection stays open across the loop below, and every step opens and commits
            // its own transaction on it.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }

            // Money and credit form one pool, so 100 received with 20 of credit gives 120 to
            // spend.
            decimal valoracobrar = VALOR_DA_CONTA + TEM_CREDITO;
            decimal totalquitado = 0;
            DateTime DTformatada = DateTime.Now.Date;

            // Rows are taken in grid order, which is purchase-date order from the fill query. With
            // 120 to spend over rows owing 50, 40 and 60, the first two are paid in full, leaving
            // 30, and the third drops to 30 owed with a payment of 30.
            foreach (DataGridViewRow row in dataGridView_vendidos.Rows)
            {
                decimal valor_devedor = Convert.ToDecimal(row.Cells["VALOR_DEVIDO"].Value.ToString());
                // A row is paid in full when its debt fits in what is left; a row owing zero
                // always fits, so it is flagged paid with a zero payment even after the pool is
                // spent.
                if (valor_devedor <= valoracobrar)
                {
                    // Subtracted first; the remainder decides how the following rows are handled.
                    valoracobrar = valoracobrar - valor_devedor;
                    trans = conn.BeginTransaction();
                    // Flags this sale paid for this account, with one transaction per row.
                    cmd = new System.Data.OleDb.OleDbCommand("UPDATE TAB_CONVENIO_DETALHES SET STATUS_PAGO=1 where ID_CLIENTE =:ID_CLIENTE "
                    + "AND SEQUENCIAL=:SEQUENCIAL", conn, trans);
                    try
                    {
                        cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CLIENTE);
                        Int32 seqconvenio = Convert.ToInt32(row.Cells["SEQUENCIAL"].Value.ToString());
                        cmd.Parameters.AddWithValue("SEQUENCIAL", seqconvenio);
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                        //================ calcula valores para impressão ===========================================
                        string TagSeq = Convert.ToString(row.Cells["SEQUENCIAL"].EditedFormattedValue);
                        // Print values come from EditedFormattedValue, the cell text after the
                        // column format: the date in the general date-time pattern and the amounts
                        // as N2.
                        string dt = Convert.ToString(row.Cells["DATA_COMPRA"].EditedFormattedValue);
                        // The formatted date is parsed back for the payment row, so its
                        // DATA_COMPRA keeps the date and minutes but no seconds.
                        DTformatada = Convert.ToDateTime(dt);
                        // Both print columns come from VALOR_DEVIDO, so a fully paid row shows the
                        // same amount as owed and as paid.
                        string Tagqtdval = Convert.ToString(row.Cells["VALOR_DEVIDO"].EditedFormattedValue);
                        string Tagqtddev = Convert.ToString(row.Cells["VALOR_DEVIDO"].EditedFormattedValue);
                        // Adds the formatted N2 text, so the running total is built from the
                        // amounts as printed.
                        totalquitado = totalquitado + Convert.ToDecimal(Tagqtddev);

                        if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                        {
                            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                                           TagSeq.PadRight(7) + dt.PadRight(18) + Tagqtdval.PadLeft(10) + Tagqtddev.PadLeft(10), 1);
                        }
                        else
                        {
                            // Widths: 12 for the sequencial, 18 for the date, then two amount
                            // fields of (TOTAL_COLUNAS - 30) / 2 each, which gives 9 and 9 on a
                            // 48-column printer and 48 in all.
                            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            TagSeq.PadRight(12) + dt.PadRight(18) + Tagqtdval.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2) + Tagqtddev.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2), 1);
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the exception is shown and the update is rolled back; the
                        // payment insert below still runs.
                        MessageBox.Show(ex.ToString());
                        trans.Rollback();
                    }
                    try
                    {
                        //================= guarda o valor ======================================
                        trans = conn.BeginTransaction();
                        // Records the row's full debt as paid.
                        cmd = new System.Data.OleDb.OleDbCommand("insert into TAB_CONVENIO_PAGAMENTOS (ID_CONVENIO,SEQUENCIAL,VALOR_PAGO,DATA_PAGAMENTO,DATA_COMPRA) "
                            + "values(:ID_CONVENIO,:SEQUENCIAL,:VALOR_PAGO,:DATA_PAGAMENTO,:DATA_COMPRA) ", conn, trans);
                        cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CLIENTE);
                        Int32 seqconvenio = Convert.ToInt32(row.Cells["SEQUENCIAL"].Value.ToString());
                        cmd.Parameters.AddWithValue("SEQUENCIAL", seqconvenio);
                        cmd.Parameters.AddWithValue("VALOR_PAGO", valor_devedor);
                        cmd.Parameters.AddWithValue("DATA_PAGAMENTO", DateTime.Now);
                        cmd.Parameters.AddWithValue("DATA_COMPRA", DTformatada);
                        cmd.ExecuteNonQuery();
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
                else
                {
                    // A row larger than what is left is paid in part, but only while something
                    // remains in the pool.
                    if (valoracobrar > 0)
                    {
                        trans = conn.BeginTransaction();
                        cmd = new System.Data.OleDb.OleDbCommand("UPDATE TAB_CONVENIO_DETALHES SET VALOR_DEVIDO=:VALOR_DEVIDO "
                        + "where ID_CLIENTE=:ID_CLIENTE AND SEQUENCIAL=:SEQUENCIAL", conn, trans);
                        try
                        {
                            // New balance of the row: owing 60 with 30 left gives 30 still owed.
                            decimal valor = valor_devedor - valoracobrar;
                            Int32 seqconvenio = Convert.ToInt32(row.Cells["SEQUENCIAL"].Value.ToString()); 
                            cmd.Parameters.AddWithValue("VALOR_DEVIDO",valor); 
                            cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CLIENTE);
                            cmd.Parameters.AddWithValue("SEQUENCIAL", seqconvenio);
                            cmd.ExecuteNonQuery();
                            trans.Commit();
                            //================ calcula valores para impressão ===========================================
                            string TagSeq = Convert.ToString(row.Cells["SEQUENCIAL"].EditedFormattedValue);
                            string dt = Convert.ToString(row.Cells["DATA_COMPRA"].EditedFormattedValue);
                            string Tagqtdval = Convert.ToString(row.Cells["VALOR_DEVIDO"].EditedFormattedValue);
                            // Only the part actually spent is added to the total and printed as
                            // paid.
                            totalquitado = totalquitado + valoracobrar;
                            string Tagqtddev = string.Format("{0:N2}", valoracobrar);
                            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                            {
                                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                                    TagSeq.PadRight(7) + dt.PadRight(18) + Tagqtdval.PadLeft(10) + Tagqtddev.PadLeft(10), 1);
                            }
                            else
                            {
                                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            TagSeq.PadRight(12) + dt.PadRight(18) + Tagqtdval.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2) + Tagqtddev.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2), 1);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            trans.Rollback();
                        }
                        try
                        {
                            //================= guarda o valor ======================================
                            trans = conn.BeginTransaction();
                            cmd = new System.Data.OleDb.OleDbCommand("insert into TAB_CONVENIO_PAGAMENTOS (ID_CONVENIO,SEQUENCIAL,VALOR_PAGO,DATA_PAGAMENTO,DATA_COMPRA) "
                                + "values(:ID_CONVENIO,:SEQUENCIAL,:VALOR_PAGO,:DATA_PAGAMENTO,:DATA_COMPRA) ", conn, trans);
                            cmd.Parameters.AddWithValue("ID_CONVENIO", ID_CLIENTE);
                            Int32 seqconvenio = Convert.ToInt32(row.Cells["SEQUENCIAL"].Value.ToString());
                            cmd.Parameters.AddWithValue("SEQUENCIAL", seqconvenio);
                            // The payment row records the part spent, not the row's debt.
                            cmd.Parameters.AddWithValue("VALOR_PAGO", valoracobrar);
                            cmd.Parameters.AddWithValue("DATA_PAGAMENTO", DateTime.Now);
                            cmd.Parameters.AddWithValue("DATA_COMPRA", DTformatada);
                            cmd.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                        // The pool is now empty, so later rows with a debt skip this branch and
                        // stay untouched.
                        valoracobrar = 0;
                    }
                }
            }
            //>>>>>> calcula troco e credito
            decimal troco = 0;
            // Whatever the rows did not absorb is kept, so 150 spent over rows of 50 and 40 leaves
            // 60.
            if (valoracobrar > 0)
            {
                troco = valoracobrar;
            }
            else
            {
                troco = 0;
            }
            trans = conn.BeginTransaction();
            // CREDITO is overwritten, not added to. The old credit was already put into the pool,
            // so the new value is the full remaining balance, which is zero when everything was
            // spent.
            cmd = new System.Data.OleDb.OleDbCommand("UPDATE TAB_CONVENIO SET CREDITO=:CREDITO where ID=:ID", conn, trans);
            try
            {
                cmd.Parameters.AddWithValue("CREDITO", troco);
                cmd.Parameters.AddWithValue("ID", ID_CLIENTE);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                trans.Rollback();
            }
            if (VALOR_DA_CONTA > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    // TOTAL_COLUNAS - 11 spaces plus 11 underscores make a rule that ends at the
                    // right margin.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Normal, "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 11) + "___________", 1);
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Italic,
                        Variaveis_Globais.COMANDO_EXPANDE + string.Format("{0:N2}", totalquitado) + Variaveis_Globais.COMANDO_COMPRIME, 1);
                    // On the Windows printer this label prints three points larger than the body
                    // text.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Left, FontStyles.Normal,
                       "Pagos da forma:", 1);
                    
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 11) + "___________", 1);
                    // The total is right-aligned to the full line width.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    string.Format("{0:N2}", totalquitado).PadLeft(Variaveis_Globais.TOTAL_COLUNAS), 1);
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Pagos da forma:", 1);
                }
            }
            // The credit used in this receipt, shown only when some existed.
            if (TEM_CREDITO > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE+3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Credito" + string.Format("{0:N2}", TEM_CREDITO).PadLeft(15), 1);

                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Credito  " + string.Format("{0:N2}", TEM_CREDITO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS-9), 1);

                }
            }
            if (Variaveis_Globais.RECEBE_DINHEIRO > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Dinheiro" + string.Format("{0:N2}", Variaveis_Globais.RECEBE_DINHEIRO).PadLeft(15), 1);

                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Dinheiro " + string.Format("{0:N2}", Variaveis_Globais.RECEBE_DINHEIRO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 9), 1);

                }
            }
            if (Variaveis_Globais.RECEBE_CHEQUE > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    // As in the single-sale receipt, the cheque amount is labelled Pix.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Pix" + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CHEQUE).PadLeft(15), 1);

                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Pix      " + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CHEQUE).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 9), 1);

                }
            }
            if (Variaveis_Globais.RECEBE_CARTAO > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Cartao   " + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CARTAO).PadLeft(15), 1);

                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Cartao   " + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CARTAO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 9), 1);

                }
            }
            // A convenio payment line pairs the stored account text with the amount.
            if (Variaveis_Globais.RECEBE_CONVENIO > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    string TagNome = Variaveis_Globais.RECEBE_NOME_CONVENIO;
                    // The Windows layout cuts the name to 35 characters and pads it to 35, leaving
                    // 10 for the amount.
                    if (TagNome.Length > 35)
                    {
                        TagNome = TagNome.Substring(0, 35);
                    }
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        TagNome.PadRight(35) + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CONVENIO).PadLeft(10),1);
                }
                else
                {
                    // Names under 40 characters are padded to 40, longer ones are cut to 30, and
                    // the amount fills the rest of the line.
                    if (Variaveis_Globais.RECEBE_NOME_CONVENIO.Length < 40)
                    {
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.RECEBE_NOME_CONVENIO.PadRight(40) + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CONVENIO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 40), 1);
                    }
                    else
                    {
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.RECEBE_NOME_CONVENIO.Substring(0, 30) + string.Format("{0:N2}", Variaveis_Globais.RECEBE_CONVENIO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 30), 1);
                    }

                }
            }
            // Change handed back, as set by the payment dialog.
            if (Variaveis_Globais.TROCO > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Troco" + string.Format("{0:N2}", Variaveis_Globais.TROCO).PadLeft(15), 1);

                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Troco    " + string.Format("{0:N2}", Variaveis_Globais.TROCO).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 9), 1);

                }
            }
            // The leftover stored as credit is printed as the new credit.
            if (troco > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Normal
                        , "Novo credito" + string.Format("{0:N2}", troco).PadLeft(15), 1);

                }
                else
                {
                    // The label is 12 characters long, so the amount is padded to TOTAL_COLUNAS -
                    // 12 to fill the line.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal
                        , "Novo credito" + string.Format("{0:N2}", troco).PadLeft(Variaveis_Globais.TOTAL_COLUNAS-12), 1);

                }
            }
            if (Variaveis_Globais.CALCULA_COMISSAO == 1 && Variaveis_Globais.NOME_VENDEDOR.Length > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Left, FontStyles.Normal,
                       "VENDEDOR " + Variaveis_Globais.NOME_VENDEDOR, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                   "VENDEDOR " + Variaveis_Globais.NOME_VENDEDOR, 1);
                }
            }
            // Closes the receipt.
            Class_CupomNF.rodape("");
        }

        //===================================================================
        //=>>>>>>>> fim  
        //= ===============================================================
        private void Form_Caixa_Recebe_Convenio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the explicit Close calls: the connection is closed if
            // still open and the printer port is released, so neither stays held after the form is
            // gone.
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
            Class_CupomNF.fecha_porta_impressora();
        }

        //======================================================================
        //============ rótulo do cupom ==========================================
        //==================================================================
        public void cabecalho(string CABEC)
        {
            // Prints the opening of every receipt or report. The brand-specific compress and
            // expand setup runs first and a printout is marked open. Then come a blank line, a
            // dashed rule, the title, a line with date, time and report number, another rule, and
            // the date.
            Variaveis_Globais.Comprime_Expande(Variaveis_Globais.MARCA_IMPRESSORA);
            // Marks a printout as open in the shared state.
            Variaveis_Globais.CUPOM_ABERTO = true;
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, "", 1);
            string texto = "";
            // PadLeft on an empty string with '-' gives a rule exactly TOTAL_COLUNAS long, so 48
            // dashes on a 48-column printer.
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, texto.PadLeft(Variaveis_Globais.TOTAL_COLUNAS, '-'), 1);
            //================= pergunta sequencial ============================
            
            int CRZ = 0;
            int CRO = 0;
            int CRO_FISICA = 0;
            // Gera_Sequencial in RELATORIO mode returns its counters through out parameters; only
            // CRO is used, as the report number.
            Class_CupomNF.Gera_Sequencial("RELATORIO", out CRZ, out CRO, out CRO_FISICA);
            //==================================================================
            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
            {
                // RECIBO gives the receipt title; any other value gives the report title.
                if (CABEC == "RECIBO")
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Center, FontStyles.Italic,
                        Variaveis_Globais.COMANDO_EXPANDE + "R E C I B O" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Center, FontStyles.Italic,
                        Variaveis_Globais.COMANDO_EXPANDE + "R E L A T O R I O" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
            }
            else
            {
                // On other printers the text is left-aligned, so leading spaces push the expanded
                // title toward the centre.
                if (CABEC == "RECIBO")
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_EXPANDE + "      R E C I B O" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_EXPANDE + "       R E L A T O R I O" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
            }
            // The report number is also kept in the global SEQUENCIAL.
            Variaveis_Globais.SEQUENCIAL = CRO;
            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
            {
                if (Variaveis_Globais.TOTAL_COLUNAS == 48)
                {
                    // CRO.ToString("00000") pads the number to five digits, so 42 prints as REL
                    // 00042.
                    texto = "--" + DateTime.Today.ToShortDateString() + "--" + DateTime.Now.ToShortTimeString() + "---" +
                        Variaveis_Globais.COMANDO_EXPANDE + "REL " + CRO.ToString("00000") + Variaveis_Globais.COMANDO_COMPRIME;
                }
                else
                {
                    texto = "--" + DateTime.Today.ToShortDateString() + "--" + DateTime.Now.ToShortTimeString() + "---" +
                      Variaveis_Globais.COMANDO_EXPANDE + "REL " + CRO.ToString("00000") + Variaveis_Globais.COMANDO_COMPRIME;
                }
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, texto, 1);
                texto = "-";
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, texto.PadRight(Variaveis_Globais.TOTAL_COLUNAS, '-'), 1);
            }
            else
            {
                if (Variaveis_Globais.TOTAL_COLUNAS == 48)//prá configurar o recibo de convenio
                {
                    // Rule, date, time and report number on one line, with a shorter dash run than
                    // the other width.
                    texto = "----" + DateTime.Today.ToShortDateString() + "----" + DateTime.Now.ToShortTimeString() + "-----" +
                        Variaveis_Globais.COMANDO_EXPANDE + " REL " + CRO.ToString("00000") + Variaveis_Globais.COMANDO_COMPRIME;
                }
                else
                {
                    // Longer dash run before the report number for printers that are not 48
                    // columns wide.
                    texto = "----" + DateTime.Today.ToShortDateString() + "----" + DateTime.Now.ToShortTimeString() + "-------------" +
                        Variaveis_Globais.COMANDO_EXPANDE + " REL " + CRO.ToString("00000") + Variaveis_Globais.COMANDO_COMPRIME;
                }
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, texto, 1);
                texto = "-";
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, texto.PadRight(Variaveis_Globais.TOTAL_COLUNAS, '-'), 1);
            }
            // Last header line: the date in expanded print.
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                Variaveis_Globais.COMANDO_EXPANDE + "DATA: " + DateTime.Now.ToShortDateString() + Variaveis_Globais.COMANDO_COMPRIME, 1);
        }

        //======================================================================
        //============ Imprime Recibo uma venda a venda ========================
        //==================================================================
        private void butt_imprime_cupom_selecionado_Click(object sender, EventArgs e)
        {
            // Prints the items of the selected unpaid sale as a report without changing any data.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Only a serial printer is initialised again before printing.
            if (Variaveis_Globais.INTERFACE_IMPRESSORA == "SERIAL")
            {
                Class_CupomNF.verifica_inicializa_impressora_conectada();
            }
            cabecalho("RELATORIO");
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, tx_convenio.Text, 1);
            // The current cell's row gives the sale; this button is enabled by a click on that
            // grid.
            int seq = dataGridView_vendidos.CurrentCell.RowIndex;
            string SEQ = Convert.ToString(dataGridView_vendidos.Rows[seq].Cells["SEQUENCIAL"].Value.ToString());
            DateTime DATA_COMPRA = Convert.ToDateTime(Convert.ToString(dataGridView_vendidos.Rows[seq].Cells["DATA_COMPRA"].Value.ToString()));
            // Sale heading: the sequencial and the short purchase date in expanded print.
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                Variaveis_Globais.COMANDO_EXPANDE + "Seq:" + SEQ + " Data:" + DATA_COMPRA.ToShortDateString() + Variaveis_Globais.COMANDO_COMPRIME, 1);
            // Item column titles; the Windows layout has no unit-price column, matching the item
            // lines printed by Pega_Lista_Venda.
            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                   Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao         Qte     Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
            }
            else
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                   Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao           Unit    Qte      Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
            }
            //imprime toda a venda naquela data============================================
            Pega_Lista_Venda(SEQ, DATA_COMPRA);
            Class_CupomNF.rodape("");
            // Footer first, then port release, once the whole report has been sent.
            Class_CupomNF.fecha_porta_impressora();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        //======================================================
        //=> cuia imprimir de todos
        //======================================================

        private void butt_imprimir_Click(object sender, EventArgs e)
        {
            // Prints everything for the chosen account, or a sale-by-sale list of all accounts
            // when the label has no numeric prefix.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            int ID_CLIENTE = 0;
            try
            {
                ID_CLIENTE = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
            }
            catch { }
            // A positive id chooses the single-account report; zero, including a failed parse,
            // chooses the all-accounts list.
            if (ID_CLIENTE > 0)
            {
                Imprime_Cliente();
            }
            else
            {
                Imprime_Todos();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        //================== imprime convenio ==================================
        private void Imprime_Cliente()
        {
            // Three-part report for one account: the unpaid sales with their total, the payments
            // in the selected date range with their total, and then the items of each unpaid sale.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The printer is initialised before the header, whatever its interface.
            Class_CupomNF.verifica_inicializa_impressora_conectada();
            cabecalho("RELATORIO");
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Left, System.Windows.FontStyles.Normal, tx_convenio.Text, 1);
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, Variaveis_Globais.COMANDO_EXPANDE 
                + "CONTAS NAO RECEBIDAS" + Variaveis_Globais.COMANDO_COMPRIME, 1);
            decimal TOTAL_GERAL = 0;
            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Sequencial Data            Original    Devido", 1);
            }
            else
            {
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "Sequencial Data              Valor Original   Vlr devido", 1);
            }
            //==============================================
            foreach (DataGridViewRow row in dataGridView_vendidos.Rows)
            {
                // Cell texts come after column formatting, so the amounts are N2 strings.
                string TagSeq = Convert.ToString(row.Cells["SEQUENCIAL"].EditedFormattedValue);
                string TagDATA = Convert.ToString(row.Cells["DATA_COMPRA"].EditedFormattedValue);
                string TagVALOR_COMPRA = Convert.ToString(row.Cells["VALOR_COMPRA"].EditedFormattedValue);
                string TagVALOR_DEVIDO = Convert.ToString(row.Cells["VALOR_DEVIDO"].EditedFormattedValue);
                // The total is rebuilt from the formatted VALOR_DEVIDO text.
                TOTAL_GERAL = TOTAL_GERAL + Convert.ToDecimal(TagVALOR_DEVIDO);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        TagSeq.PadRight(11) + TagDATA.PadRight(16) + TagVALOR_COMPRA.PadLeft(8) + TagVALOR_DEVIDO.PadLeft(10), 1);
                }
                else
                {
                    // Same layout as the receipt rows: 12 and 18 wide, then two equal amount
                    // fields.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        TagSeq.PadRight(12) + TagDATA.PadRight(18) + TagVALOR_COMPRA.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2) + TagVALOR_DEVIDO.PadLeft((Variaveis_Globais.TOTAL_COLUNAS - 30) / 2), 1);
                }
            }
            // Totals print only when something is owed.
            if (TOTAL_GERAL > 0)
            {
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Normal,
                        "___________", 1);
                    // The compress command is joined to the format string itself, so it follows
                    // the number on the same line.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Italic,
                        Variaveis_Globais.COMANDO_EXPANDE + string.Format("{0:N2}" + Variaveis_Globais.COMANDO_COMPRIME, TOTAL_GERAL), 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 11) + "___________", 1);
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    string.Format("{0:N2}", TOTAL_GERAL).PadLeft(Variaveis_Globais.TOTAL_COLUNAS), 1);
                }
            }
            //===================================================================
            if (dataGridView_pagos.Rows.Count > 0)
            {
                // Payments section, printed only when the payments grid has rows.
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, Variaveis_Globais.COMANDO_EXPANDE + 
                    "PAGAMENTOS EFETUADOS" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Normal,
                    "Sequencial Data                    Valor Pago", 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                   "Sequencial Data                     Valor Pago", 1);
                }
                //==============================================
                TOTAL_GERAL = 0;
                // TOTAL_GERAL was reset just above, so it now sums the payments.
                foreach (DataGridViewRow row in dataGridView_pagos.Rows)
                {
                    // Payment cells are looked up by the pg- and p-suffixed column names of that
                    // grid.
                    string TagSeq = Convert.ToString(row.Cells["SEQUENCIALpg"].EditedFormattedValue);
                    string TagDATA = Convert.ToString(row.Cells["DATA_PAGAMENTO"].EditedFormattedValue);
                    string TagVALOR = Convert.ToString(row.Cells["VALOR_PAGOpg"].EditedFormattedValue);
                    TOTAL_GERAL = TOTAL_GERAL + Convert.ToDecimal(TagVALOR);
                    if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                    {
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            TagSeq.PadRight(11) + TagDATA.PadRight(24) + TagVALOR.PadLeft(10), 1);
                    }
                    else
                    {
                        // The amount is padded to TOTAL_COLUNAS - 40, which is 8 on a 48-column
                        // printer, so the line ends 10 short of the margin.
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            TagSeq.PadRight(12) + TagDATA.PadRight(18) + TagVALOR.PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 40), 1);
                    }
                }
                if (TOTAL_GERAL > 0)
                {
                    if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                    {
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Normal,
                            "___________", 1);
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Italic,
                            Variaveis_Globais.COMANDO_EXPANDE + string.Format("{0:N2}" + Variaveis_Globais.COMANDO_COMPRIME, TOTAL_GERAL), 1);
                    }
                    else
                    {
                        // TOTAL_COLUNAS - 21 spaces plus 11 underscores end the rule 10 short of
                        // the margin, under the amounts printed above.
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 21) + "___________", 1);
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        string.Format("{0:N2}", TOTAL_GERAL).PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 10), 1);
                    }
                }
            }
            //=============================================================================
            foreach (DataGridViewRow row in dataGridView_vendidos.Rows)
            {
                // Detail section: each unpaid sale gets a heading and its item lines, and each
                // item lookup opens and closes the connection.
                string TagSeq = Convert.ToString(row.Cells["SEQUENCIAL"].EditedFormattedValue);
                DateTime DATA_COMPRA = Convert.ToDateTime(Convert.ToString(row.Cells["DATA_COMPRA"].EditedFormattedValue));
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    Variaveis_Globais.COMANDO_EXPANDE + "Seq:" + TagSeq + " Data:" + DATA_COMPRA.ToShortDateString() + Variaveis_Globais.COMANDO_COMPRIME, 1);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao         Qte     Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao           Unit    Qte      Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                //imprime toda a venda============================================
                Pega_Lista_Venda(TagSeq, DATA_COMPRA);
            }
            //============================================
            Class_CupomNF.rodape("RELATORIO");
            // The port is released after the footer.
            Class_CupomNF.fecha_porta_impressora();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        //================== imprime todos convenio ==================================
        private void Imprime_Todos()
        {
            // Lists every unpaid sale of every account with its items. It asks for confirmation
            // first, showing how many sales there are, and pauses for confirmation along the way.
            int contador = 0;
            // Cancel stops before anything is sent to the printer.
            if (MessageBox.Show("Existem " + dataGridView_vendidos.Rows.Count.ToString() + " vendas para listar. Continue ?", "Lista Vendas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.Cancel)
            {
                return;
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Class_CupomNF.verifica_inicializa_impressora_conectada();
            cabecalho("RELATORIO");
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, tx_convenio.Text, 1);
            Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, Variaveis_Globais.COMANDO_EXPANDE + "CONTAS NAO RECEBIDAS" + 
                Variaveis_Globais.COMANDO_COMPRIME, 1);
            //==============================================
            foreach (DataGridViewRow row in dataGridView_vendidos.Rows)
            {
                //================ pega o nome do convenio ==============
                string ident = Convert.ToString(row.Cells["ID_CLIENTE"].EditedFormattedValue);
                // ID_CLIENTE is filled only by the all-accounts query, and each row's account name
                // is looked up from it.
                string nome = Class_Rotinas.Pega_Nome_Convenio(ident);
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Left, System.Windows.FontStyles.Normal,
                    Variaveis_Globais.COMANDO_EXPANDE + ident + " - " + nome + Variaveis_Globais.COMANDO_COMPRIME, 1);

                string TagSeq = Convert.ToString(row.Cells["SEQUENCIAL"].EditedFormattedValue);
                DateTime DATA_COMPRA = Convert.ToDateTime(Convert.ToString(row.Cells["DATA_COMPRA"].EditedFormattedValue));
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    Variaveis_Globais.COMANDO_EXPANDE + "Seq:" + TagSeq + " Data:" + DATA_COMPRA.ToShortDateString() + Variaveis_Globais.COMANDO_COMPRIME, 1);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao         Qte     Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao           Unit    Qte      Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                //imprime toda a venda============================================
                Pega_Lista_Venda(TagSeq, DATA_COMPRA);
                // The counter reaches 11 before the check fires, so the user is asked after the
                // 11th sale and after every 11 more; Cancel leaves the loop, but the footer still
                // prints.
                contador++;
                if (contador > 10)
                {
                    contador = 0;
                    if (MessageBox.Show("Continua ?", "Lista Vendas", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                        == DialogResult.Cancel)
                    {
                        break;
                    }
                }
            }
            //============================================
            Class_CupomNF.rodape("RELATORIO");
            // Footer and port release run even after an early break.
            Class_CupomNF.fecha_porta_impressora();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        //===============================================================================
        //======================== pega a lista para cálculo apenas
        //=================================================================================
        private int Pega_Lista_Venda_So_Consulta(string SEQ, DateTime DATA_COMPRA)
        {
            // Counts the non-canceled item rows of a sale on its purchase day without printing; it
            // returns 0 when SEQ is not a number or the query fails.
            int rows = 0;
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int VENDA = 0;
            try
            {
                // SEQ arrives as text and must parse as an integer.
                VENDA = Convert.ToInt32(SEQ);
                System.Data.OleDb.OleDbTransaction transacao = conn.BeginTransaction();
                string strSql1 = "select "
                    + "TAB_LOG_VENDA_PRODUTOS.CODIGO,"
                    + "TAB_LOG_VENDA_PRODUTOS.QTE,"
                    + "TAB_LOG_VENDA_PRODUTOS.DESCRICAO,"
                    + "TAB_LOG_VENDA_PRODUTOS.UNITARIO,"
                    + "TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL,"
                    + "TAB_LOG_VENDA_PRODUTOS.DATA_HORA "
                    + "FROM TAB_LOG_VENDA_PRODUTOS "
                    + "where ITEM_CANCELADO=0 "
                    + "AND SEQUENCIAL=:SEQUENCIAL "
                    + "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) =:DATA";
                cmd = new System.Data.OleDb.OleDbCommand(strSql1, conn, transacao);
                cmd.Parameters.AddWithValue("SEQUENCIAL", VENDA);
                cmd.Parameters.AddWithValue("DATA", DATA_COMPRA.Date);
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da1.Fill(dt1);
                rows = dt1.Rows.Count;
                transacao.Commit();
                // The finally block closes the connection after either return.
                return rows;
            }
            catch 
            { 
                return rows;
            }
            finally
            {
                conn.Close();
            }
        }

        //===============================================================================
        //======================== pega a lista para imprimir no relatório ===============================
        //=================================================================================
        private void Pega_Lista_Venda(string SEQ, DateTime DATA_COMPRA)
        {
            // Prints the non-canceled items of one sale on its purchase day, then a right-aligned
            // sale total and a closing rule. The caller prints the heading and column titles
            // first; the connection is closed afterwards, so callers must reopen it.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int VENDA = 0;
            try
            {
                // A non-numeric SEQ throws into the catch, and nothing is printed for that sale.
                VENDA = Convert.ToInt32(SEQ);
                System.Data.OleDb.OleDbTransaction transacao = conn.BeginTransaction();
                string strSql1 = "select "
                    + "TAB_LOG_VENDA_PRODUTOS.CODIGO,"
                    + "TAB_LOG_VENDA_PRODUTOS.QTE,"
                    + "TAB_LOG_VENDA_PRODUTOS.DESCRICAO,"
                    + "TAB_LOG_VENDA_PRODUTOS.UNITARIO,"
                    + "TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL,"
                    + "TAB_LOG_VENDA_PRODUTOS.DATA_HORA "
                    + "FROM TAB_LOG_VENDA_PRODUTOS "
                    + "where ITEM_CANCELADO=0 "
                    + "AND SEQUENCIAL=:SEQUENCIAL "
                    + "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) =:DATA";
                cmd = new System.Data.OleDb.OleDbCommand(strSql1, conn, transacao);
                cmd.Parameters.AddWithValue("SEQUENCIAL", VENDA);
                cmd.Parameters.AddWithValue("DATA", DATA_COMPRA.Date);
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da1.Fill(dt1);
                decimal Total_Compra = 0;
                foreach (System.Data.DataRow dr1 in dt1.Rows)
                {
                    string codigo = dr1["CODIGO"].ToString();
                    // Format 0.### keeps up to three decimals and drops trailing zeros, so 2
                    // prints as 2 and 1.5 prints with one decimal.
                    string quantidade = string.Format("{0:0.###}", Convert.ToDecimal(dr1["QTE"].ToString()));
                    string descricao = dr1["DESCRICAO"].ToString();
                    // Descriptions are cut to 20 characters for the wider layout.
                    if (descricao.Length > 20)
                    {
                        descricao = descricao.Substring(0, 20);
                    }
                    string unitario = string.Format("{0:N2}", Convert.ToDecimal(dr1["UNITARIO"].ToString()));
                    string subtotal = string.Format("{0:N2}", Convert.ToDecimal(dr1["TOTALIZADOR_PARCIAL"].ToString()));
                    // The total adds each subtotal as rounded to two decimals, so 3.333 counts as
                    // 3.33 and the total matches the printed lines.
                    Total_Compra = Total_Compra + Convert.ToDecimal(subtotal);
                    if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                    {
                        // The Windows layout cuts the description further, to 16 characters.
                        if (descricao.Length > 16)
                        {
                            descricao = descricao.Substring(0, 16);
                        }
                        // 14 + 16 + 5 + 10 = 45 characters, with no unit price.
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            codigo.PadRight(14) + descricao.PadRight(16) + quantidade.PadLeft(5) +  subtotal.PadLeft(10), 1);
                    }
                    else
                    {
                        // 13 + 1 + 20 + 4 + 8 + 10 = 56 characters, with the quantity printed
                        // before the unit price.
                        Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                            codigo.PadRight(13) + " " + descricao.PadRight(20) + quantidade.PadLeft(4) + unitario.PadLeft(8) + subtotal.PadLeft(10), 1);
                    }
                }
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Right, FontStyles.Normal,
                        "_____________", 1);
                    // Sale total in expanded italic print, three points larger than the body.
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE + 3, "Consolas", TextAlignment.Right, FontStyles.Italic,
                        Variaveis_Globais.COMANDO_EXPANDE + string.Format("{0:N2}", Total_Compra) + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS - 11) + "___________", 1);
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    string.Format("{0:N2}", Total_Compra).PadLeft(Variaveis_Globais.TOTAL_COLUNAS), 1);
                }
                // A full-width dashed rule separates one sale from the next.
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        "".ToString().PadLeft(Variaveis_Globais.TOTAL_COLUNAS, '-'), 1);
                transacao.Commit();
                return;
            }
            catch (Exception ex)
            {
                // Errors are swallowed, so a failing sale simply prints nothing.
                ex.ToString();
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        //==============================================================
        //============= pega o cupom das compras do convênio
        //===============================================================
        private void dataGridView_pagos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shows in the items grid the items of the sale behind the clicked payment, using the
            // same sequencial-and-day lookup as the unpaid grid.
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int SEQUENCIAL = 0;
            try
            {
                // The payments grid's columns carry the pg and p suffixes; with no selection the
                // index throws, and the catch returns quietly.
                SEQUENCIAL = Convert.ToInt32(dataGridView_pagos.Rows[dataGridView_pagos.SelectedCells[0].RowIndex].Cells["SEQUENCIALpg"].Value.ToString());
                DateTime dt = Convert.ToDateTime(dataGridView_pagos.Rows[dataGridView_pagos.SelectedCells[0].RowIndex].Cells["DATA_COMPRAp"].Value.ToString());
                System.Data.OleDb.OleDbTransaction transacao = conn.BeginTransaction();
                string strSql1 = "select "
                    + "TAB_LOG_VENDA_PRODUTOS.CODIGO,"
                    + "TAB_LOG_VENDA_PRODUTOS.QTE,"
                    + "TAB_LOG_VENDA_PRODUTOS.DESCRICAO,"
                    + "TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL,"
                    + "TAB_LOG_VENDA_PRODUTOS.DATA_HORA "
                    + "FROM TAB_LOG_VENDA_PRODUTOS "
                    + "where ITEM_CANCELADO=0 "
                    + "AND SEQUENCIAL=:SEQUENCIAL "
                    + "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA_HORA as date) =:DATA";

                cmd = new System.Data.OleDb.OleDbCommand(strSql1, conn, transacao);
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL);
                cmd.Parameters.AddWithValue("DATA", dt.Date);
                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(cmd);
                da1.Fill(dt1);
                // Unlike Pega_Cupom_Venda, an empty result still binds an empty table.
                dataGridView_compras.DataSource = dt1;
                int rows1 = dataGridView_compras.Rows.Count;
                transacao.Commit();
                conn.Close();
                return;
            }
            catch (Exception ex)
            {
                // Failures are swallowed without a message.
                ex.ToString();
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        //======================================================================
        //========== Imprime os pagamentos efetuados de um convênio ============
        //======================================================================
        private void butt_imprime_pago_Click(object sender, EventArgs e)
        {
           // Reprints the items of the sale behind the current payment row, marked as settled.
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Nothing is printed when the payments grid is empty; the cursor is still reset.
            if (dataGridView_pagos.Rows.Count > 0)
            {
                Class_CupomNF.verifica_inicializa_impressora_conectada();
                cabecalho("RELATORIO");
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal, tx_convenio.Text, 1);
                int seq = dataGridView_pagos.CurrentCell.RowIndex;
                // The sequencial and purchase date come from the current payment row, read through
                // its suffixed column names.
                string SEQ = Convert.ToString(dataGridView_pagos.Rows[seq].Cells["SEQUENCIALpg"].Value.ToString());
                DateTime DATA_COMPRA = Convert.ToDateTime(Convert.ToString(dataGridView_pagos.Rows[seq].Cells["DATA_COMPRAp"].Value.ToString()));
                Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                    Variaveis_Globais.COMANDO_EXPANDE + "Seq:" + SEQ + " Data:" + DATA_COMPRA.ToShortDateString() + Variaveis_Globais.COMANDO_COMPRIME, 1);
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                       Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao         Qte     Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                       Variaveis_Globais.COMANDO_TEXTO_NEGRITO + "Codigo        Descricao           Unit    Qte      Total" + Variaveis_Globais.COMANDO_TEXTO_NORMAL, 1);
                }
                //imprime toda a venda naquela data============================================
                Pega_Lista_Venda(SEQ, DATA_COMPRA);
                
                // The settled marker follows the items; on other printers, leading spaces centre
                // it.
                if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS == 1)
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Center, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_EXPANDE + "* * * QUITADO * * *" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
                else
                {
                    Class_CupomNF.printer(Variaveis_Globais.FONTSIZE, "Consolas", TextAlignment.Left, FontStyles.Normal,
                        Variaveis_Globais.COMANDO_EXPANDE + "      * * * QUITADO * * *" + Variaveis_Globais.COMANDO_COMPRIME, 1);
                }
                Class_CupomNF.rodape("RELATORIO");
                Class_CupomNF.fecha_porta_impressora();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        /// <summary>
        /// Clears the account label, so the fill query lists every account's unpaid sales and the
        /// print button produces the all-accounts list; this button is hidden in the designer.
        /// </summary>
        private void butt_todos_Click(object sender, EventArgs e)
        {
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            tx_convenio.Text = "";
            butt_imprimir.Enabled = true;
            // With the label empty, Lista_Pagamentos returns early, so the payments grid is not
            // refreshed.
            Preenche_Datagrid();
            // The total and the selected-sale amount are recomputed over all accounts.
            Calcular_Valor_Devido();
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        //======================================================================
        //========== Imprime em A4 as compras em aberto do convênio ============
        //======================================================================
        private void butt_imprimeComprasA4_Click(object sender, EventArgs e)
        {
            // Builds a page report of every unpaid item of the chosen account, puts the account's
            // identity and address into report parameters, and shows the report in a maximised
            // preview window.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (conn.State == System.Data.ConnectionState.Closed)
            {
                conn.Open();
            }
            int ID_CONVENIO = 0;
            string ConvNOME = "";
            string ConvENDERECO = "";
            string ConvNUMERO_CASA = "";
            string ConvCOMPLEMENTO = "";
            string ConvBAIRRO = "";
            string ConvCIDADE = "";
            string ConvESTADO = "";
            string ConvCEP = "";
            string ConvTELEFONE = "";
            string ConvCONTATO = "";
            string ConvCPF_CNPJ = "";
            try
            {
                // Account id from the first three characters; if any step in this block throws,
                // the remaining fields keep their empty values.
                ID_CONVENIO = Convert.ToInt32(tx_convenio.Text.Substring(0, 3));
                // The document number is the third piece of the text after its first character,
                // split on spaces: A B C D becomes empty, B, C and D, so C is taken. Only its
                // digits are then kept.
                string[] conv = tx_convenio.Text.Substring(1).Split(' ');
                ConvCPF_CNPJ = conv[2];
                ConvCPF_CNPJ = Class_Rotinas.retira_so_numericos(ConvCPF_CNPJ);
                Class_Rotinas rot = new Class_Rotinas();
                rot.Pega_Dados_do_Convenio(ID_CONVENIO, out ConvNOME, out ConvENDERECO, out ConvNUMERO_CASA, out ConvCOMPLEMENTO,
                     out ConvBAIRRO, out ConvCIDADE, out ConvESTADO, out ConvCEP, out ConvTELEFONE, out ConvCONTATO);
            }
            catch { }
            trans = conn.BeginTransaction();
            // Joins unpaid detail rows with their non-canceled cash log entry, their items and,
            // through a left join, the vendor name, so items without a vendor are kept.
            string strSql = "SELECT TAB_CONVENIO_DETALHES.data_compra, "
                + "TAB_CONVENIO_DETALHES.sequencial, "
                + "tab_log_venda_produtos.qte, "
                + "tab_log_venda_produtos.codigo, "
                + "tab_log_venda_produtos.descricao, "
                + "tab_log_venda_produtos.unitario, "
                + "tab_log_venda_produtos.totalizador_parcial, "
                + "tab_log_venda_produtos.vendedor, "
                + "tab_log_venda_produtos.item, "
                + "tab_vendedor.nome  "
                + "FROM TAB_CONVENIO_DETALHES "
                + "inner join tab_log_venda_caixa on tab_convenio_detalhes.sequencial = tab_log_venda_caixa.sequencial "
                + "inner join tab_log_venda_produtos on tab_convenio_detalhes.sequencial = tab_log_venda_produtos.sequencial  "
                + "left join tab_vendedor on tab_log_venda_produtos.vendedor = tab_vendedor.codigo "
                + "WHERE TAB_CONVENIO_DETALHES.STATUS_PAGO = 0 "
                + "AND TAB_CONVENIO_DETALHES.id_cliente = :ID_CLIENTE "
                + "and tab_log_venda_caixa.cancelado = 0  "
                + "and tab_log_venda_caixa.cod_convenio=:COD_CONVENIO "
                + "group by TAB_CONVENIO_DETALHES.data_compra,"
                + "TAB_CONVENIO_DETALHES.valor_compra,"
                + "TAB_CONVENIO_DETALHES.valor_devido,"
                + "TAB_CONVENIO_DETALHES.sequencial, "
                + "tab_log_venda_produtos.qte, "
                + "tab_log_venda_produtos.codigo, "
                + "tab_log_venda_produtos.descricao, "
                + "tab_log_venda_produtos.unitario, "
                + "tab_log_venda_produtos.totalizador_parcial, "
                + "tab_log_venda_produtos.vendedor, "
                + "tab_log_venda_produtos.item, "
                + "tab_vendedor.nome  "
                + "order by TAB_CONVENIO_DETALHES.data_compra";
            cmd = new System.Data.OleDb.OleDbCommand(strSql, conn, trans);
            // Positional OleDb binding: the account id fills the customer marker, then the
            // account-code marker.
            cmd.Parameters.AddWithValue("ID_CLIENTE", ID_CONVENIO);
            cmd.Parameters.AddWithValue("COD_CONVENIO", ID_CONVENIO);
            quaroNix.Rel_Dataset.DataSet_CopiaDebitoConvenio ds = new quaroNix.Rel_Dataset.DataSet_CopiaDebitoConvenio();
            try
            {
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(cmd);
                // Removes the typed tables, so Fill adds a new table under the adapter's default
                // name.
                ds.Tables.Clear();
                da.Fill(ds);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // A failed query still opens the report with whatever the dataset holds.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
            try
            {
                quaroNix.Relatorios.Xtra_CopiaDebitosConvenio relatorio = new quaroNix.Relatorios.Xtra_CopiaDebitosConvenio();
                relatorio.DataSource = ds;
                relatorio.DataMember = null;
                // Header lines come from the global messages.
                relatorio.Parameters["FORNECEDOR1"].Value = Variaveis_Globais.MENSAGEM_1;
                relatorio.Parameters["FORNECEDOR2"].Value = Variaveis_Globais.MENSAGEM_2;
                relatorio.Parameters["FORNECEDOR3"].Value = Variaveis_Globais.MENSAGEM_3;
                relatorio.Parameters["FORNECEDOR4"].Value = Variaveis_Globais.MENSAGEM_4;
                relatorio.Parameters["FORNECEDOR5"].Value = Variaveis_Globais.MENSAGEM_5;
                string documento = "";
                // Fourteen digits format as CNPJ and eleven as CPF. UInt64 drops leading zeros,
                // but the mask's 0 placeholders put them back, so 01234567890 prints as
                // 012.345.678-90.
                if (ConvCPF_CNPJ.Length == 14)
                {
                    documento = "CNPJ: " + Convert.ToUInt64(ConvCPF_CNPJ).ToString(@"00\.000\.000\/0000\-00");
                }
                else if (ConvCPF_CNPJ.Length == 11)
                {
                    documento = "CPF: " + Convert.ToUInt64(ConvCPF_CNPJ).ToString(@"000\.000\.000\-00");
                }
                else
                {
                    // Other lengths, including empty, print the raw digits after a combined label.
                    documento = "CNPJ/CPF: " + ConvCPF_CNPJ;
                }
                // Every branch above sets a label, so this parameter is always assigned.
                if (!string.IsNullOrEmpty(documento))
                {
                    relatorio.Parameters["CPF_CNPJ"].Value = documento;
                }
                // Account name, address, district and city fill the MENSAGEM parameters only when
                // they are present.
                if (!string.IsNullOrEmpty(ConvNOME))
                {
                    relatorio.Parameters["MENSAGEM_2"].Value = ConvNOME;
                }
                if (!string.IsNullOrEmpty(ConvENDERECO))
                {
                    relatorio.Parameters["MENSAGEM_3"].Value = ConvENDERECO + ", " + ConvNUMERO_CASA;
                }
                if (!string.IsNullOrEmpty(ConvBAIRRO))
                {
                    relatorio.Parameters["MENSAGEM_4"].Value = ConvBAIRRO;
                }
                if (!string.IsNullOrEmpty(ConvCIDADE))
                {
                    relatorio.Parameters["MENSAGEM_5"].Value = ConvCIDADE + " - " + ConvESTADO + "  CEP: " + ConvCEP;
                }
                DevExpress.Xpf.Printing.DocumentPreviewWindow preview = new DevExpress.Xpf.Printing.DocumentPreviewWindow();
                preview.PreviewControl.DocumentSource = relatorio;
                // The document is generated before the window is shown; an AutoFitToPagesWidth of
                // 1 fits the content to one page width.
                relatorio.CreateDocument();
                relatorio.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                preview.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                preview.WindowState = System.Windows.WindowState.Maximized;
                // Modal, so the handler waits until the preview is closed.
                preview.ShowDialog();
                GC.Collect();
            }
            catch (Exception ex)
            {
                // The cursor is restored before the message, so the user is not left with the wait
                // cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closes the connection only if it is still open.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release its
        /// controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //====================================================
        #region " código do initialize antigo "
        //======================================================================
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Caixa_Recebe_Convenio));
            this.butt_convenio = new Button();
            this.label4 = new Label();
            this.tx_convenio = new Label();
            this.lbl_total = new Label();
            this.label2 = new Label();
            this.helpProvider1 = new HelpProvider();
            this.lbl_vendidos = new Label();
            this.dataGridView_pagos = new DataGridView();
            this.IDpg = new DataGridViewTextBoxColumn();
            this.ID_CONVENIO = new DataGridViewTextBoxColumn();
            this.SEQUENCIALpg = new DataGridViewTextBoxColumn();
            this.DATA_COMPRAp = new DataGridViewTextBoxColumn();
            this.DATA_PAGAMENTO = new DataGridViewTextBoxColumn();
            this.VALOR_PAGOpg = new DataGridViewTextBoxColumn();
            this.dataGridView_compras = new DataGridView();
            this.CODIGO = new DataGridViewTextBoxColumn();
            this.ITEM_CANCELADO = new DataGridViewTextBoxColumn();
            this.QTE = new DataGridViewTextBoxColumn();
            this.DESCRICAO = new DataGridViewTextBoxColumn();
            this.TOTALIZADOR_PARCIAL = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label3 = new Label();
            this.dataGridView_vendidos = new DataGridView();
            this.ID_CLIENTE = new DataGridViewTextBoxColumn();
            this.NUMERO_PDV = new DataGridViewTextBoxColumn();
            this.DATA_COMPRA = new DataGridViewTextBoxColumn();
            this.SEQUENCIAL = new DataGridViewTextBoxColumn();
            this.VALOR_COMPRA = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            this.CODIGO_CONV = new DataGridViewTextBoxColumn();
            this.VALOR_DEVIDO = new DataGridViewTextBoxColumn();
            this.tx_credito = new Label();
            this.label6 = new Label();
            this.Data_Inicial = new MonthCalendar();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.Data_Final = new MonthCalendar();
            this.label5 = new Label();
            this.label7 = new Label();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.lbl_selecionado = new Label();
            this.label9 = new Label();
            this.butt_todos = new Button();
            this.butt_imprimeComprasA4 = new Button();
            this.butt_imprime_pago = new Button();
            this.butt_recebe_cupom_selecionado = new Button();
            this.butt_imprime_cupom_selecionado = new Button();
            this.butt_imprimir = new Button();
            this.butt_sair_sem_receber = new Button();
            this.butt_receber = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vendidos)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // butt_convenio
            // 
            this.butt_convenio.Location = new System.Drawing.Point(436, 37);
            this.butt_convenio.Name = "butt_convenio";
            this.butt_convenio.Size = new System.Drawing.Size(178, 36);
            this.butt_convenio.TabIndex = 0;
            this.butt_convenio.Text = "Convênio com Débitos";
            this.butt_convenio.UseVisualStyleBackColor = true;
            this.butt_convenio.Click += new System.EventHandler(this.butt_convenio_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(27, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(186, 18);
            this.label4.TabIndex = 8;
            this.label4.Text = "Selecione um Convênio";
            // 
            // tx_convenio
            // 
            this.tx_convenio.BackColor = System.Drawing.Color.White;
            this.tx_convenio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_convenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_convenio.Location = new System.Drawing.Point(31, 42);
            this.tx_convenio.Name = "tx_convenio";
            this.tx_convenio.Size = new System.Drawing.Size(399, 25);
            this.tx_convenio.TabIndex = 9;
            this.tx_convenio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_total
            // 
            this.lbl_total.BackColor = System.Drawing.Color.White;
            this.lbl_total.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_total.Location = new System.Drawing.Point(240, 395);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(144, 31);
            this.lbl_total.TabIndex = 5;
            this.lbl_total.Text = "0";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(81, 398);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "TOTAL DEVIDO:";
            // 
            // lbl_vendidos
            // 
            this.lbl_vendidos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_vendidos.ForeColor = System.Drawing.Color.Red;
            this.lbl_vendidos.Location = new System.Drawing.Point(27, 79);
            this.lbl_vendidos.Name = "lbl_vendidos";
            this.lbl_vendidos.Size = new System.Drawing.Size(403, 30);
            this.lbl_vendidos.TabIndex = 7;
            this.lbl_vendidos.Text = "QTE DE COMPRAS";
            this.lbl_vendidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView_pagos
            // 
            this.dataGridView_pagos.AllowUserToAddRows = false;
            this.dataGridView_pagos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataGridView_pagos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_pagos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_pagos.Columns.AddRange(new DataGridViewColumn[] {
            this.IDpg,
            this.ID_CONVENIO,
            this.SEQUENCIALpg,
            this.DATA_COMPRAp,
            this.DATA_PAGAMENTO,
            this.VALOR_PAGOpg});
            this.dataGridView_pagos.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_pagos.Location = new System.Drawing.Point(436, 113);
            this.dataGridView_pagos.Name = "dataGridView_pagos";
            this.dataGridView_pagos.ReadOnly = true;
            this.dataGridView_pagos.RowHeadersWidth = 15;
            this.dataGridView_pagos.ScrollBars = ScrollBars.Vertical;
            this.dataGridView_pagos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_pagos.Size = new System.Drawing.Size(396, 165);
            this.dataGridView_pagos.TabIndex = 11;
            this.dataGridView_pagos.CellClick += new DataGridViewCellEventHandler(this.dataGridView_pagos_CellClick);
            // 
            // IDpg
            // 
            this.IDpg.DataPropertyName = "ID";
            this.IDpg.HeaderText = "ID";
            this.IDpg.Name = "IDpg";
            this.IDpg.ReadOnly = true;
            this.IDpg.Visible = false;
            // 
            // ID_CONVENIO
            // 
            this.ID_CONVENIO.DataPropertyName = "ID_CONVENIO";
            this.ID_CONVENIO.HeaderText = "ID_CONVENIO";
            this.ID_CONVENIO.Name = "ID_CONVENIO";
            this.ID_CONVENIO.ReadOnly = true;
            this.ID_CONVENIO.Visible = false;
            // 
            // SEQUENCIALpg
            // 
            this.SEQUENCIALpg.DataPropertyName = "SEQUENCIAL";
            this.SEQUENCIALpg.HeaderText = "Sequencial";
            this.SEQUENCIALpg.Name = "SEQUENCIALpg";
            this.SEQUENCIALpg.ReadOnly = true;
            this.SEQUENCIALpg.Width = 80;
            // 
            // DATA_COMPRAp
            // 
            this.DATA_COMPRAp.DataPropertyName = "DATA_COMPRA";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.DATA_COMPRAp.DefaultCellStyle = dataGridViewCellStyle2;
            this.DATA_COMPRAp.HeaderText = "Data Compra";
            this.DATA_COMPRAp.Name = "DATA_COMPRAp";
            this.DATA_COMPRAp.ReadOnly = true;
            this.DATA_COMPRAp.Width = 80;
            // 
            // DATA_PAGAMENTO
            // 
            this.DATA_PAGAMENTO.DataPropertyName = "DATA_PAGAMENTO";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.DATA_PAGAMENTO.DefaultCellStyle = dataGridViewCellStyle3;
            this.DATA_PAGAMENTO.HeaderText = "Data Pagto";
            this.DATA_PAGAMENTO.Name = "DATA_PAGAMENTO";
            this.DATA_PAGAMENTO.ReadOnly = true;
            this.DATA_PAGAMENTO.Width = 120;
            // 
            // VALOR_PAGOpg
            // 
            this.VALOR_PAGOpg.DataPropertyName = "VALOR_PAGO";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0,00";
            this.VALOR_PAGOpg.DefaultCellStyle = dataGridViewCellStyle4;
            this.VALOR_PAGOpg.HeaderText = "Valor Pago";
            this.VALOR_PAGOpg.Name = "VALOR_PAGOpg";
            this.VALOR_PAGOpg.ReadOnly = true;
            this.VALOR_PAGOpg.Width = 80;
            // 
            // dataGridView_compras
            // 
            this.dataGridView_compras.AllowUserToAddRows = false;
            this.dataGridView_compras.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dataGridView_compras.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_compras.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_compras.Columns.AddRange(new DataGridViewColumn[] {
            this.CODIGO,
            this.ITEM_CANCELADO,
            this.QTE,
            this.DESCRICAO,
            this.TOTALIZADOR_PARCIAL});
            this.dataGridView_compras.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_compras.Location = new System.Drawing.Point(436, 315);
            this.dataGridView_compras.Name = "dataGridView_compras";
            this.dataGridView_compras.ReadOnly = true;
            this.dataGridView_compras.RowHeadersWidth = 15;
            this.dataGridView_compras.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_compras.Size = new System.Drawing.Size(396, 298);
            this.dataGridView_compras.TabIndex = 12;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Width = 90;
            // 
            // ITEM_CANCELADO
            // 
            this.ITEM_CANCELADO.DataPropertyName = "ITEM_CANCELADO";
            this.ITEM_CANCELADO.HeaderText = "ITEM_CANCELADO";
            this.ITEM_CANCELADO.Name = "ITEM_CANCELADO";
            this.ITEM_CANCELADO.ReadOnly = true;
            this.ITEM_CANCELADO.Visible = false;
            // 
            // QTE
            // 
            this.QTE.DataPropertyName = "QTE";
            dataGridViewCellStyle6.Format = "0.###";
            dataGridViewCellStyle6.NullValue = "0,000";
            this.QTE.DefaultCellStyle = dataGridViewCellStyle6;
            this.QTE.HeaderText = "Qte";
            this.QTE.Name = "QTE";
            this.QTE.ReadOnly = true;
            this.QTE.Width = 50;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.DataPropertyName = "DESCRICAO";
            this.DESCRICAO.HeaderText = "Item";
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.ReadOnly = true;
            this.DESCRICAO.Width = 140;
            // 
            // TOTALIZADOR_PARCIAL
            // 
            this.TOTALIZADOR_PARCIAL.DataPropertyName = "TOTALIZADOR_PARCIAL";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0,00";
            this.TOTALIZADOR_PARCIAL.DefaultCellStyle = dataGridViewCellStyle7;
            this.TOTALIZADOR_PARCIAL.HeaderText = "Valor";
            this.TOTALIZADOR_PARCIAL.Name = "TOTALIZADOR_PARCIAL";
            this.TOTALIZADOR_PARCIAL.ReadOnly = true;
            this.TOTALIZADOR_PARCIAL.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(432, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 24);
            this.label1.TabIndex = 13;
            this.label1.Text = "Pagamentos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(432, 288);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(328, 24);
            this.label3.TabIndex = 14;
            this.label3.Text = "Cupom (para ver, click no sequencial)";
            // 
            // dataGridView_vendidos
            // 
            this.dataGridView_vendidos.AllowUserToAddRows = false;
            this.dataGridView_vendidos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridView_vendidos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView_vendidos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_vendidos.Columns.AddRange(new DataGridViewColumn[] {
            this.ID_CLIENTE,
            this.NUMERO_PDV,
            this.DATA_COMPRA,
            this.SEQUENCIAL,
            this.VALOR_COMPRA,
            this.ID,
            this.CODIGO_CONV,
            this.VALOR_DEVIDO});
            this.dataGridView_vendidos.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridView_vendidos.Location = new System.Drawing.Point(31, 113);
            this.dataGridView_vendidos.Name = "dataGridView_vendidos";
            this.dataGridView_vendidos.ReadOnly = true;
            this.dataGridView_vendidos.RowHeadersWidth = 20;
            this.dataGridView_vendidos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_vendidos.Size = new System.Drawing.Size(399, 188);
            this.dataGridView_vendidos.TabIndex = 15;
            this.dataGridView_vendidos.CellClick += new DataGridViewCellEventHandler(this.dataGridView_vendidos_CellContentClick);
            // 
            // ID_CLIENTE
            // 
            this.ID_CLIENTE.DataPropertyName = "ID_CLIENTE";
            this.ID_CLIENTE.HeaderText = "ID_CLIENTE";
            this.ID_CLIENTE.Name = "ID_CLIENTE";
            this.ID_CLIENTE.ReadOnly = true;
            this.ID_CLIENTE.Visible = false;
            // 
            // NUMERO_PDV
            // 
            this.NUMERO_PDV.DataPropertyName = "NUMERO_PDV";
            this.NUMERO_PDV.HeaderText = "PDV";
            this.NUMERO_PDV.Name = "NUMERO_PDV";
            this.NUMERO_PDV.ReadOnly = true;
            this.NUMERO_PDV.Visible = false;
            this.NUMERO_PDV.Width = 60;
            // 
            // DATA_COMPRA
            // 
            this.DATA_COMPRA.DataPropertyName = "DATA_COMPRA";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "g";
            dataGridViewCellStyle9.NullValue = null;
            this.DATA_COMPRA.DefaultCellStyle = dataGridViewCellStyle9;
            this.DATA_COMPRA.HeaderText = "DATA / HORA";
            this.DATA_COMPRA.Name = "DATA_COMPRA";
            this.DATA_COMPRA.ReadOnly = true;
            this.DATA_COMPRA.Width = 120;
            // 
            // SEQUENCIAL
            // 
            this.SEQUENCIAL.DataPropertyName = "SEQUENCIAL";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SEQUENCIAL.DefaultCellStyle = dataGridViewCellStyle10;
            this.SEQUENCIAL.HeaderText = "SEQUENCIAL";
            this.SEQUENCIAL.Name = "SEQUENCIAL";
            this.SEQUENCIAL.ReadOnly = true;
            this.SEQUENCIAL.Width = 80;
            // 
            // VALOR_COMPRA
            // 
            this.VALOR_COMPRA.DataPropertyName = "VALOR_COMPRA";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0,00";
            this.VALOR_COMPRA.DefaultCellStyle = dataGridViewCellStyle11;
            this.VALOR_COMPRA.HeaderText = "Valor original";
            this.VALOR_COMPRA.Name = "VALOR_COMPRA";
            this.VALOR_COMPRA.ReadOnly = true;
            this.VALOR_COMPRA.Width = 80;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CODIGO_CONV
            // 
            this.CODIGO_CONV.DataPropertyName = "CODIGO_CONV";
            this.CODIGO_CONV.HeaderText = "CODIGO_CONV";
            this.CODIGO_CONV.Name = "CODIGO_CONV";
            this.CODIGO_CONV.ReadOnly = true;
            this.CODIGO_CONV.Visible = false;
            // 
            // VALOR_DEVIDO
            // 
            this.VALOR_DEVIDO.DataPropertyName = "VALOR_DEVIDO";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = "0,00";
            this.VALOR_DEVIDO.DefaultCellStyle = dataGridViewCellStyle12;
            this.VALOR_DEVIDO.HeaderText = "Valor devido";
            this.VALOR_DEVIDO.Name = "VALOR_DEVIDO";
            this.VALOR_DEVIDO.ReadOnly = true;
            this.VALOR_DEVIDO.Width = 80;
            // 
            // tx_credito
            // 
            this.tx_credito.BackColor = System.Drawing.Color.White;
            this.tx_credito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tx_credito.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_credito.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.tx_credito.Location = new System.Drawing.Point(240, 320);
            this.tx_credito.Name = "tx_credito";
            this.tx_credito.Size = new System.Drawing.Size(144, 31);
            this.tx_credito.TabIndex = 16;
            this.tx_credito.Text = "0";
            this.tx_credito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(136, 323);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 24);
            this.label6.TabIndex = 17;
            this.label6.Text = "CRÉDITO:";
            // 
            // Data_Inicial
            // 
            this.Data_Inicial.Location = new System.Drawing.Point(890, 62);
            this.Data_Inicial.Name = "Data_Inicial";
            this.Data_Inicial.TabIndex = 60;
            this.Data_Inicial.DateChanged += new DateRangeEventHandler(this.monthCalendar_PAGTOS_DateChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel1.Location = new System.Drawing.Point(506, 94);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 3);
            this.panel1.TabIndex = 61;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Location = new System.Drawing.Point(838, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 273);
            this.panel2.TabIndex = 62;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel3.Location = new System.Drawing.Point(177, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 37);
            this.panel3.TabIndex = 63;
            // 
            // Data_Final
            // 
            this.Data_Final.Location = new System.Drawing.Point(890, 256);
            this.Data_Final.Name = "Data_Final";
            this.Data_Final.TabIndex = 63;
            this.Data_Final.DateChanged += new DateRangeEventHandler(this.monthCalendar_PAGTOS_DateChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(887, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 18);
            this.label5.TabIndex = 65;
            this.label5.Text = "Data inicial";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(965, 233);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 18);
            this.label7.TabIndex = 66;
            this.label7.Text = "Data final";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel4.Location = new System.Drawing.Point(841, 146);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(137, 3);
            this.panel4.TabIndex = 62;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.panel5.Location = new System.Drawing.Point(840, 363);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(138, 3);
            this.panel5.TabIndex = 63;
            // 
            // lbl_selecionado
            // 
            this.lbl_selecionado.BackColor = System.Drawing.Color.White;
            this.lbl_selecionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_selecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_selecionado.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_selecionado.Location = new System.Drawing.Point(240, 357);
            this.lbl_selecionado.Name = "lbl_selecionado";
            this.lbl_selecionado.Size = new System.Drawing.Size(144, 31);
            this.lbl_selecionado.TabIndex = 67;
            this.lbl_selecionado.Text = "0";
            this.lbl_selecionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(44, 360);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(188, 24);
            this.label9.TabIndex = 68;
            this.label9.Text = "Cupom Selecionado:";
            // 
            // butt_todos
            // 
            this.butt_todos.Location = new System.Drawing.Point(1027, 14);
            this.butt_todos.Name = "butt_todos";
            this.butt_todos.Size = new System.Drawing.Size(99, 36);
            this.butt_todos.TabIndex = 73;
            this.butt_todos.Text = "Todos";
            this.butt_todos.UseVisualStyleBackColor = true;
            this.butt_todos.Visible = false;
            this.butt_todos.Click += new EventHandler(this.butt_todos_Click);
            // 
            // butt_imprimeComprasA4
            // 
            this.butt_imprimeComprasA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_imprimeComprasA4.Image = quaroNix.Properties.Resources.printerA480;
            this.butt_imprimeComprasA4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_imprimeComprasA4.Location = new System.Drawing.Point(890, 430);
            this.butt_imprimeComprasA4.Name = "butt_imprimeComprasA4";
            this.butt_imprimeComprasA4.Size = new System.Drawing.Size(227, 97);
            this.butt_imprimeComprasA4.TabIndex = 74;
            this.butt_imprimeComprasA4.Text = "Imprime Compras A4";
            this.butt_imprimeComprasA4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_imprimeComprasA4.UseVisualStyleBackColor = true;
            this.butt_imprimeComprasA4.Click += new EventHandler(this.butt_imprimeComprasA4_Click);
            // 
            // butt_imprime_pago
            // 
            this.butt_imprime_pago.Enabled = false;
            this.butt_imprime_pago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_imprime_pago.ForeColor = System.Drawing.Color.DarkRed;
            this.butt_imprime_pago.Image = quaroNix.Properties.Resources.impressora_epson_nao_fiscal_pq;
            this.butt_imprime_pago.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_imprime_pago.Location = new System.Drawing.Point(682, 27);
            this.butt_imprime_pago.Name = "butt_imprime_pago";
            this.butt_imprime_pago.Size = new System.Drawing.Size(147, 61);
            this.butt_imprime_pago.TabIndex = 72;
            this.butt_imprime_pago.Text = "Imprimir PAGO";
            this.butt_imprime_pago.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_imprime_pago.UseVisualStyleBackColor = true;
            this.butt_imprime_pago.Click += new EventHandler(this.butt_imprime_pago_Click);
            // 
            // butt_recebe_cupom_selecionado
            // 
            this.butt_recebe_cupom_selecionado.Enabled = false;
            this.butt_recebe_cupom_selecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_recebe_cupom_selecionado.ForeColor = System.Drawing.Color.Maroon;
            this.butt_recebe_cupom_selecionado.Image = quaroNix.Properties.Resources.relatorios;
            this.butt_recebe_cupom_selecionado.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_recebe_cupom_selecionado.Location = new System.Drawing.Point(194, 434);
            this.butt_recebe_cupom_selecionado.Name = "butt_recebe_cupom_selecionado";
            this.butt_recebe_cupom_selecionado.Size = new System.Drawing.Size(236, 82);
            this.butt_recebe_cupom_selecionado.TabIndex = 71;
            this.butt_recebe_cupom_selecionado.Text = "RECEBER VALOR SELECIONADO";
            this.butt_recebe_cupom_selecionado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_recebe_cupom_selecionado.UseVisualStyleBackColor = true;
            this.butt_recebe_cupom_selecionado.Click += new EventHandler(this.butt_recebe_cupom_selecionado_Click);
            // 
            // butt_imprime_cupom_selecionado
            // 
            this.butt_imprime_cupom_selecionado.Enabled = false;
            this.butt_imprime_cupom_selecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_imprime_cupom_selecionado.ForeColor = System.Drawing.Color.Maroon;
            this.butt_imprime_cupom_selecionado.Image = quaroNix.Properties.Resources.impressora_epson_nao_fiscal_pq;
            this.butt_imprime_cupom_selecionado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_imprime_cupom_selecionado.Location = new System.Drawing.Point(39, 434);
            this.butt_imprime_cupom_selecionado.Name = "butt_imprime_cupom_selecionado";
            this.butt_imprime_cupom_selecionado.Size = new System.Drawing.Size(147, 82);
            this.butt_imprime_cupom_selecionado.TabIndex = 70;
            this.butt_imprime_cupom_selecionado.Text = "Imprimir Selecionado";
            this.butt_imprime_cupom_selecionado.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_imprime_cupom_selecionado.UseVisualStyleBackColor = true;
            this.butt_imprime_cupom_selecionado.Click += new EventHandler(this.butt_imprime_cupom_selecionado_Click);
            // 
            // butt_imprimir
            // 
            this.butt_imprimir.Enabled = false;
            this.butt_imprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_imprimir.Image = quaroNix.Properties.Resources.impressora_epson_nao_fiscal_pq;
            this.butt_imprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_imprimir.Location = new System.Drawing.Point(37, 538);
            this.butt_imprimir.Name = "butt_imprimir";
            this.butt_imprimir.Size = new System.Drawing.Size(147, 84);
            this.butt_imprimir.TabIndex = 58;
            this.butt_imprimir.Text = "Imprimir TUDO";
            this.butt_imprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_imprimir.UseVisualStyleBackColor = true;
            this.butt_imprimir.Click += new EventHandler(this.butt_imprimir_Click);
            // 
            // butt_sair_sem_receber
            // 
            this.butt_sair_sem_receber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair_sem_receber.Image = quaroNix.Properties.Resources.sair_R2;
            this.butt_sair_sem_receber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair_sem_receber.Location = new System.Drawing.Point(890, 538);
            this.butt_sair_sem_receber.Name = "butt_sair_sem_receber";
            this.butt_sair_sem_receber.Size = new System.Drawing.Size(227, 97);
            this.butt_sair_sem_receber.TabIndex = 3;
            this.butt_sair_sem_receber.Text = "SAIR";
            this.butt_sair_sem_receber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butt_sair_sem_receber.UseVisualStyleBackColor = true;
            this.butt_sair_sem_receber.Click += new EventHandler(this.butt_sair_sem_receber_Click);
            // 
            // butt_receber
            // 
            this.butt_receber.Enabled = false;
            this.butt_receber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_receber.Image = quaroNix.Properties.Resources.relatorios;
            this.butt_receber.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.butt_receber.Location = new System.Drawing.Point(194, 538);
            this.butt_receber.Name = "butt_receber";
            this.butt_receber.Size = new System.Drawing.Size(236, 84);
            this.butt_receber.TabIndex = 4;
            this.butt_receber.Text = "RECEBER VALOR DEVIDO";
            this.butt_receber.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.butt_receber.UseVisualStyleBackColor = true;
            this.butt_receber.Click += new EventHandler(this.butt_receber_Click);
            // 
            // Form_Caixa_Recebe_Convenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 669);
            this.Controls.Add(this.butt_imprimeComprasA4);
            this.Controls.Add(this.butt_todos);
            this.Controls.Add(this.butt_imprime_pago);
            this.Controls.Add(this.butt_recebe_cupom_selecionado);
            this.Controls.Add(this.butt_imprime_cupom_selecionado);
            this.Controls.Add(this.lbl_selecionado);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Data_Final);
            this.Controls.Add(this.Data_Inicial);
            this.Controls.Add(this.butt_imprimir);
            this.Controls.Add(this.tx_credito);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dataGridView_vendidos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView_compras);
            this.Controls.Add(this.dataGridView_pagos);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_convenio);
            this.Controls.Add(this.lbl_vendidos);
            this.Controls.Add(this.butt_sair_sem_receber);
            this.Controls.Add(this.butt_receber);
            this.Controls.Add(this.butt_convenio);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.helpProvider1.SetHelpKeyword(this, "110");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Caixa_Recebe_Convenio";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Caixa Recebe Convenio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Caixa_Recebe_Convenio_FormClosing);
            this.Load += new System.EventHandler(this.Form_Caixa_Recebe_Convenio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_vendidos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
