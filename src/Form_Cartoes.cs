/*
 * Shows the rows of TAB_CARTOES in a read-only grid and lets the user include, alter or delete
 * entries with buttons or the keys F5, F6, Delete and Esc. Each database step builds a connection
 * from Variaveis_Globais.cria_conexao, works inside a transaction and closes the connection again.
 * Include and alter open Form_Cartoes_Aux as a modal dialog, passing this form, a row (or null)
 * and an action string in Tag. The default button empties TAB_CARTOES and
 * TAB_CREDENCIADORA_CARTAO, resets the generator and reinserts a fixed list of card types and
 * acquirers before refreshing the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Cartoes : Form
    {
        /// <summary>
        /// Shared by every method and replaced by each database operation, so Preenche_Datagrid
        /// works on whichever connection was assigned last; the initial instance has no connection
        /// string.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection();

        public Form_Cartoes()
        {
            InitializeComponent();
        }

        private void Form_Cartoes_Load(object sender, EventArgs e)
        {
            // Pairs with the help keyword and TopicId navigator set on the form, so F1 opens that
            // topic in this help file.
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";

            OleDbConnectionStringBuilder cs = Variaveis_Globais.cria_conexao();

            conn = new OleDbConnection(cs.ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            // Counting first lets an empty table skip the grid fill; when the grid is filled,
            // Preenche_Datagrid has already closed conn, and closing it again below is harmless.
            int a = Convert.ToInt32(new OleDbCommand("select count(*) from TAB_CARTOES", conn, transaction).ExecuteScalar().ToString());
            transaction.Commit();
            if (a > 0)
            {
                Preenche_Datagrid();
            }
            conn.Close();

            // These buttons start hidden, so they appear only after the load has succeeded;
            // butt_padrao is visible from the start.
            butt_alterar.Visible = true;
            butt_excluir.Visible = true;
            butt_incluir.Visible = true;
            butt_sair.Visible = true;
        }

        /// <summary>
        /// Reopens conn if it is closed, reads every row ordered by ID into a new DataTable and
        /// binds it to the grid, whose columns match by DataPropertyName. It depends on conn
        /// already holding a connection string, which Load and every write method set before
        /// calling it, and it leaves the connection closed.
        /// </summary>
        public void Preenche_Datagrid()
        {
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
            }
            OleDbTransaction transaction = conn.BeginTransaction();
            OleDbDataAdapter TabelaOleDbDataAdapter;
            DataTable Tabela = new DataTable();
            string ArquivoData;

            ArquivoData = "select * from TAB_CARTOES order by ID";
            OleDbCommand cmd = new OleDbCommand(ArquivoData, conn, transaction);

            TabelaOleDbDataAdapter = new OleDbDataAdapter(cmd);
            TabelaOleDbDataAdapter.Fill(Tabela);

            dataGridView1.DataSource = Tabela;
            transaction.Commit();
            conn.Close();
        }

        /// <summary>
        /// Handling the event replaces the grid's default error dialog with a beep.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.Beep();
        }

        /// <summary>
        /// Each mapped key calls the matching button handler with null arguments, which those
        /// handlers never read; the form is recentred after any key release, mapped or not.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F5)
            {
                butt_incluir_Click(null, null);
            }
            else if (e.KeyCode == Keys.F6)
            {
                butt_alterar_Click(null, null);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                butt_excluir_Click(null, null);
            }

            CenterToParent();
        }

        /// <summary>
        /// The dialog gets no row, only the INCLUIR tag, and the form is recentred once it closes.
        /// </summary>
        private void butt_incluir_Click(object sender, EventArgs e)
        {
            Form_Cartoes_Aux f = new Form_Cartoes_Aux(this, null);
            f.Tag = "INCLUIR";
            f.ShowDialog();

            CenterToParent();
        }

        /// <summary>
        /// An empty grid has no current row, so the method returns before reading one.
        /// </summary>
        private void butt_alterar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }

            // Any exception while reading the selected row or showing the dialog is discarded, and
            // the form is still recentred.
            try
            {
                DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;

                Form_Cartoes_Aux f = new Form_Cartoes_Aux(this, row);
                f.Tag = "ALTERAR";
                f.ShowDialog();
            }
            catch
            {
            }

            CenterToParent();
        }

        /// <summary>
        /// Deletes the selected card after an OK/Cancel confirmation that shows its ID and name;
        /// Cancel returns before any database work, so the grid is not reloaded in that case.
        /// </summary>
        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }

            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;

            if (MessageBox.Show(
                    "DESEJA MESMO APAGAR O CARTÃO: " + row["ID"].ToString() + " - " + row["NOME_CARTAO"]?.ToString(),
                    "Apaga um nome de CARTÃO",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            OleDbConnectionStringBuilder cs = Variaveis_Globais.cria_conexao();

            conn = new OleDbConnection(cs.ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            // OleDb binds parameters by position, so the single parameter added below fills the
            // :ID marker.
            OleDbCommand cmd = new OleDbCommand("delete from TAB_CARTOES where ID =:ID", conn, transaction);
            try
            {
                cmd.Parameters.AddWithValue("ID", row["ID"]);

                cmd.ExecuteNonQuery();
                transaction.Commit();

                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
                return;
            }
            finally
            {
                // This runs on both success and failure, so the grid is reloaded after every
                // delete attempt, whatever its outcome.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }

                Preenche_Datagrid();
            }
        }

        /// <summary>
        /// Closes and disposes the form, then forces a garbage collection.
        /// </summary>
        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Deleting the rows and resetting GEN_TAB_CARTOES_ID run in two transactions; if either
        /// fails, the error is shown, the current transaction is rolled back and the method returns
        /// before any insert.
        /// </summary>
        private void butt_padrao_Click(object sender, EventArgs e)
        {
            OleDbConnectionStringBuilder cs = Variaveis_Globais.cria_conexao();

            conn = new OleDbConnection(cs.ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            OleDbCommand new_cmd = new OleDbCommand("delete from TAB_CARTOES", conn, transaction);
            try
            {
                new_cmd.ExecuteNonQuery();
                transaction.Commit();

                transaction = conn.BeginTransaction();
                new_cmd = new OleDbCommand("SET GENERATOR GEN_TAB_CARTOES_ID TO 0", conn, transaction);

                new_cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
                return;
            }
            finally
            {
                conn.Close();
            }

            // Each insert runs only if the one before it succeeded, so the first failure stops the
            // chain and keeps the rows already added. For example, if code 5 fails, only 3 and 4
            // remain.
            if (Insere(3, "Cartão de Crédito"))
            {
                if (Insere(4, "Cartão de Débito"))
                {
                    if (Insere(5, "Crédito Loja"))
                    {
                        if (Insere(10, "Vale Alimentação"))
                        {
                            if (Insere(11, "Vale Refeição"))
                            {
                                if (Insere(12, "Vale Presente"))
                                {
                                    if (Insere(13, "Vale Combustível"))
                                    {
                                        Insere(99, "Outros");
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // conn here is the connection left closed by the last Insere call, so reopening it
            // reuses the same connection string; a failed delete returns without refreshing the
            // grid.
            conn.Open();
            transaction = conn.BeginTransaction();
            new_cmd = new OleDbCommand("delete from TAB_CREDENCIADORA_CARTAO", conn, transaction);
            try
            {
                new_cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
                return;
            }
            finally
            {
                conn.Close();
            }

            // Same short-circuit chain as above: codes 1 to 9 with their CNPJ strings, then 999
            // with an empty CNPJ only if code 9 was stored.
            if (Insere_Credenciadora(1, "Visa", "01027058000191", 1))
            {
                if (Insere_Credenciadora(2, "Mastercard", "05577343000137", 1))
                {
                    if (Insere_Credenciadora(3, "American Express", "60419645000195", 1))
                    {
                        if (Insere_Credenciadora(4, "Sorocred", "60114865000100", 1))
                        {
                            if (Insere_Credenciadora(5, "Diners Club", "54419627000100", 1))
                            {
                                if (Insere_Credenciadora(6, "Elo", "09227084000175", 1))
                                {
                                    if (Insere_Credenciadora(7, "Hipercard", "03012230000169", 1))
                                    {
                                        if (Insere_Credenciadora(8, "Aura", "03722919000187", 1))
                                        {
                                            if (Insere_Credenciadora(9, "Cabal", "03766873000106", 1))
                                            {
                                                Insere_Credenciadora(999, "Outros", "", 1);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reopens the connection left by the last insert and reloads the card list.
            Preenche_Datagrid();
        }

        /// <summary>
        /// Inserts one card row with an explicit ID in its own connection and transaction. It
        /// returns true only after the commit; on error it shows the exception, rolls back and
        /// returns false, and the connection is closed either way.
        /// </summary>
        private bool Insere(int CODIGO, string NOME)
        {
            bool r = false;

            OleDbConnectionStringBuilder cs = Variaveis_Globais.cria_conexao();

            conn = new OleDbConnection(cs.ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into TAB_CARTOES (ID,NOME_CARTAO)values(:ID,:NOME_CARTAO) ", conn, transaction);

                cmd.Parameters.AddWithValue("ID", CODIGO);
                cmd.Parameters.AddWithValue("NOME_CARTAO", NOME);

                cmd.ExecuteNonQuery();
                transaction.Commit();
                r = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
            }
            finally
            {
                conn.Close();
            }

            return r;
        }

        /// <summary>
        /// Inserts one acquirer row the same way as Insere, returning true only after the commit
        /// and false after a shown error and rollback.
        /// </summary>
        private bool Insere_Credenciadora(int CODIGO, string NOME, string CNPJ, int MOSTRAR)
        {
            bool r = false;

            OleDbConnectionStringBuilder cs = Variaveis_Globais.cria_conexao();

            conn = new OleDbConnection(cs.ToString());
            conn.Open();
            OleDbTransaction transaction = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand(
                    "insert into TAB_CREDENCIADORA_CARTAO (CODIGO,CREDENCIADORA, CNPJ, MOSTRAR)" +
                    "values(:CODIGO,:CREDENCIADORA, :CNPJ, :MOSTRAR) ",
                    conn, transaction);

                // Parameters are added in the order of the four markers in the statement, since
                // OleDb binds them by position; MOSTRAR is always stored as 1.
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                cmd.Parameters.AddWithValue("CREDENCIADORA", NOME);
                cmd.Parameters.AddWithValue("CNPJ", CNPJ);
                cmd.Parameters.AddWithValue("MOSTRAR", 1);

                cmd.ExecuteNonQuery();
                transaction.Commit();
                r = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                transaction.Rollback();
            }
            finally
            {
                conn.Close();
            }

            return r;
        }
    }
}
