/*
 * Shows a date-filtered list of issued SAT/NFC-e receipts from DANFE_NFCE_SAT and, separately,
 * every row whose document was never produced. From these lists the operator can reprint, export a
 * PDF, cancel, retry, view the sold products or delete a pending sale. Each action opens its own
 * OleDb connection from Variaveis_Globais.cria_conexao and runs each statement in its own short
 * transaction. The grids are reloaded after any change of state. Cancelling and deleting end with
 * the same steps: flag the sale log and its items as cancelled, then add the sold quantities back
 * to stock. The PDF folder and the logo path persist through Save_Get_Settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using System.IO.Ports;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.WebSockets;


using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace quaroNix{
    public partial class Form_Controle_SAT_30min : Form{
        /// <summary>
        /// Full path of the logo bitmap shown in image_logo. It is set on load and replaced only
        /// after a newly picked file loads successfully.
        /// </summary>
        string NFE_PATH_LOGO = String.Empty;

        public Form_Controle_SAT_30min(){
            InitializeComponent();
        }

        private void Form_Controle_SAT_30min_Load(object sender, EventArgs e)
        {
            // Points F1 help for controls registered with helpProvider1 at this compiled help
            // file, resolved relative to the working directory.
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";

            // With auto-generation off, only the designer columns bound by DataPropertyName are
            // shown. Extra selected fields such as NFCE_CABECALHO and NFCE_PROTOCOLO stay in the
            // bound DataTable, where the row handlers read them.
            DATAGRID_FALHA.AutoGenerateColumns = false;
            dataGridView1.AutoGenerateColumns = false;
            
            Atualiza_Grid();
            Atualiza_Grid_Nao_Gerados();

            // An empty default leaves the text box blank, and PRINT_PDF_Click then refuses to
            // export until a folder is chosen.
            string Destino = Save_Get_Settings.GetSetting("quaroNix", "ONDE_SALVAR_PDF", "");
            tx_onde_salvar.Text = Destino;

            //Recupera PATH da logo marca
            NFE_PATH_LOGO = Save_Get_Settings.GetSetting("quaroNix", "PATH_LOGO", "");
            // A stored path wins. Without one, the fallback is logo.bmp beside the executable, and
            // that path is kept in NFE_PATH_LOGO even if the file cannot be loaded.
            if (NFE_PATH_LOGO.Length > 0)
            {
                // A stored logo that was moved or deleted leaves the picture empty.
                try { image_logo.Image = new System.Drawing.Bitmap(NFE_PATH_LOGO); }
                catch { ; }
            }
            else
            {
                NFE_PATH_LOGO = AppDomain.CurrentDomain.BaseDirectory + "logo.bmp";
                try { image_logo.Image = new System.Drawing.Bitmap(NFE_PATH_LOGO); }
                catch { ; }

            }
        }

        /// <summary>
        /// Both calendars are wired to this handler in the designer, so changing either date
        /// reloads the issued-receipts grid. The failure grid is not reloaded here.
        /// </summary>
        private void data_inicio_DateChanged(object sender, DateRangeEventArgs e)
        {
            Atualiza_Grid();
        }

        /// <summary>
        /// Fills dataGridView1 with issued receipts whose SAT_DATA date falls between the two
        /// calendars, both ends included, excluding TIPO_CONTA 'NFE'. Only rows with SAT_COMANDO=1
        /// and SAT_DANFE_GERADO=1 are listed.
        /// </summary>
        private void Atualiza_Grid()
        {
            // Only the first selected day of each calendar is used. The yyyy-MM-dd text is
            // compared against cast(... as date), so the time of day is ignored; if the start date
            // is after the end date, the grid comes back empty.
            string DATA_INICIO = string.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
            string DATA_FINAL = string.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
            
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();

            string sql = "select ID, SEQUENCIAL_CONTA,SAT_NCFE,SAT_RET_VALOR_TOTAL_CFE,SAT_DATA_DANFE_GERADO, CPF_CNPJ, CPF_CNPJ_NOME_CLIENTE, NFCE_CABECALHO, NFCE_PROTOCOLO from DANFE_NFCE_SAT " +
                "where   TIPO_CONTA <> 'NFE' and cast(DANFE_NFCE_SAT.SAT_DATA as date) >= '" + DATA_INICIO + "' AND cast(DANFE_NFCE_SAT.SAT_DATA as date) <= '" + DATA_FINAL + "' AND SAT_COMANDO=1 AND SAT_DANFE_GERADO=1 ORDER BY SEQUENCIAL_CONTA";

            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                
                DataTable conta = new DataTable();
                OleDbDataAdapter adap_conta = new OleDbDataAdapter(cmd);
                adap_conta.Fill(conta);
                dataGridView1.DataSource = conta;

                // The transaction only wraps a read. It is committed so that it ends cleanly
                // before the connection closes in finally.
                dbTrans.Commit();

            }
            catch (Exception ee)
            {
                // On a query error the grid keeps whatever it showed before, because DataSource is
                // assigned only after Fill succeeds.
                MessageBox.Show(ee.ToString(), "Erro ao abrir Danfes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dbTrans.Rollback();
            }
            finally
            {
                conn.Close();
            }

        }

        /// <summary>
        /// Fills DATAGRID_FALHA with every row whose document was never produced, meaning
        /// SAT_DANFE_GERADO 0 or 99, with no date filter. Rows left at 0 by Cancela_Cupom or
        /// Tentar_Recuperar also appear here until the status changes.
        /// </summary>
        private void Atualiza_Grid_Nao_Gerados()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();

            string sql = "select ID, PDV, SEQUENCIAL_CONTA, SAT_NCFE, SAT_RET_MENSAGEM, SAT_DATA_DANFE_GERADO, RECEBE_CONVENIO from DANFE_NFCE_SAT WHERE SAT_DANFE_GERADO=0 or SAT_DANFE_GERADO=99 ORDER BY SEQUENCIAL_CONTA";

            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                
                DataTable conta = new DataTable();
                OleDbDataAdapter adap_conta = new OleDbDataAdapter(cmd);
                adap_conta.Fill(conta);
                DATAGRID_FALHA.DataSource = conta;

                dbTrans.Commit();

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Erro ao abrir Danfes não gerados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dbTrans.Rollback();
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            // The printer port is closed before the form closes, so a later screen can open it
            // again.
            Class_CupomNF.fecha_porta_impressora();
            this.Close();
        }

        /// <summary>
        /// Sends a button click in the issued-receipts grid to reprint, cancel or PDF export.
        /// Clicks on the header row carry RowIndex -1 and are ignored.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            // The row comes from CurrentRow, which a click on a cell has already moved, rather
            // than from e.RowIndex. The outer catch absorbs any exception from the checks or from
            // the called action, including a null CurrentRow.
            DataRow current_row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            if ((e.ColumnIndex == dataGridView1.Columns["SEGUNDA_VIA"].Index) && e.RowIndex >= 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // DoEvents lets the wait cursor paint before the long print or database work
                // blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();

                EMITE_2VIA_Click(current_row);

                Cursor.Current = Cursors.Default;

                return;
            }
            // The Contains check guards the lookup by name; the other two columns are looked up
            // without it.
            if (dataGridView1.Columns.Contains("Cancelar") && (e.ColumnIndex == dataGridView1.Columns["Cancelar"].Index) && e.RowIndex >= 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Application.DoEvents();

                Cancela_Cupom(current_row);

                Cursor.Current = Cursors.Default;

                return;
            }
            if ((e.ColumnIndex == dataGridView1.Columns["PDF"].Index) && e.RowIndex >= 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Windows.Forms.Application.DoEvents();

                PRINT_PDF_Click(current_row);

                Cursor.Current = Cursors.Default;

                return;
            }
            }
            catch { ; }
        }

        /// <summary>
        /// Cancels an issued receipt. It sets SAT_COMANDO=2 and SAT_DANFE_GERADO=0, prints the
        /// cancellation through Imprime_DANFE and, only if that succeeds, marks the sale log and
        /// items cancelled and returns stock.
        /// </summary>
        private void Cancela_Cupom(DataRow current_row)
        {
            // NFCE_PROTOCOLO comes from the grid row selected by Atualiza_Grid. An empty protocol
            // stops the method before anything is written.
            if (current_row["NFCE_PROTOCOLO"].ToString().Length == 0)
            {
                MessageBox.Show("Não é possível cancelar cupom sem o respectivo PROTOCOLO", "Falta Protocolo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            int ID_DANFE_NFCE_SAT = 0;

            string ID = current_row["ID"].ToString();
            int SEQUENCIAL_CONTA = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime SAT_DATA_DANFE_GERADO = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());

            ID_DANFE_NFCE_SAT = Convert.ToInt32(ID);

            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();
            bool ok_imprimiu = false;
            // OleDb binds parameters by position, so the AddWithValue calls must follow the order
            // in which the placeholders appear in the SQL.
            string sql = "update DANFE_NFCE_SAT set SAT_COMANDO=:SAT_COMANDO, SAT_DANFE_GERADO=:SAT_DANFE_GERADO where ID=:ID";
            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                cmd.Parameters.AddWithValue("SAT_COMANDO", 2);
                cmd.Parameters.AddWithValue("SAT_DANFE_GERADO", 0);
                cmd.Parameters.AddWithValue("ID", ID_DANFE_NFCE_SAT);
                cmd.ExecuteNonQuery();
                // The status change is committed before printing. The update therefore stays even
                // if the printed cancellation fails.
                dbTrans.Commit();

                // Imprime_DANFE opens a modal wait dialog and returns false when its result text
                // is anything but "OK".
                ok_imprimiu = Imprime_DANFE("CANCELAMENTO", SEQUENCIAL_CONTA, SAT_DATA_DANFE_GERADO);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Erro ao tentar cancelar Cupom.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dbTrans.Rollback();
                return;
            }
            
            if (!ok_imprimiu)
            {
                MessageBox.Show("Erro ao tentar cancelar Cupom.", "Erro cancelar cupom", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Once SAT_COMANDO is 2, the row no longer matches Atualiza_Grid's SAT_COMANDO=1
            // filter and drops out of the issued list after this refresh. The failure grid is not
            // reloaded here.
            Atualiza_Grid();

            dbTrans = conn.BeginTransaction();
            // The sale header is matched by SEQUENCIAL and the full DATA value taken from
            // SAT_DATA_DANFE_GERADO. A failure here is swallowed, and the following steps still
            // run.
            sql = "update TAB_LOG_VENDA_CAIXA set CANCELADO=:CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
            cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                cmd.Parameters.AddWithValue("CANCELADO", 1);
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL_CONTA);
                cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                cmd.ExecuteNonQuery();
                dbTrans.Commit();

            }
            catch (Exception eeeee)
            {
                eeeee.ToString();
                dbTrans.Rollback();
            }

            dbTrans = conn.BeginTransaction();
            // Parameters are positional, so the first added value fills ITEM_CANCELADO whatever
            // name it was given.
            sql = "update TAB_LOG_VENDA_PRODUTOS set ITEM_CANCELADO=:ITEM_CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
            cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                cmd.Parameters.AddWithValue("CANCELADO", 1);
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL_CONTA);
                cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                cmd.ExecuteNonQuery();
                dbTrans.Commit();
            }
            catch (Exception eeeee)
            {
                eeeee.ToString();
                dbTrans.Rollback();
            }

            // Reads every item line of the sale so that each quantity can be added back to
            // TAB_PRODUTOS.
            dbTrans = conn.BeginTransaction();
            sql = "select * from TAB_LOG_VENDA_PRODUTOS WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
            cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL_CONTA);
                cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                DataTable dtbLogProdutos = new DataTable();
                OleDbDataAdapter adap_dtbLogProdutos = new OleDbDataAdapter(cmd);
                adap_dtbLogProdutos.Fill(dtbLogProdutos);

                dbTrans.Commit();

                if (dtbLogProdutos.Rows.Count > 0)
                {
                    foreach (DataRow current_row3 in dtbLogProdutos.Rows)
                    {
                        string CODIGO_ITEM = current_row3["CODIGO"].ToString();
                        // The quantity is rounded to at most three decimals by formatting and
                        // parsing with the same culture. For example, 2.50049 becomes "2.5" and
                        // 1.23456 becomes 1.235.
                        decimal PRODUTO_QUANTIDADE = Convert.ToDecimal(String.Format("{0:0.###}", Convert.ToDecimal(current_row3["QTE"].ToString())));

                        //Atualiza estoque de acordo com os itens da venda
                        dbTrans = conn.BeginTransaction();
                        // Each item gets its own transaction, so a failure on one product rolls
                        // back only that product's stock change and the loop continues.
                        sql = "UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=QTE_ESTOQUE+:QTE_ESTOQUE WHERE CODIGO=:CODIGO";
                        cmd = new OleDbCommand(sql, conn, dbTrans);
                        try
                        {
                            cmd.Parameters.AddWithValue("QTE_ESTOQUE", PRODUTO_QUANTIDADE);
                            cmd.Parameters.AddWithValue("CODIGO", CODIGO_ITEM);
                            cmd.ExecuteNonQuery();
                            dbTrans.Commit();
                        }
                        catch
                        {
                            dbTrans.Rollback();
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
        /// Exports the stored SAT_XML of the selected receipt as a PDF into the folder in
        /// tx_onde_salvar, using EmiteNFeRepository.Gera_PDF.
        /// </summary>
        private void PRINT_PDF_Click(DataRow current_row)
        {

            if (tx_onde_salvar.Text.Length == 0)
            {
                MessageBox.Show("Escolha onde salvar os arquivos PDF", "Onde salvar", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string XML_CUPOM = "";
            int ID_DANFE_NFCE_SAT = 0;
            string ID = current_row["ID"].ToString();
            DateTime DATA_GRAVADA = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
            string SAT_NCFE=current_row["SAT_NCFE"].ToString();
            string CPF_CNPJ=current_row["CPF_CNPJ"].ToString();

            ID_DANFE_NFCE_SAT = Convert.ToInt32(ID);

            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();
            // The full row is read again by ID because SAT_XML and the current SAT_DANFE_GERADO
            // are not part of the grid's query.
            string sql = "SELECT * FROM DANFE_NFCE_SAT where ID=" + ID_DANFE_NFCE_SAT;
            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                DataTable DT_DANFE_NFCE_SAT = new DataTable();
                OleDbDataAdapter adap_DT_DANFE_NFCE_SAT = new OleDbDataAdapter(cmd);
                adap_DT_DANFE_NFCE_SAT.Fill(DT_DANFE_NFCE_SAT);

                dbTrans.Commit();

                if (DT_DANFE_NFCE_SAT.Rows.Count > 0)
                {
                    DataRow Rows_DANFE_NFCE = DT_DANFE_NFCE_SAT.Rows[0];

                    // Status 99 shows the server error message and skips export. Any other status
                    // proceeds, but only when the XML text is not empty.
                    if (Rows_DANFE_NFCE["SAT_DANFE_GERADO"].ToString() == "99")
                    {
                        MessageBox.Show("ERRO NO SERVIDOR, SERVIDOR NÃO GEROU ESTE DANFE. ENVIAR BANCO DE DADOS PARA O FORNECEDOR DO SOFTWARE", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XML_CUPOM = Rows_DANFE_NFCE["SAT_XML"].ToString();
                        string Descricao_Erro = "";

                        if (XML_CUPOM.Length > 0)
                        {
                            try
                            {
                            Cursor.Current = Cursors.WaitCursor;
                            EmiteNFeRepository objeto_imprimir = new EmiteNFeRepository();

                            // The file name is "Cupom_" plus SAT_NCFE, then "_" plus the trimmed
                            // CPF_CNPJ when present, then ".pdf". For example, SAT_NCFE 1456 and
                            // CPF_CNPJ " 123 " give "Cupom_1456_123.pdf", and an empty CPF_CNPJ
                            // gives "Cupom_1456.pdf".
                            string Nome_do_Arquivo = "Cupom_" + SAT_NCFE;
                            CPF_CNPJ = CPF_CNPJ.Trim();
                            if (CPF_CNPJ.Length > 0)
                            {
                                Nome_do_Arquivo = Nome_do_Arquivo + "_" + CPF_CNPJ.Trim();
                            }
                            Nome_do_Arquivo = Nome_do_Arquivo + ".pdf";
                            string Onde_Salvar = tx_onde_salvar.Text;
                            // Descricao_Erro is filled through the out parameter and is appended
                            // to the exception text if Gera_PDF throws.
                            objeto_imprimir.Gera_PDF(XML_CUPOM, Nome_do_Arquivo, Onde_Salvar, out Descricao_Erro);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString() + " Erro:" + Descricao_Erro, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        /// <summary>
        /// Reprints the selected receipt. It loads the header lines into globals, reloads the full
        /// row by ID and passes that table to Wait_Cupom_Fiscal.Imprime_Danfe_NFCe without showing
        /// the wait dialog.
        /// </summary>
        private void EMITE_2VIA_Click(DataRow current_row)
        {
            int ID_DANFE_NFCE_SAT = 0;
            string ID = current_row["ID"].ToString();
            int SEQUENCIAL_CONTA = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime SAT_DATA_DANFE_GERADO = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());

            ID_DANFE_NFCE_SAT = Convert.ToInt32(ID);

            // NFCE_CABECALHO holds up to three '|'-separated header lines. For "A|B", LOTE1="A"
            // and LOTE2="B", and LOTE3 falls to "" because indexing past the array end throws and
            // is caught.
            string[] Mensagem = current_row["NFCE_CABECALHO"].ToString().Split('|');
            try { Variaveis_Globais.MENSAGEM_LOTE1 = Mensagem[0]; }
            catch { Variaveis_Globais.MENSAGEM_LOTE1 = ""; }
            try { Variaveis_Globais.MENSAGEM_LOTE2 = Mensagem[1]; }
            catch { Variaveis_Globais.MENSAGEM_LOTE2 = ""; }
            try { Variaveis_Globais.MENSAGEM_LOTE3 = Mensagem[2]; }
            catch { Variaveis_Globais.MENSAGEM_LOTE3 = ""; }


            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();
            string sql = "SELECT * FROM DANFE_NFCE_SAT where ID=" + ID_DANFE_NFCE_SAT;
            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
            try
            {
                DataTable DT_DANFE_NFCE_SAT = new DataTable();
                OleDbDataAdapter adap_DT_DANFE_NFCE_SAT = new OleDbDataAdapter(cmd);
                adap_DT_DANFE_NFCE_SAT.Fill(DT_DANFE_NFCE_SAT);

                dbTrans.Commit();

                if (DT_DANFE_NFCE_SAT.Rows.Count > 0)
                {
                    DataRow Rows_DANFE_NFCE = DT_DANFE_NFCE_SAT.Rows[0];

                    if (Rows_DANFE_NFCE["SAT_DANFE_GERADO"].ToString() == "99")
                    {
                        MessageBox.Show("ERRO NO SERVIDOR, SERVIDOR NÃO GEROU ESTE DANFE. ENVIAR BANCO DE DADOS PARA O FORNECEDOR DO SOFTWARE", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        Wait_Cupom_Fiscal w_cupom = new Wait_Cupom_Fiscal ("CUPOM", SEQUENCIAL_CONTA, SAT_DATA_DANFE_GERADO);
                        string mensagem = "";
                        // A false return means printing failed, and the out message explains why.
                        bool ok_erro = w_cupom.Imprime_Danfe_NFCe(DT_DANFE_NFCE_SAT, out mensagem);
                        if (!ok_erro)
                        {
                            MessageBox.Show(mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
        /// Shows Wait_Cupom_Fiscal modally for a receipt or a cancellation, identified by
        /// sequential number and date, then reads its RESULTADO text. It returns true only when
        /// that text is exactly "OK"; any other text is shown to the user and false is returned.
        /// </summary>
        public bool Imprime_DANFE(string CUPOM_OU_CANCELAMENTO, int SEQUENCIAL_CONTA, DateTime DATA_GRAVADA)
        {
            bool retorno = true;

            Wait_Cupom_Fiscal danfe = new Wait_Cupom_Fiscal (CUPOM_OU_CANCELAMENTO, SEQUENCIAL_CONTA, DATA_GRAVADA);
                danfe.ShowDialog();
                string Resultado_Danfe = danfe.RESULTADO();
                if (Resultado_Danfe != "OK")
                {
                    MessageBox.Show(Resultado_Danfe, "Erro impressão do Danfe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    retorno = false;
                }
                // The dialog is disposed explicitly after its result has been read, and a full
                // collection is then forced.
                danfe.Dispose();
                GC.Collect();

            return retorno;

        }

        /// <summary>
        /// Sends button clicks in the failure grid to retry, show products or delete. As in the
        /// other grid, header clicks and any exception are ignored.
        /// </summary>
        private void DATAGRID_FALHA_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataRow current_row = (DATAGRID_FALHA.CurrentRow.DataBoundItem as DataRowView).Row;
                if ((e.ColumnIndex == DATAGRID_FALHA.Columns["RECUPERAR_ERR"].Index) && e.RowIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();

                    Tentar_Recuperar(current_row);

                    Cursor.Current = Cursors.Default;

                    return;
                }
                if ((e.ColumnIndex == DATAGRID_FALHA.Columns["VER_PRODUTOS_ERR"].Index) && e.RowIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();

                    Ver_Produtos(current_row);

                    Cursor.Current = Cursors.Default;

                    return;
                }
                if ((e.ColumnIndex == DATAGRID_FALHA.Columns["EXCLUIR_ERR"].Index) && e.RowIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();

                    Excluir_Registro(current_row);

                    Cursor.Current = Cursors.Default;

                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Deletes a pending sale from DANFE_NFCE_SAT after confirmation. It then marks the sale
        /// log and items cancelled, returns stock and, for agreement sales, removes the
        /// TAB_CONVENIO_DETALHES entry.
        /// </summary>
        private void Excluir_Registro(DataRow current_row)
        {
            
            try
            {
                int ID_DANFE_NFCE_SAT = 0;
                ID_DANFE_NFCE_SAT = Convert.ToInt32(current_row["ID"].ToString());
                int SEQUENCIAL_CONTA = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
                decimal RECEBE_CONVENIO=0;
                // A missing or non-numeric RECEBE_CONVENIO leaves the value at 0, which skips the
                // agreement cleanup at the end.
                try { RECEBE_CONVENIO = Convert.ToDecimal(current_row["RECEBE_CONVENIO"].ToString()); }
                catch { ; }
                DateTime SAT_DATA_DANFE_GERADO = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());

                DialogResult result = MessageBox.Show("DESEJA MESMO APAGAR O REGISTRO DE VENDA PENDENTE ?", "Apaga um Registro de Venda", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                // Cancel on the prompt leaves everything untouched, and no connection is opened.
                if (result == DialogResult.OK)
                {

                    OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
                    conn.Open();
                    OleDbTransaction dbTrans = conn.BeginTransaction();
                    string sql = "delete from DANFE_NFCE_SAT where ID=:ID";
                    OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);
                    try
                    {
                        cmd.Parameters.AddWithValue("ID", ID_DANFE_NFCE_SAT);
                        cmd.ExecuteNonQuery();
                        dbTrans.Commit();

                    }
                    catch(Exception ee)
                    {
                        MessageBox.Show(ee.ToString(), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dbTrans.Rollback();
                        // The connection is closed here because this early return bypasses the
                        // Close at the end.
                        conn.Close();
                        return;
                    }

                    // Both grids are reloaded right after the delete, so the row disappears even
                    // though the log and stock updates below are still pending.
                    Atualiza_Grid();
                    Atualiza_Grid_Nao_Gerados();


                    dbTrans = conn.BeginTransaction();
                    sql = "update TAB_LOG_VENDA_CAIXA set CANCELADO=:CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
                    cmd = new OleDbCommand(sql, conn, dbTrans);
                    try
                    {
                        cmd.Parameters.AddWithValue("CANCELADO", 1);
                        cmd.Parameters.AddWithValue("SEQUENCIAL", Convert.ToInt32(SEQUENCIAL_CONTA));
                        cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                        cmd.ExecuteNonQuery();
                        dbTrans.Commit();

                    }
                    catch (Exception)
                    {
                        dbTrans.Rollback();
                    }

                    dbTrans = conn.BeginTransaction();
                    sql = "update TAB_LOG_VENDA_PRODUTOS set ITEM_CANCELADO=:ITEM_CANCELADO WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
                    cmd = new OleDbCommand(sql, conn, dbTrans);
                    try
                    {
                        // Parameters bind by position, so this value fills ITEM_CANCELADO.
                        cmd.Parameters.AddWithValue("CANCELADO", 1);
                        cmd.Parameters.AddWithValue("SEQUENCIAL", Convert.ToInt32(SEQUENCIAL_CONTA));
                        cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                        cmd.ExecuteNonQuery();
                        dbTrans.Commit();
                    }
                    catch (Exception)
                    {
                        dbTrans.Rollback();
                    }

                    dbTrans = conn.BeginTransaction();
                    sql = "select * from TAB_LOG_VENDA_PRODUTOS WHERE SEQUENCIAL=:SEQUENCIAL AND DATA=:DATA";
                    cmd = new OleDbCommand(sql, conn, dbTrans);
                    try
                    {
                        cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL_CONTA);
                        cmd.Parameters.AddWithValue("DATA", SAT_DATA_DANFE_GERADO);
                        DataTable dtbLogProdutos = new DataTable();
                        OleDbDataAdapter adap_dtbLogProdutos = new OleDbDataAdapter(cmd);
                        adap_dtbLogProdutos.Fill(dtbLogProdutos);
                        dbTrans.Commit();

                        if (dtbLogProdutos.Rows.Count > 0)
                        {
                            foreach (DataRow current_row3 in dtbLogProdutos.Rows)
                            {

                                string CODIGO_ITEM = current_row3["CODIGO"].ToString();
                                // Same three-decimal rounding as in Cancela_Cupom; for example,
                                // 0.1239 becomes 0.124 before it is added back to stock.
                                decimal PRODUTO_QUANTIDADE = Convert.ToDecimal(String.Format("{0:0.###}", Convert.ToDecimal(current_row3["QTE"].ToString())));

                                //Atualiza estoque de acordo com os itens da venda
                                dbTrans = conn.BeginTransaction();
                                sql = "UPDATE TAB_PRODUTOS SET QTE_ESTOQUE=QTE_ESTOQUE+:QTE_ESTOQUE WHERE CODIGO=:CODIGO";
                                cmd = new OleDbCommand(sql, conn, dbTrans);
                                try
                                {
                                    cmd.Parameters.AddWithValue("QTE_ESTOQUE", PRODUTO_QUANTIDADE);
                                    cmd.Parameters.AddWithValue("CODIGO", CODIGO_ITEM);
                                    cmd.ExecuteNonQuery();
                                    dbTrans.Commit();
                                }
                                catch
                                {
                                    dbTrans.Rollback();
                                }

                            }
                        }
                    }
                    catch
                    {
                    }

                    //Deleta da tabela de convenio se for o caso
                    if (RECEBE_CONVENIO > 0)
                    {
                        try
                        {
                            // The connection is normally still open here. The check only reopens
                            // it if it has been closed.
                            if (conn.State == System.Data.ConnectionState.Closed)
                            {
                                conn.Open();
                            }
                            dbTrans = conn.BeginTransaction();
                            // Only the calendar day is compared, through cast(DATA_COMPRA as
                            // date), so an agreement entry recorded at a different time on the
                            // same day still matches.
                            string Data_SQL_tab_convenio = String.Format("{0:yyyy-MM-dd}", SAT_DATA_DANFE_GERADO);
                            try
                            {
                                sql = "delete from TAB_CONVENIO_DETALHES where SEQUENCIAL=:SEQUENCIAL and cast(DATA_COMPRA as date)='" + Data_SQL_tab_convenio + "'";
                                cmd = new OleDbCommand(sql, conn, dbTrans);
                                cmd.Parameters.AddWithValue("SEQUENCIAL", SEQUENCIAL_CONTA);
                                cmd.ExecuteNonQuery();
                                dbTrans.Commit();
                            }
                            catch (Exception ea)
                            {
                                MessageBox.Show(ea.ToString());
                                dbTrans.Rollback();
                            }
                        }
                        catch
                        {
                        }
                    }
                    conn.Close();
                }
            }
            catch (Exception fff)
            {
                fff.ToString();
            }
        }

        /// <summary>
        /// Retries a failed document. It first confirms the row is still in state 0 or 99, then
        /// sets SAT_COMANDO=1 and SAT_DANFE_GERADO=0 and runs the modal print for "CUPOM".
        /// </summary>
        private void Tentar_Recuperar(DataRow current_row)
        {
            int ID_DANFE_NFCE_SAT = 0;
            string ID = current_row["ID"].ToString();
            int SEQUENCIAL_CONTA = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime SAT_DATA_DANFE_GERADO = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());
            
            ID_DANFE_NFCE_SAT = Convert.ToInt32(ID);

            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();
            string sql = "select PDV, SEQUENCIAL_CONTA, SAT_RET_MENSAGEM, SAT_DATA_DANFE_GERADO from DANFE_NFCE_SAT WHERE (SAT_DANFE_GERADO=0 or SAT_DANFE_GERADO=99) and ID=" + ID_DANFE_NFCE_SAT;
            OleDbCommand cmd = new OleDbCommand(sql, conn, dbTrans);

            try
            {

                DataTable conta = new DataTable();
                OleDbDataAdapter adap_conta = new OleDbDataAdapter(cmd);
                adap_conta.Fill(conta);

                dbTrans.Commit();
                
                // A row that is gone or has left the failure state needs no retry, so the grids
                // are just refreshed to show its current state.
                if (conta.Rows.Count == 0)
                {
                    conn.Close();
                    Atualiza_Grid();                    
                    Atualiza_Grid_Nao_Gerados();
                    return;
                }

            }
            catch (Exception ee)
            {
                // If the check query fails, the method still goes on to reset the row and attempt
                // the print.
                MessageBox.Show(ee.ToString(), "Erro ao abrir Danfes não gerados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dbTrans.Rollback();
            }

            dbTrans = conn.BeginTransaction();
            sql = "update DANFE_NFCE_SAT set SAT_COMANDO=:SAT_COMANDO, SAT_DANFE_GERADO=:SAT_DANFE_GERADO where ID=:ID";
            cmd = new OleDbCommand(sql, conn, dbTrans);

            try
            {
                cmd.Parameters.AddWithValue("SAT_COMANDO", 1);
                cmd.Parameters.AddWithValue("SAT_DANFE_GERADO", 0);
                cmd.Parameters.AddWithValue("ID", ID_DANFE_NFCE_SAT);
                cmd.ExecuteNonQuery();
                // The reset is committed before printing, so the row stays at 0 even if the print
                // then fails, and it remains in the failure grid.
                dbTrans.Commit();

                Imprime_DANFE("CUPOM", SEQUENCIAL_CONTA, SAT_DATA_DANFE_GERADO);
            }
            catch (Exception ee)
            {
                ee.ToString();
                MessageBox.Show("Erro ao tentar recuperar XML / Danfe", "Erro impressão do Danfe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dbTrans.Rollback();
            }
            conn.Close();

            // Both grids are refreshed so that a successful retry moves the row from the failure
            // list to the issued list.
            Atualiza_Grid();            
            Atualiza_Grid_Nao_Gerados();
        }

        /// <summary>
        /// Lists the code and description of every item in the selected failed sale in
        /// DATAGRID_PRODUTOS. Items are matched by sequential number and calendar day and joined to
        /// TAB_PRODUTOS by CODIGO.
        /// </summary>
        private void Ver_Produtos(DataRow current_row)
        {
            string ID = current_row["ID"].ToString();
            int SEQUENCIAL_CONTA = Convert.ToInt32(current_row["SEQUENCIAL_CONTA"].ToString());
            DateTime SAT_DATA_DANFE_GERADO = Convert.ToDateTime(current_row["SAT_DATA_DANFE_GERADO"].ToString());

            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction dbTrans = conn.BeginTransaction();

            string DATA_SQL = string.Format("{0:yyyy-MM-dd}", SAT_DATA_DANFE_GERADO);
            string Sql_Produto = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO,TAB_PRODUTOS.DESCRICAO"
                + " FROM TAB_LOG_VENDA_PRODUTOS"
                + " INNER JOIN TAB_PRODUTOS ON TAB_LOG_VENDA_PRODUTOS.CODIGO = TAB_PRODUTOS.CODIGO"
                + " WHERE DATA='" + DATA_SQL + "' AND TAB_LOG_VENDA_PRODUTOS.SEQUENCIAL=" + SEQUENCIAL_CONTA;

            OleDbCommand cmd = new OleDbCommand(Sql_Produto, conn, dbTrans);
            try
            {
                DataTable DATA_TABLE_PRODUTOS = new DataTable();
                OleDbDataAdapter adap_produtos = new OleDbDataAdapter(cmd);
                adap_produtos.Fill(DATA_TABLE_PRODUTOS);

                dbTrans.Commit();

                if (DATA_TABLE_PRODUTOS.Rows.Count > 0)
                {
                    DATAGRID_PRODUTOS.DataSource = DATA_TABLE_PRODUTOS;
                }
                else
                {
                    // An empty result clears the grid, so no products from an earlier selection
                    // remain on screen.
                    DATAGRID_PRODUTOS.DataSource = null;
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
        /// Reloads both grids. This also picks up status changes made by the server since the form
        /// opened.
        /// </summary>
        private void butt_atualizar_Click(object sender, EventArgs e)
        {
            Atualiza_Grid();
            Atualiza_Grid_Nao_Gerados();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void butt_seleciona_bd_destino_Click(object sender, EventArgs e)
        {
            string Arquivo_Destino = "";

            // If the dialog is cancelled, the destination stays "", and both the text box and the
            // stored setting are cleared.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Arquivo_Destino = folderBrowserDialog1.SelectedPath;
            }

            tx_onde_salvar.Text = Arquivo_Destino;

            Save_Get_Settings.SaveSetting("quaroNix", "ONDE_SALVAR_PDF", Arquivo_Destino);
        }

        /// <summary>
        /// Lets the user choose a bitmap for the DANFE logo. The path is stored only after the file
        /// loads into the picture box.
        /// </summary>
        private void butt_logo_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.DefaultExt = "xls";
            ofd.Title = "Procurar imagem para Danfe";
            ofd.FileName = "*.bmp";
            ofd.Filter = "Arquivos Imagem (*.bmp)|*.bmp|Arquivos Imagem (*.bmp)|*.bmp";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string Path_File_Destino = ofd.FileName;
                    // If the file cannot be read as a bitmap, the constructor throws before
                    // NFE_PATH_LOGO or the setting change, so the previous logo stays in effect.
                    image_logo.Image = new System.Drawing.Bitmap(Path_File_Destino);
                    NFE_PATH_LOGO = Path_File_Destino;
                    Save_Get_Settings.SaveSetting("quaroNix", "PATH_LOGO", NFE_PATH_LOGO);
                }
                catch { ; }
            }

        }
    }
}
