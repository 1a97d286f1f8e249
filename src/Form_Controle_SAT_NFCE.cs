/*
 * Lists SAT/NFC-e receipt records from an OLE DB database in a Windows Forms screen and lets the
 * user reprint them, export them to PDF, retry them or delete them. The upper grid reads receipts
 * already generated from DANFE_NFCE_SAT_BK, filtered by the two calendars. The lower grid reads
 * pending or failed records from DANFE_NFCE_SAT with status 0 or 99. Grid buttons are told apart
 * by column name and passed the bound DataRow. Each database action opens its own connection from
 * Variaveis_Globais.cria_conexao and wraps each statement in its own transaction. The PDF folder
 * and the logo path persist through Save_Get_Settings under the "quaroNix" section.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;


namespace quaroNix
{
    /// <summary>
    /// Form that refreshes both grids when it loads and again after every action that changes
    /// records, so the lists match the database.
    /// </summary>
    public class Form_Controle_SAT_NFCE : Form
    {
        /// <summary>
        /// Designer container, disposed in Dispose along with the components registered in it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Upper grid of generated receipts, bound to a DataTable from Atualiza_Grid; its
        /// SEGUNDA_VIA and PDF button columns start a reprint or a PDF export.
        /// </summary>
        private DataGridView dataGridView1;
        private Button butt_sair;
        /// <summary>
        /// Shows the product codes and descriptions that Ver_Produtos loads for one pending sale;
        /// it is cleared when that sale has no product lines.
        /// </summary>
        private DataGridView DATAGRID_PRODUTOS;
        private Label label3;
        private Label label4;
        private Label label5;
        private DataGridViewTextBoxColumn ID_ERRO;
        private DataGridViewTextBoxColumn PDV_ERRO;
        private DataGridViewTextBoxColumn SEQUENCIAL_ERRO;
        private DataGridViewTextBoxColumn DATA_ERRO;
        private DataGridViewButtonColumn RECUPERAR;
        /// <summary>
        /// Lower grid of pending or failed records, bound by Atualiza_Grid_Nao_Gerados; its three
        /// button columns route to Tentar_Recuperar, Ver_Produtos and Excluir_Registro.
        /// </summary>
        private DataGridView DATAGRID_FALHA;
        private HelpProvider helpProvider1;
        private Button butt_atualizar;
        private DataGridViewTextBoxColumn CODIGO;
        private DataGridViewTextBoxColumn DESCRICAO;
        private Label label6;
        private Label label2;
        /// <summary>
        /// Only SelectionRange.Start is read, as the inclusive upper day of the receipt filter.
        /// </summary>
        private MonthCalendar data_final;
        private Label label7;
        /// <summary>
        /// Only SelectionRange.Start is read, as the inclusive lower day of the receipt filter.
        /// </summary>
        private MonthCalendar data_inicio;
        private DataGridViewTextBoxColumn ID_ERR;
        private DataGridViewTextBoxColumn PDV_ERR;
        private DataGridViewTextBoxColumn SAT_NCFE_ERRO;
        private DataGridViewTextBoxColumn SEQ_ERR;
        private DataGridViewTextBoxColumn DATA_ERR;
        private DataGridViewTextBoxColumn SAT_RET_MENSAGEM;
        /// <summary>
        /// The click handler finds this column by its Name, so renaming it in the designer stops
        /// the retry button from doing anything.
        /// </summary>
        private DataGridViewButtonColumn RECUPERAR_ERR;
        private DataGridViewButtonColumn VER_PRODUTOS_ERR;
        private DataGridViewButtonColumn EXCLUIR_ERR;
        /// <summary>
        /// This column has no DataPropertyName; Excluir_Registro reads RECEBE_CONVENIO from the
        /// bound DataRow, not from this cell.
        /// </summary>
        private DataGridViewTextBoxColumn RECEBE_CONVENIO;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Sequencial;
        private DataGridViewTextBoxColumn SAT_NCFE;
        private DataGridViewTextBoxColumn SAT_RET_VALOR_TOTAL_CFE;
        private DataGridViewTextBoxColumn SAT_DATA_DANFE_GERADO;
        private DataGridViewTextBoxColumn CPF_CNPJ;
        private DataGridViewTextBoxColumn CPF_CNPJ_NOME_CLIENTE;
        /// <summary>
        /// Like PDF, this column is matched by Name in dataGridView1_CellContentClick.
        /// </summary>
        private DataGridViewButtonColumn SEGUNDA_VIA;
        private DataGridViewButtonColumn PDF;
        private Button butt_seleciona_bd_destino;
        /// <summary>
        /// Folder where PDFs are written; PRINT_PDF_Click refuses to export while it is empty.
        /// </summary>
        private TextBox tx_onde_salvar;
        private Label label1;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label8;
        private Label label9;
        private Button butt_logo;
        private PictureBox image_logo;
        /// <summary>
        /// Path of the bitmap shown in image_logo; it is saved to settings only when the user picks
        /// a file in butt_logo_Click.
        /// </summary>
        private string NFE_PATH_LOGO = string.Empty;

        public Form_Controle_SAT_NFCE()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up help, binds both grids, then restores the saved PDF folder and logo.
        /// </summary>
        private void Form_Controle_SAT_NFCE_Load(object sender, EventArgs e)
        {
            this.helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            // With auto-generation off, only the designer columns are shown, but the bound
            // DataTable still holds every selected field. For example, NFCE_CABECALHO is not
            // displayed, yet EMITE_2VIA_Click reads it through the row's DataRowView.
            this.DATAGRID_FALHA.AutoGenerateColumns = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.Atualiza_Grid();
            this.Atualiza_Grid_Nao_Gerados();
            string setting = Save_Get_Settings.GetSetting("quaroNix", "ONDE_SALVAR_PDF", "");
            this.tx_onde_salvar.Text = setting;
            this.NFE_PATH_LOGO = Save_Get_Settings.GetSetting("quaroNix", "PATH_LOGO", "");
            // A saved logo path is tried first. With none saved, logo.bmp beside the executable is
            // tried instead. In both cases a missing or unreadable file just leaves the picture
            // empty. The fallback path is not written back to settings.
            if (this.NFE_PATH_LOGO.Length > 0)
            {
                try
                {
                    this.image_logo.Image = new Bitmap(this.NFE_PATH_LOGO);
                }
                catch
                {
                }
            }
            else
            {
                this.NFE_PATH_LOGO = AppDomain.CurrentDomain.BaseDirectory + "logo.bmp";
                try
                {
                    this.image_logo.Image = new Bitmap(this.NFE_PATH_LOGO);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Both calendars' DateChanged events are wired to this handler, so changing either date
        /// reloads the upper grid.
        /// </summary>
        private void data_inicio_DateChanged(object sender, DateRangeEventArgs e)
        {
            this.Atualiza_Grid();
        }

        /// <summary>
        /// Loads the generated receipts whose SAT_DATA falls on any day from data_inicio to
        /// data_final, both days included. Casting SAT_DATA to date and comparing with yyyy-MM-dd
        /// strings ignores the time of day. If the final date is earlier than the initial one, the
        /// grid comes back empty.
        /// </summary>
        private void Atualiza_Grid()
        {
            string fromDate = string.Format("{0:yyyy-MM-dd}", this.data_inicio.SelectionRange.Start.Date);
            string toDate = string.Format("{0:yyyy-MM-dd}", this.data_final.SelectionRange.Start.Date);
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            // Only sale types other than 'NFE' are listed, and only with SAT_COMANDO=1 and
            // SAT_DANFE_GERADO=1, sorted by sale sequence.
            OleDbCommand command = new OleDbCommand("select ID, SEQUENCIAL_CONTA,SAT_NCFE,SAT_RET_VALOR_TOTAL_CFE,SAT_DATA_DANFE_GERADO, CPF_CNPJ, CPF_CNPJ_NOME_CLIENTE, NFCE_CABECALHO from DANFE_NFCE_SAT_BK where TIPO_CONTA <> 'NFE' and cast(DANFE_NFCE_SAT_BK.SAT_DATA as date) >= '" + fromDate + "' AND cast(DANFE_NFCE_SAT_BK.SAT_DATA as date) <= '" + toDate + "' AND SAT_COMANDO=1 AND SAT_DANFE_GERADO=1 ORDER BY SEQUENCIAL_CONTA", conn, transaction);
            try
            {
                DataTable dtTable = new DataTable();
                OleDbDataAdapter adap = new OleDbDataAdapter(command);
                adap.Fill(dtTable);
                // The grid gets a new DataTable on every call, so any previous selection and sort
                // are lost.
                this.dataGridView1.DataSource = dtTable;
                transaction.Commit();
            }
            catch (Exception exc)
            {
                // On failure the grid keeps its previous DataSource, the full exception text is
                // shown, and the read transaction is rolled back.
                MessageBox.Show(exc.ToString(), "Erro ao abrir Danfes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                transaction.Rollback();
            }
            finally
            {
                // Closing in finally releases the connection after both success and failure.
                conn.Close();
            }
        }

        /// <summary>
        /// Loads every record in the working table whose SAT_DANFE_GERADO is 0 or 99, with no date
        /// filter, so old failures stay listed until they are recovered or deleted.
        /// </summary>
        private void Atualiza_Grid_Nao_Gerados()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            OleDbCommand command = new OleDbCommand("select ID, PDV, SEQUENCIAL_CONTA, SAT_NCFE, SAT_RET_MENSAGEM, SAT_DATA_DANFE_GERADO, RECEBE_CONVENIO from DANFE_NFCE_SAT WHERE SAT_DANFE_GERADO=0 or SAT_DANFE_GERADO=99 ORDER BY SEQUENCIAL_CONTA", conn, transaction);
            try
            {
                DataTable dtTable = new DataTable();
                OleDbDataAdapter adap = new OleDbDataAdapter(command);
                adap.Fill(dtTable);
                this.DATAGRID_FALHA.DataSource = dtTable;
                transaction.Commit();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Erro ao abrir Danfes não gerados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                transaction.Rollback();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Releases the printer port before the form closes.
        /// </summary>
        private void butt_sair_Click(object sender, EventArgs e)
        {
            Class_CupomNF.fecha_porta_impressora();
            base.Close();
        }

        /// <summary>
        /// Dispatches a button click in the upper grid by comparing the clicked column's index with
        /// the SEGUNDA_VIA and PDF columns. Any exception inside, including one from a bad row
        /// value, is swallowed by the empty catch.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row comes from CurrentRow, read before the column test. A click while no row
                // is current throws, and that exception is swallowed.
                DataRow current_row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
                if ((e.ColumnIndex == dataGridView1.Columns["SEGUNDA_VIA"].Index) && (e.RowIndex >= 0))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // DoEvents lets the wait cursor appear before the long print or PDF work
                    // starts on the UI thread.
                    Application.DoEvents();
                    this.EMITE_2VIA_Click(current_row);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    if ((e.ColumnIndex == dataGridView1.Columns["PDF"].Index) && (e.RowIndex >= 0))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Application.DoEvents();
                        this.PRINT_PDF_Click(current_row);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the selected receipt to PDF. It re-reads the full record by ID from
        /// DANFE_NFCE_SAT_BK and hands its SAT_XML text to EmiteNFeRepository.Gera_PDF. Nothing is
        /// written when the record is missing, flagged 99, or has an empty SAT_XML.
        /// </summary>
        private void PRINT_PDF_Click(DataRow current_row)
        {
            if (this.tx_onde_salvar.Text.Length == 0)
            {
                MessageBox.Show("Escolha onde salvar os arquivos PDF", "Onde salvar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string str5 = "";
                string str6 = "";
                int num = 0;
                // Convert.ToInt32 on ID and Convert.ToDateTime on the date throw on empty values;
                // those exceptions reach the caller's catch before any connection is opened.
                string s = current_row["ID"].ToString();
                DateTime time = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
                string str7 = current_row["SAT_NCFE"].ToString();
                string str8 = current_row["CPF_CNPJ"].ToString();
                num = Convert.ToInt32(s);
                OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                conn.Open();
                OleDbTransaction transaction = conn.BeginTransaction();
                // SELECT * is used because SAT_XML and SAT_DANFE_GERADO are not in the grid's
                // query.
                OleDbCommand command = new OleDbCommand("SELECT * FROM DANFE_NFCE_SAT_BK where ID=" + num.ToString(), conn, transaction);
                try
                {
                    DataTable dataTable = new DataTable();
                    OleDbDataAdapter adap = new OleDbDataAdapter(command);
                    adap.Fill(dataTable);
                    // The read is committed before the PDF work, so a later failure has no
                    // transaction left to roll back.
                    transaction.Commit();
                    if (dataTable.Rows.Count > 0)
                    {
                        DataRow row = dataTable.Rows[0];
                        
                        // Status 99 marks a record the server failed to generate, so the user is
                        // told to send the database instead of getting a file.
                        if(row["SAT_DANFE_GERADO"].ToString() == "99")
                        {
                            MessageBox.Show("ERRO NO SERVIDOR, SERVIDOR NÃO GEROU ESTE DANFE. ENVIAR BANCO DE DADOS PARA O FORNECEDOR DO SOFTWARE", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            string html = row["SAT_XML"].ToString();
                            if (!(html.Length <= 0))
                            {
                                str5 = "";
                                try
                                {
                                    Cursor.Current = Cursors.WaitCursor;

                                    EmiteNFeRepository repository = new EmiteNFeRepository();
                                    // The file name is built from the extract number and the
                                    // trimmed CPF/CNPJ. For example, SAT_NCFE "1456" with CPF_CNPJ
                                    // "12345678909" gives "Cupom_1456_12345678909.pdf". With a
                                    // blank CPF_CNPJ it gives "Cupom_1456.pdf".
                                    str6 = "Cupom_" + str7;
                                    str8 = str8.Trim();
                                    if (str8.Length > 0)
                                    {
                                        str6 = str6 + "_" + str8.Trim();
                                    }
                                    str6 = str6 + ".pdf";

                                    string NFE_PATH_PDF_NFSE = this.tx_onde_salvar.Text;
                                    // str5 receives the repository's message; if Gera_PDF throws,
                                    // that message is added to the error text.
                                    repository.Gera_PDF(html, str6, NFE_PATH_PDF_NFSE, out str5);
                                }
                                catch (Exception exception1)
                                {
                                    MessageBox.Show(exception1.ToString() + " Erro:" + str5, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                finally
                                {
                                    Cursor.Current = Cursors.Default;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reprints the selected receipt. It first loads the three header message lines into
        /// Variaveis_Globais, then re-reads the full record by ID and passes that table to
        /// Wait_Cupom_Fiscal.Imprime_Danfe_NFCe. Record status 99 stops the reprint with a message.
        /// </summary>
        private void EMITE_2VIA_Click(DataRow current_row)
        {
            int num = 0;
            string s = current_row["ID"].ToString();
            int sequencial_conta = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime data_gravada = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
            num = Convert.ToInt32(s);
            // NFCE_CABECALHO holds up to three '|'-separated lines. For example, "A|B" sets LOTE1
            // to "A", LOTE2 to "B" and LOTE3 to "" because strArray[2] throws IndexOutOfRange. A
            // null column gives "", which splits into one empty element.
            string[] strArray = current_row["NFCE_CABECALHO"].ToString().Split(new char[] { '|' });
            try
            {
                // These are shared static fields, so each reprint overwrites whatever header
                // values a previous print left.
                Variaveis_Globais.MENSAGEM_LOTE1 = strArray[0];
            }
            catch
            {
                Variaveis_Globais.MENSAGEM_LOTE1 = "";
            }
            try
            {
                Variaveis_Globais.MENSAGEM_LOTE2 = strArray[1];
            }
            catch
            {
                Variaveis_Globais.MENSAGEM_LOTE2 = "";
            }
            try
            {
                Variaveis_Globais.MENSAGEM_LOTE3 = strArray[2];
            }
            catch
            {
                Variaveis_Globais.MENSAGEM_LOTE3 = "";
            }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            OleDbCommand command = new OleDbCommand("SELECT * FROM DANFE_NFCE_SAT_BK where ID=" + num.ToString(), conn, transaction);
            try
            {
                DataTable dataTable = new DataTable();
                OleDbDataAdapter adap = new OleDbDataAdapter(command);
                adap.Fill(dataTable);
                transaction.Commit();
                if (dataTable.Rows.Count > 0)
                {
                    DataRow row = dataTable.Rows[0];
                    if (row["SAT_DANFE_GERADO"].ToString() == "99")
                    {
                        MessageBox.Show("ERRO NO SERVIDOR, SERVIDOR NÃO GEROU ESTE DANFE. ENVIAR BANCO DE DADOS PARA O FORNECEDOR DO SOFTWARE", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The constructor gets "CUPOM", the sale sequence and the generation date
                        // from the grid row, while the receipt data comes from the freshly read
                        // table.
                        Wait_Cupom_Fiscal fiscal = new Wait_Cupom_Fiscal("CUPOM", sequencial_conta, data_gravada);
                        string msg = "";
                        // A false result shows the message produced by the print call; a true
                        // result shows nothing.
                        if (!fiscal.Imprime_Danfe_NFCe(dataTable, out msg))
                        {
                            MessageBox.Show(msg, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Opens Wait_Cupom_Fiscal as a modal dialog for the given sale, then reads RESULTADO. Any
        /// value other than "OK" is shown as the error and gives a false return. The dialog is
        /// disposed and a garbage collection is forced before the method returns.
        /// </summary>
        public bool Imprime_DANFE(string CUPOM_OU_CANCELAMENTO, int SEQUENCIAL_CONTA, DateTime DATA_GRAVADA)
        {
            string str;
            bool flag = true;
            Wait_Cupom_Fiscal fiscal = new Wait_Cupom_Fiscal(CUPOM_OU_CANCELAMENTO, SEQUENCIAL_CONTA, DATA_GRAVADA);
            fiscal.ShowDialog();
            if ((str = fiscal.RESULTADO()) != "OK")
            {
                MessageBox.Show(str, "Erro impressão do Danfe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                flag = false;
            }
            fiscal.Dispose();
            GC.Collect();
            return flag;
        }

        /// <summary>
        /// Dispatches the lower grid's buttons by column name. Any exception from the three actions
        /// ends here and is discarded.
        /// </summary>
        private void DATAGRID_FALHA_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataRow currentDataRow = (DATAGRID_FALHA.CurrentRow.DataBoundItem as DataRowView).Row;
                if ((e.ColumnIndex == this.DATAGRID_FALHA.Columns["RECUPERAR_ERR"].Index) && (e.RowIndex >= 0))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();
                    this.Tentar_Recuperar(currentDataRow);
                    Cursor.Current = Cursors.Default;
                }
                else if ((e.ColumnIndex == this.DATAGRID_FALHA.Columns["VER_PRODUTOS_ERR"].Index) && (e.RowIndex >= 0))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();
                    this.Ver_Produtos(currentDataRow);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    if ((e.ColumnIndex == this.DATAGRID_FALHA.Columns["EXCLUIR_ERR"].Index) && (e.RowIndex >= 0))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Application.DoEvents();
                        this.Excluir_Registro(currentDataRow);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes a pending sale after confirmation, then undoes its effects in separate
        /// transactions. In order, it deletes the DANFE_NFCE_SAT row, refreshes the grids, marks
        /// the cash log and the product log as cancelled, adds each sold quantity back to stock,
        /// and removes the agreement details when RECEBE_CONVENIO is above zero. A later step
        /// failing does not undo earlier ones.
        /// </summary>
        private void Excluir_Registro(DataRow current_row)
        {
            try
            {
                int id = 0;
                id = Convert.ToInt32(current_row["ID"].ToString());
                int sequencial_conta = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
                decimal RECEBE_CONVENIO = 0;
                try
                {
                    // An empty or non-numeric RECEBE_CONVENIO, such as a null column turned into
                    // "", throws a FormatException here. It is ignored, leaving 0, so the
                    // agreement cleanup is skipped.
                    RECEBE_CONVENIO = Convert.ToDecimal(current_row["RECEBE_CONVENIO"].ToString());
                }
                catch
                {
                }
                DateTime data_gravada = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
                if (MessageBox.Show("DESEJA MESMO APAGAR O REGISTRO DE VENDA PENDENTE ?", "Apaga um Registro de Venda", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                    conn.Open();
                    OleDbTransaction transaction = conn.BeginTransaction();
                    OleDbCommand command = new OleDbCommand("delete from DANFE_NFCE_SAT where ID=:ID", conn, transaction);
                    try
                    {
                        // OleDb binds parameters by position, so the order of the Add calls must
                        // match the order of the placeholders in the SQL text.
                        command.Parameters.AddWithValue("ID", id);
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        transaction.Rollback();
                    }
                    // The grids are refreshed right after the delete, before the log and stock
                    // updates, so the pending list already omits the record.
                    this.Atualiza_Grid();
                    this.Atualiza_Grid_Nao_Gerados();
                    transaction = conn.BeginTransaction();
                    command = new OleDbCommand("update TAB_LOG_VENDA_CAIXA set CANCELADO=:CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA", conn, transaction);
                    try
                    {
                        command.Parameters.AddWithValue("CANCELADO", 1);
                        command.Parameters.AddWithValue("SEQUENCIAL", Convert.ToInt32(sequencial_conta));
                        command.Parameters.AddWithValue("DATA", data_gravada);
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                    }
                    transaction = conn.BeginTransaction();
                    command = new OleDbCommand("update TAB_LOG_VENDA_PRODUTOS set ITEM_CANCELADO=:ITEM_CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA", conn, transaction);
                    try
                    {
                        // Binding is positional, so this value fills ITEM_CANCELADO whatever name
                        // is given here.
                        command.Parameters.AddWithValue("CANCELADO", 1);
                        command.Parameters.AddWithValue("SEQUENCIAL", Convert.ToInt32(sequencial_conta));
                        command.Parameters.AddWithValue("DATA", data_gravada);
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                    }
                    transaction = conn.BeginTransaction();
                    // Reads the sold product lines for the same sequence and recorded date, which
                    // drive the stock return below.
                    command = new OleDbCommand("select * from TAB_LOG_VENDA_PRODUTOS WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA", conn, transaction);
                    try
                    {
                        command.Parameters.AddWithValue("SEQUENCIAL", sequencial_conta);
                        command.Parameters.AddWithValue("DATA", data_gravada);
                        DataTable dataTable = new DataTable();
                        OleDbDataAdapter adap = new OleDbDataAdapter(command);
                        adap.Fill(dataTable);
                        transaction.Commit();
                        if (dataTable.Rows.Count > 0)
                        {
                            foreach (DataRow row2 in dataTable.Rows)
                            {
                                string codigo = row2["CODIGO"].ToString();
                                // QTE is rounded to at most three decimals through the "0.###"
                                // format and parsed back in the same culture. For example, 1.23456
                                // becomes 1.235.
                                decimal num3 = Convert.ToDecimal(string.Format("{0:0.###}", Convert.ToDecimal(row2["QTE"].ToString())));
                                // Each product's stock update has its own transaction, so one
                                // failed item is rolled back alone and the loop goes on.
                                transaction = conn.BeginTransaction();
                                // The quantity is written into the SQL text, and a comma decimal
                                // separator is turned into a dot. For example, "2,5" in a comma
                                // culture is sent as +2.5.
                                command = new OleDbCommand("UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=QTE_ESTOQUE+" + num3.ToString().Replace(',', '.') + " WHERE CODIGO=:CODIGO", conn, transaction);
                                try
                                {
                                    command.Parameters.AddWithValue("CODIGO", codigo);
                                    command.ExecuteNonQuery();
                                    transaction.Commit();
                                }
                                catch
                                {
                                    transaction.Rollback();
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    if (RECEBE_CONVENIO > 0)
                    {
                        try
                        {
                            // The connection is reopened only if something closed it; normally it
                            // is still open from the steps above.
                            if (conn.State == ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            transaction = conn.BeginTransaction();
                            // The date is reduced to yyyy-MM-dd and matched against DATA_COMPRA
                            // cast to date, so every agreement detail for this sequence on that
                            // day is deleted, whatever its time.
                            string str2 = string.Format("{0:yyyy-MM-dd}", data_gravada);
                            try
                            {
                                command = new OleDbCommand("delete from TAB_CONVENIO_DETALHES where SEQUENCIAL=:SEQUENCIAL and cast(DATA_COMPRA as date)='" + str2 + "'", conn, transaction);
                                command.Parameters.AddWithValue("SEQUENCIAL", sequencial_conta);
                                command.ExecuteNonQuery();
                                transaction.Commit();
                            }
                            catch (Exception exception3)
                            {
                                MessageBox.Show(exception3.ToString());
                                transaction.Rollback();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception exception4)
            {
                // Exceptions from parsing the row or from the steps above are discarded without a
                // message.
                exception4.ToString();
            }
        }

        /// <summary>
        /// Retries a pending record. It first confirms the record still has status 0 or 99, then
        /// resets SAT_COMANDO to 1 and SAT_DANFE_GERADO to 0 and opens the print wait dialog
        /// through Imprime_DANFE. Both grids are refreshed afterwards.
        /// </summary>
        private void Tentar_Recuperar(DataRow current_row)
        {
            int id = 0;
            string s = current_row["ID"].ToString();
            int sequencial_conta = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime data_gravada = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
            id = Convert.ToInt32(s);
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            OleDbCommand command = new OleDbCommand("select PDV, SEQUENCIAL_CONTA, SAT_RET_MENSAGEM, SAT_DATA_DANFE_GERADO from DANFE_NFCE_SAT WHERE (SAT_DANFE_GERADO=0 or SAT_DANFE_GERADO=99) and ID=" + id.ToString(), conn, transaction);
            try
            {
                DataTable dataTable = new DataTable();
                OleDbDataAdapter adap = new OleDbDataAdapter(command);
                adap.Fill(dataTable);
                transaction.Commit();
                if (dataTable.Rows.Count == 0) // SE FOR 0, O DANFE FOI GERADO, POIS ESTA SENDO RECUPERADO
                {
                    this.Atualiza_Grid();
                    this.Atualiza_Grid_Nao_Gerados();
                    return;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Erro ao abrir Danfes não gerados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                transaction.Rollback();
            }
            // If the status check above threw, execution still reaches this reset, because the
            // catch does not return.
            transaction = conn.BeginTransaction();
            command = new OleDbCommand("update DANFE_NFCE_SAT set SAT_COMANDO=:SAT_COMANDO, SAT_DANFE_GERADO=:SAT_DANFE_GERADO where ID=:ID", conn, transaction);
            try
            {
                // Writing SAT_COMANDO=1 with SAT_DANFE_GERADO=0 puts the record back into the
                // pending state, which clears a 99 failure flag.
                command.Parameters.AddWithValue("SAT_COMANDO", 1);
                command.Parameters.AddWithValue("SAT_DANFE_GERADO", 0);
                command.Parameters.AddWithValue("ID", id);
                command.ExecuteNonQuery();
                transaction.Commit();
                // Printing runs only after the reset has been committed; an exception from the
                // print path rolls back a transaction that has already been committed.
                Imprime_DANFE("CUPOM", sequencial_conta, data_gravada);
            }
            catch (Exception exception)
            {
                exception.ToString();
                MessageBox.Show("Erro ao tentar recuperar XML / Danfe", "Erro impressão do Danfe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                transaction.Rollback();
            }
            this.Atualiza_Grid();
            this.Atualiza_Grid_Nao_Gerados();
        }

        /// <summary>
        /// Fills DATAGRID_PRODUTOS with the code and description of every product line logged for
        /// the record's sequence on its generation day. This lets the user check the fiscal data of
        /// those products.
        /// </summary>
        private void Ver_Produtos(DataRow current_row)
        {
            string s = current_row["ID"].ToString();
            int sequencial_conta = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime time = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            string datacorrente = string.Format("{0:yyyy-MM-dd}", time);
            // DATA is compared with a yyyy-MM-dd literal without a cast, unlike the other date
            // filters, and the sequence number is written into the SQL text.
            OleDbCommand command = new OleDbCommand("SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO,TAB_PRODUTOS.DESCRICAO FROM TAB_LOG_VENDA_PRODUTOS INNER JOIN TAB_PRODUTOS ON TAB_LOG_VENDA_PRODUTOS.CODIGO = TAB_PRODUTOS.CODIGO WHERE DATA='" + datacorrente + "' AND TAB_LOG_VENDA_PRODUTOS.SEQUENCIAL=" + sequencial_conta.ToString(), conn, transaction);
            try
            {
                DataTable dataTable = new DataTable();
                OleDbDataAdapter adap = new OleDbDataAdapter(command);
                adap.Fill(dataTable);
                transaction.Commit();
                if(dataTable.Rows.Count>0)
                {
                    this.DATAGRID_PRODUTOS.DataSource = dataTable;
                }
                else
                {
                    // Setting DataSource to null clears the products of the previously viewed sale
                    // when the new one has none.
                    this.DATAGRID_PRODUTOS.DataSource = null;
                }
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Reloads both grids so that records changed elsewhere show up.
        /// </summary>
        private void butt_atualizar_Click(object sender, EventArgs e)
        {
            this.Atualiza_Grid();
            this.Atualiza_Grid_Nao_Gerados();
        }

        /// <summary>
        /// Wired to the upper grid's CellFormatting but leaves all formatting to the column styles,
        /// such as N2 for the total.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Stores the chosen PDF folder in the text box and in settings. Cancelling the dialog
        /// stores an empty string, which blocks PDF export until a folder is chosen again.
        /// </summary>
        private void butt_seleciona_bd_destino_Click(object sender, EventArgs e)
        {
            string arquivo = "";
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                arquivo = this.folderBrowserDialog1.SelectedPath;
            }
            this.tx_onde_salvar.Text = arquivo;
            Save_Get_Settings.SaveSetting("quaroNix", "ONDE_SALVAR_PDF", arquivo);
        }

        /// <summary>
        /// Lets the user pick a .bmp logo. The bitmap is loaded first, and the path is kept and
        /// saved only if that load succeeds; an unreadable file leaves the previous logo and
        /// setting in place.
        /// </summary>
        private void butt_logo_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "xls";
            dialog.Title = "Procurar imagem para Danfe";
            dialog.FileName = "*.bmp";
            dialog.Filter = "Arquivos Imagem (*.bmp)|*.bmp|Arquivos Imagem (*.bmp)|*.bmp";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileName = dialog.FileName;
                    this.image_logo.Image = new Bitmap(fileName);
                    this.NFE_PATH_LOGO = fileName;
                    Save_Get_Settings.SaveSetting("quaroNix", "PATH_LOGO", this.NFE_PATH_LOGO);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Standard designer dispose: the container's components are released only when disposing
        /// is true, then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The button columns' Name values must match the strings looked up in the
        /// click handlers, and each DataPropertyName must match a column alias in the SELECT
        /// statements above. Both calendars are wired to data_inicio_DateChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_Controle_SAT_NFCE));
            this.dataGridView1 = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.Sequencial = new DataGridViewTextBoxColumn();
            this.SAT_NCFE = new DataGridViewTextBoxColumn();
            this.SAT_RET_VALOR_TOTAL_CFE = new DataGridViewTextBoxColumn();
            this.SAT_DATA_DANFE_GERADO = new DataGridViewTextBoxColumn();
            this.CPF_CNPJ = new DataGridViewTextBoxColumn();
            this.CPF_CNPJ_NOME_CLIENTE = new DataGridViewTextBoxColumn();
            this.SEGUNDA_VIA = new DataGridViewButtonColumn();
            this.PDF = new DataGridViewButtonColumn();
            this.DATAGRID_PRODUTOS = new DataGridView();
            this.CODIGO = new DataGridViewTextBoxColumn();
            this.DESCRICAO = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.ID_ERRO = new DataGridViewTextBoxColumn();
            this.PDV_ERRO = new DataGridViewTextBoxColumn();
            this.SEQUENCIAL_ERRO = new DataGridViewTextBoxColumn();
            this.DATA_ERRO = new DataGridViewTextBoxColumn();
            this.RECUPERAR = new DataGridViewButtonColumn();
            this.DATAGRID_FALHA = new DataGridView();
            this.ID_ERR = new DataGridViewTextBoxColumn();
            this.PDV_ERR = new DataGridViewTextBoxColumn();
            this.SAT_NCFE_ERRO = new DataGridViewTextBoxColumn();
            this.SEQ_ERR = new DataGridViewTextBoxColumn();
            this.DATA_ERR = new DataGridViewTextBoxColumn();
            this.SAT_RET_MENSAGEM = new DataGridViewTextBoxColumn();
            this.RECUPERAR_ERR = new DataGridViewButtonColumn();
            this.VER_PRODUTOS_ERR = new DataGridViewButtonColumn();
            this.EXCLUIR_ERR = new DataGridViewButtonColumn();
            this.RECEBE_CONVENIO = new DataGridViewTextBoxColumn();
            this.helpProvider1 = new HelpProvider();
            this.label6 = new Label();
            this.label2 = new Label();
            this.data_final = new MonthCalendar();
            this.label7 = new Label();
            this.data_inicio = new MonthCalendar();
            this.butt_atualizar = new Button();
            this.butt_sair = new Button();
            this.butt_seleciona_bd_destino = new Button();
            this.tx_onde_salvar = new TextBox();
            this.label1 = new Label();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.label8 = new Label();
            this.label9 = new Label();
            this.butt_logo = new Button();
            this.image_logo = new PictureBox();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.DATAGRID_PRODUTOS)).BeginInit();
            ((ISupportInitialize)(this.DATAGRID_FALHA)).BeginInit();
            ((ISupportInitialize)(this.image_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Sequencial,
            this.SAT_NCFE,
            this.SAT_RET_VALOR_TOTAL_CFE,
            this.SAT_DATA_DANFE_GERADO,
            this.CPF_CNPJ,
            this.CPF_CNPJ_NOME_CLIENTE,
            this.SEGUNDA_VIA,
            this.PDF});
            this.dataGridView1.Location = new Point(387, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.Size = new Size(873, 264);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 50;
            // 
            // Sequencial
            // 
            this.Sequencial.DataPropertyName = "SEQUENCIAL_CONTA";
            this.Sequencial.HeaderText = "Sequencial";
            this.Sequencial.Name = "Sequencial";
            this.Sequencial.Width = 80;
            // 
            // SAT_NCFE
            // 
            this.SAT_NCFE.DataPropertyName = "SAT_NCFE";
            this.SAT_NCFE.HeaderText = "Extrato";
            this.SAT_NCFE.Name = "SAT_NCFE";
            this.SAT_NCFE.Width = 80;
            // 
            // SAT_RET_VALOR_TOTAL_CFE
            // 
            this.SAT_RET_VALOR_TOTAL_CFE.DataPropertyName = "SAT_RET_VALOR_TOTAL_CFE";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.SAT_RET_VALOR_TOTAL_CFE.DefaultCellStyle = dataGridViewCellStyle1;
            this.SAT_RET_VALOR_TOTAL_CFE.HeaderText = "Valor do Cupom";
            this.SAT_RET_VALOR_TOTAL_CFE.Name = "SAT_RET_VALOR_TOTAL_CFE";
            this.SAT_RET_VALOR_TOTAL_CFE.Width = 110;
            // 
            // SAT_DATA_DANFE_GERADO
            // 
            this.SAT_DATA_DANFE_GERADO.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.SAT_DATA_DANFE_GERADO.DefaultCellStyle = dataGridViewCellStyle2;
            this.SAT_DATA_DANFE_GERADO.HeaderText = "Data / Hora";
            this.SAT_DATA_DANFE_GERADO.Name = "SAT_DATA_DANFE_GERADO";
            // 
            // CPF_CNPJ
            // 
            this.CPF_CNPJ.DataPropertyName = "CPF_CNPJ";
            this.CPF_CNPJ.HeaderText = "Cpf / Cnpj";
            this.CPF_CNPJ.Name = "CPF_CNPJ";
            // 
            // CPF_CNPJ_NOME_CLIENTE
            // 
            this.CPF_CNPJ_NOME_CLIENTE.DataPropertyName = "CPF_CNPJ_NOME_CLIENTE";
            this.CPF_CNPJ_NOME_CLIENTE.HeaderText = "Nome";
            this.CPF_CNPJ_NOME_CLIENTE.Name = "CPF_CNPJ_NOME_CLIENTE";
            this.CPF_CNPJ_NOME_CLIENTE.Width = 200;
            // 
            // SEGUNDA_VIA
            // 
            this.SEGUNDA_VIA.HeaderText = "2a Via";
            this.SEGUNDA_VIA.Name = "SEGUNDA_VIA";
            this.SEGUNDA_VIA.Resizable = DataGridViewTriState.True;
            this.SEGUNDA_VIA.SortMode = DataGridViewColumnSortMode.Automatic;
            this.SEGUNDA_VIA.Text = "2a Via";
            this.SEGUNDA_VIA.UseColumnTextForButtonValue = true;
            this.SEGUNDA_VIA.Width = 80;
            // 
            // PDF
            // 
            this.PDF.HeaderText = "PDF";
            this.PDF.Name = "PDF";
            this.PDF.Resizable = DataGridViewTriState.True;
            this.PDF.SortMode = DataGridViewColumnSortMode.Automatic;
            this.PDF.Text = "PDF";
            this.PDF.UseColumnTextForButtonValue = true;
            this.PDF.Width = 80;
            // 
            // DATAGRID_PRODUTOS
            // 
            this.DATAGRID_PRODUTOS.AllowUserToAddRows = false;
            this.DATAGRID_PRODUTOS.AllowUserToDeleteRows = false;
            this.DATAGRID_PRODUTOS.AllowUserToOrderColumns = true;
            this.DATAGRID_PRODUTOS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DATAGRID_PRODUTOS.Columns.AddRange(new DataGridViewColumn[] {
            this.CODIGO,
            this.DESCRICAO});
            this.DATAGRID_PRODUTOS.Location = new Point(1033, 486);
            this.DATAGRID_PRODUTOS.Name = "DATAGRID_PRODUTOS";
            this.DATAGRID_PRODUTOS.RowHeadersWidth = 10;
            this.DATAGRID_PRODUTOS.Size = new Size(251, 172);
            this.DATAGRID_PRODUTOS.TabIndex = 5;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.Width = 80;
            // 
            // DESCRICAO
            // 
            this.DESCRICAO.DataPropertyName = "DESCRICAO";
            this.DESCRICAO.HeaderText = "Descrição";
            this.DESCRICAO.Name = "DESCRICAO";
            this.DESCRICAO.Width = 140;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(290, 426);
            this.label3.Name = "label3";
            this.label3.Size = new Size(636, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Normalmente em 99% dos casos é devido a problemas no cadastro dos produtos, OU PROGRAMA DO SERVIDOR 'SAT' DESLIGADO !!";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(290, 446);
            this.label4.Name = "label4";
            this.label4.Size = new Size(583, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Click em 'Ver Produtos', e vá ao cadastro destes itens verificar a programação dos dados fiscais. Faça as alterações necessárias.";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(290, 466);
            this.label5.Name = "label5";
            this.label5.Size = new Size(857, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "VERIFIQUE SE O PROGRAMA SERVIDOR SAT ESTÁ ATIVADO, CLICK ANTES EM 'ATUALIZAR TELA'  e se persistir, Click em 'Tentar Recuperar', ou EXCLUIR definitivamente";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ID_ERRO
            // 
            this.ID_ERRO.DataPropertyName = "ID";
            this.ID_ERRO.HeaderText = "ID";
            this.ID_ERRO.Name = "ID_ERRO";
            this.ID_ERRO.Visible = false;
            // 
            // PDV_ERRO
            // 
            this.PDV_ERRO.DataPropertyName = "PDV";
            this.PDV_ERRO.HeaderText = "PDV";
            this.PDV_ERRO.Name = "PDV_ERRO";
            this.PDV_ERRO.Width = 50;
            // 
            // SEQUENCIAL_ERRO
            // 
            this.SEQUENCIAL_ERRO.DataPropertyName = "SEQUENCIAL";
            this.SEQUENCIAL_ERRO.HeaderText = "Sequencial";
            this.SEQUENCIAL_ERRO.Name = "SEQUENCIAL_ERRO";
            this.SEQUENCIAL_ERRO.Width = 80;
            // 
            // DATA_ERRO
            // 
            this.DATA_ERRO.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            this.DATA_ERRO.HeaderText = "Data / Hora";
            this.DATA_ERRO.Name = "DATA_ERRO";
            // 
            // RECUPERAR
            // 
            this.RECUPERAR.HeaderText = "Tentar Recuperar";
            this.RECUPERAR.Name = "RECUPERAR";
            this.RECUPERAR.Resizable = DataGridViewTriState.True;
            this.RECUPERAR.SortMode = DataGridViewColumnSortMode.Automatic;
            this.RECUPERAR.Text = "Tentar Recuperar";
            this.RECUPERAR.Width = 120;
            // 
            // DATAGRID_FALHA
            // 
            this.DATAGRID_FALHA.AllowUserToAddRows = false;
            this.DATAGRID_FALHA.AllowUserToDeleteRows = false;
            this.DATAGRID_FALHA.AllowUserToOrderColumns = true;
            this.DATAGRID_FALHA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DATAGRID_FALHA.Columns.AddRange(new DataGridViewColumn[] {
            this.ID_ERR,
            this.PDV_ERR,
            this.SAT_NCFE_ERRO,
            this.SEQ_ERR,
            this.DATA_ERR,
            this.SAT_RET_MENSAGEM,
            this.RECUPERAR_ERR,
            this.VER_PRODUTOS_ERR,
            this.EXCLUIR_ERR,
            this.RECEBE_CONVENIO});
            this.DATAGRID_FALHA.Location = new Point(288, 486);
            this.DATAGRID_FALHA.Name = "DATAGRID_FALHA";
            this.DATAGRID_FALHA.ReadOnly = true;
            this.DATAGRID_FALHA.RowHeadersWidth = 10;
            this.DATAGRID_FALHA.Size = new Size(739, 172);
            this.DATAGRID_FALHA.TabIndex = 9;
            this.DATAGRID_FALHA.CellContentClick += new DataGridViewCellEventHandler(this.DATAGRID_FALHA_CellContentClick);
            // 
            // ID_ERR
            // 
            this.ID_ERR.DataPropertyName = "ID";
            this.ID_ERR.HeaderText = "ID";
            this.ID_ERR.Name = "ID_ERR";
            this.ID_ERR.ReadOnly = true;
            this.ID_ERR.Visible = false;
            // 
            // PDV_ERR
            // 
            this.PDV_ERR.DataPropertyName = "PDV";
            this.PDV_ERR.HeaderText = "Pdv";
            this.PDV_ERR.Name = "PDV_ERR";
            this.PDV_ERR.ReadOnly = true;
            this.PDV_ERR.Width = 30;
            // 
            // SAT_NCFE_ERRO
            // 
            this.SAT_NCFE_ERRO.DataPropertyName = "SAT_NCFE";
            this.SAT_NCFE_ERRO.HeaderText = "Extrato";
            this.SAT_NCFE_ERRO.Name = "SAT_NCFE_ERRO";
            this.SAT_NCFE_ERRO.ReadOnly = true;
            this.SAT_NCFE_ERRO.Width = 50;
            // 
            // SEQ_ERR
            // 
            this.SEQ_ERR.DataPropertyName = "SEQUENCIAL_CONTA";
            this.SEQ_ERR.HeaderText = "Seq";
            this.SEQ_ERR.Name = "SEQ_ERR";
            this.SEQ_ERR.ReadOnly = true;
            this.SEQ_ERR.Width = 50;
            // 
            // DATA_ERR
            // 
            this.DATA_ERR.DataPropertyName = "SAT_DATA_DANFE_GERADO";
            this.DATA_ERR.HeaderText = "Data / Hora";
            this.DATA_ERR.Name = "DATA_ERR";
            this.DATA_ERR.ReadOnly = true;
            this.DATA_ERR.Width = 110;
            // 
            // SAT_RET_MENSAGEM
            // 
            this.SAT_RET_MENSAGEM.DataPropertyName = "SAT_RET_MENSAGEM";
            this.SAT_RET_MENSAGEM.HeaderText = "Mensagem Erro";
            this.SAT_RET_MENSAGEM.Name = "SAT_RET_MENSAGEM";
            this.SAT_RET_MENSAGEM.ReadOnly = true;
            this.SAT_RET_MENSAGEM.Width = 225;
            // 
            // RECUPERAR_ERR
            // 
            this.RECUPERAR_ERR.HeaderText = "Tentar Recuperar";
            this.RECUPERAR_ERR.Name = "RECUPERAR_ERR";
            this.RECUPERAR_ERR.ReadOnly = true;
            this.RECUPERAR_ERR.Resizable = DataGridViewTriState.True;
            this.RECUPERAR_ERR.SortMode = DataGridViewColumnSortMode.Automatic;
            this.RECUPERAR_ERR.Text = "Tentar Recuperar";
            this.RECUPERAR_ERR.UseColumnTextForButtonValue = true;
            // 
            // VER_PRODUTOS_ERR
            // 
            this.VER_PRODUTOS_ERR.HeaderText = "Ver Produtos";
            this.VER_PRODUTOS_ERR.Name = "VER_PRODUTOS_ERR";
            this.VER_PRODUTOS_ERR.ReadOnly = true;
            this.VER_PRODUTOS_ERR.Text = "Ver Produtos";
            this.VER_PRODUTOS_ERR.UseColumnTextForButtonValue = true;
            this.VER_PRODUTOS_ERR.Width = 75;
            // 
            // EXCLUIR_ERR
            // 
            this.EXCLUIR_ERR.HeaderText = "Excluir";
            this.EXCLUIR_ERR.Name = "EXCLUIR_ERR";
            this.EXCLUIR_ERR.ReadOnly = true;
            this.EXCLUIR_ERR.Resizable = DataGridViewTriState.True;
            this.EXCLUIR_ERR.SortMode = DataGridViewColumnSortMode.Automatic;
            this.EXCLUIR_ERR.Text = "Excluir";
            this.EXCLUIR_ERR.UseColumnTextForButtonValue = true;
            this.EXCLUIR_ERR.Width = 70;
            // 
            // RECEBE_CONVENIO
            // 
            this.RECEBE_CONVENIO.HeaderText = "RECEBE_CONVENIO";
            this.RECEBE_CONVENIO.Name = "RECEBE_CONVENIO";
            this.RECEBE_CONVENIO.ReadOnly = true;
            this.RECEBE_CONVENIO.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Blue;
            this.label6.Location = new Point(290, 408);
            this.label6.Name = "label6";
            this.label6.Size = new Size(225, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Abaixo a relação dos XML/Danfes não gerados.";
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(15, 191);
            this.label2.Name = "label2";
            this.label2.Size = new Size(194, 16);
            this.label2.TabIndex = 69;
            this.label2.Text = "Selecione uma Data FINAL";
            // 
            // data_final
            // 
            this.data_final.Location = new Point(27, 211);
            this.data_final.Name = "data_final";
            this.data_final.TabIndex = 68;
            this.data_final.DateChanged += new DateRangeEventHandler(this.data_inicio_DateChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(16, 6);
            this.label7.Name = "label7";
            this.label7.Size = new Size(203, 16);
            this.label7.TabIndex = 67;
            this.label7.Text = "Selecione uma Data INICIAL";
            // 
            // data_inicio
            // 
            this.data_inicio.Location = new Point(27, 24);
            this.data_inicio.Name = "data_inicio";
            this.data_inicio.TabIndex = 66;
            this.data_inicio.DateChanged += new DateRangeEventHandler(this.data_inicio_DateChanged);
            // 
            // butt_atualizar
            // 
            this.butt_atualizar.Image = quaroNix.Properties.Resources.blue_alterai;
            this.butt_atualizar.Location = new Point(1120, 282);
            this.butt_atualizar.Name = "butt_atualizar";
            this.butt_atualizar.Size = new Size(138, 79);
            this.butt_atualizar.TabIndex = 10;
            this.butt_atualizar.Text = "Atualizar Tela";
            this.butt_atualizar.TextAlign = ContentAlignment.BottomCenter;
            this.butt_atualizar.UseVisualStyleBackColor = true;
            this.butt_atualizar.Click += new EventHandler(this.butt_atualizar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Image = quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.Location = new Point(1120, 367);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new Size(140, 79);
            this.butt_sair.TabIndex = 1;
            this.butt_sair.Text = "Sair";
            this.butt_sair.TextAlign = ContentAlignment.BottomCenter;
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new EventHandler(this.butt_sair_Click);
            // 
            // butt_seleciona_bd_destino
            // 
            this.butt_seleciona_bd_destino.BackColor = Color.FromArgb(192, 64, 0);
            this.butt_seleciona_bd_destino.ForeColor = Color.White;
            this.butt_seleciona_bd_destino.Location = new Point(745, 290);
            this.butt_seleciona_bd_destino.Name = "butt_seleciona_bd_destino";
            this.butt_seleciona_bd_destino.Size = new Size(170, 30);
            this.butt_seleciona_bd_destino.TabIndex = 72;
            this.butt_seleciona_bd_destino.Text = "Onde Salvar PDF";
            this.butt_seleciona_bd_destino.UseVisualStyleBackColor = false;
            this.butt_seleciona_bd_destino.Click += new EventHandler(this.butt_seleciona_bd_destino_Click);
            // 
            // tx_onde_salvar
            // 
            this.tx_onde_salvar.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tx_onde_salvar.Location = new Point(434, 294);
            this.tx_onde_salvar.Name = "tx_onde_salvar";
            this.tx_onde_salvar.Size = new Size(305, 22);
            this.tx_onde_salvar.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(359, 299);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Onde Salvar:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(332, 323);
            this.label8.Name = "label8";
            this.label8.Size = new Size(441, 14);
            this.label8.TabIndex = 73;
            this.label8.Text = "XML do SAT é salvo com o Sequencial + CPF/CNPJ se houver, ex: \"1456_12345678909.pdf\"";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Times New Roman", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Blue;
            this.label9.Location = new Point(332, 342);
            this.label9.Name = "label9";
            this.label9.Size = new Size(449, 14);
            this.label9.TabIndex = 74;
            this.label9.Text = "XML da NFCe é salvo com Número da Chave, ex: \"352303112223330001816500100-nfe.pdf\"";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // butt_logo
            // 
            this.butt_logo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.butt_logo.Location = new Point(969, 399);
            this.butt_logo.Name = "butt_logo";
            this.butt_logo.Size = new Size(136, 39);
            this.butt_logo.TabIndex = 90;
            this.butt_logo.Text = "Logo Danfe";
            this.butt_logo.UseVisualStyleBackColor = true;
            this.butt_logo.Click += new EventHandler(this.butt_logo_Click);
            // 
            // image_logo
            // 
            this.image_logo.BackColor = Color.Transparent;
            this.image_logo.BorderStyle = BorderStyle.FixedSingle;
            this.image_logo.Location = new Point(969, 282);
            this.image_logo.Name = "image_logo";
            this.image_logo.Size = new Size(136, 111);
            this.image_logo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.image_logo.TabIndex = 91;
            this.image_logo.TabStop = false;
            // 
            // Form_Controle_SAT_NFCE
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1327, 699);
            this.Controls.Add(this.butt_logo);
            this.Controls.Add(this.image_logo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.butt_seleciona_bd_destino);
            this.Controls.Add(this.tx_onde_salvar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.data_final);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.data_inicio);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.butt_atualizar);
            this.Controls.Add(this.DATAGRID_FALHA);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DATAGRID_PRODUTOS);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.dataGridView1);
            this.helpProvider1.SetHelpKeyword(this, "660");
            this.helpProvider1.SetHelpNavigator(this, HelpNavigator.TopicId);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Controle_SAT_NFCE";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Controle para SAT e NFCe";
            this.Load += new EventHandler(this.Form_Controle_SAT_NFCE_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.DATAGRID_PRODUTOS)).EndInit();
            ((ISupportInitialize)(this.DATAGRID_FALHA)).EndInit();
            ((ISupportInitialize)(this.image_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
