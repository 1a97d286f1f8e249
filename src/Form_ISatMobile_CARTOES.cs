/*
 * Maintains the card table TAB_CARTOES shown in a read-only grid. On load it counts rows and binds
 * the grid only when any exist. Include and alter open the auxiliary form with this form and, for
 * alter, the selected DataRow; delete runs in its own transaction. Padrão empties TAB_CARTOES and
 * TAB_CREDENCIADORA_CARTAO and reseeds both from fixed lists, one committed row per call of Insere
 * or Insere_Credenciadora. The handlers share the conn field: most rebuild it from
 * Variaveis_Globais.cria_conexao and close it after each step, and Preenche_Datagrid reopens
 * whatever instance is current.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile_CARTOES : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every handler. Most replace it with a new connection before use, while
        /// Preenche_Datagrid works on the current instance.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection();

        public Form_ISatMobile_CARTOES()
        {
            InitializeComponent();
        }

        private void Form_ISatMobile_CARTOES_Load(object sender, EventArgs e)
        {
            this.helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            OleDbConnectionStringBuilder Conn = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(Conn.ToString());
            conn.Open();
            OleDbTransaction DbTrans = conn.BeginTransaction();
            // The row count is taken first so an empty table leaves the grid unbound. The count
            // runs in a transaction that is committed right away.
            int linha = Convert.ToInt32(new OleDbCommand("select count(*) from TAB_CARTOES", conn, DbTrans).ExecuteScalar().ToString());
            DbTrans.Commit();
            if (linha > 0) { Preenche_Datagrid(); }
            conn.Close();
            // These buttons start hidden in the designer. An exception above skips these lines and
            // leaves them hidden.
            butt_alterar.Visible = true;
            butt_excluir.Visible = true;
            butt_incluir.Visible = true;
            butt_sair.Visible = true;
        }

        /// <summary>
        /// Opens conn only if it is closed, fills a DataTable through an adapter on the command,
        /// binds that table as the grid source, then commits and closes conn. Grid columns pick ID
        /// and NOME_CARTAO by their DataPropertyName.
        /// </summary>
        public void Preenche_Datagrid()
        {
            if ((conn.State) == ConnectionState.Closed)
            { conn.Open(); }
            OleDbTransaction DbTrans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("select * from TAB_CARTOES order by ID", conn, DbTrans);
            DataTable tabela = new DataTable();
            OleDbDataAdapter dados = new OleDbDataAdapter(cmd);
            dados.Fill(tabela);
            dataGridView1.DataSource = tabela;
            DbTrans.Commit();
            conn.Close();
        }

        /// <summary>
        /// Handling this event replaces the DataGridView's default error dialog with a beep.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Console.Beep();
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Esc closes the form. F5, F6 and Delete call the button handlers directly with null
            // arguments, which those handlers never read.
            if (e.KeyCode == Keys.Escape) { Close(); }
            else if (e.KeyCode == Keys.F5) { butt_incluir_Click(null, null); }
            else if (e.KeyCode == Keys.F6) { butt_alterar_Click(null, null); }
            else if (e.KeyCode == Keys.Delete) { butt_excluir_Click(null, null); }
            // Runs for every key released in the grid, including keys that match no shortcut.
            CenterToParent();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            // A null row and the INCLUIR tag start the auxiliary form with no record. This handler
            // does not reload the grid after the dialog closes.
            Form_ISatMobile_CARTOES_AUX fCartoes = new Form_ISatMobile_CARTOES_AUX(this, null);
            fCartoes.Tag = "INCLUIR";
            fCartoes.ShowDialog();
            CenterToParent();
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            // Returning on an empty grid means CurrentRow is read only when rows exist.
            if (dataGridView1.RowCount == 0) { return; }
            // Any exception while reading the row or showing the dialog is dropped silently.
            try
            {
                DataRow linha = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
                Form_ISatMobile_CARTOES_AUX fCartoes = new Form_ISatMobile_CARTOES_AUX(this, linha);
                fCartoes.Tag = "ALTERAR";
                fCartoes.ShowDialog();
            }
            catch { }
            CenterToParent();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0) { return; }

            DataRow linha = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            // Nothing is deleted unless the user confirms with OK on a prompt that shows the row's
            // ID and name.
            if (MessageBox.Show("DESEJA MESMO APAGAR O CARTÃO: " + linha["ID"].ToString() + " - " + linha["NOME_CARTAO"]?.ToString(), "Apaga um nome de CARTÃO", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                OleDbConnectionStringBuilder Conn = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(Conn.ToString());
                conn.Open();
                OleDbTransaction DbTrans = conn.BeginTransaction();
                // OleDb binds parameters by position, so the single parameter added below fills
                // this marker whatever its name.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_CARTOES where ID =:ID", conn, DbTrans);
                try
                {
                    cmd.Parameters.AddWithValue("ID", linha["ID"]);
                    cmd.ExecuteNonQuery();
                    DbTrans.Commit();
                }
                catch (Exception res)
                {
                    MessageBox.Show(res.ToString());
                    DbTrans.Rollback();
                }
                finally
                {
                    // Closes the connection only if it is open. The grid is then reloaded whether
                    // the delete committed or rolled back, because Preenche_Datagrid reopens conn
                    // itself.
                    if (conn.State == ConnectionState.Open) { conn.Close(); }
                    Preenche_Datagrid();
                }
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
            this.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Each table is emptied in its own committed transaction. If that fails, the error is
        /// shown, the change is rolled back and the method returns before any insert, with the grid
        /// not refreshed.
        /// </summary>
        private void butt_padrao_Click(object sender, EventArgs e)
        {
            OleDbConnectionStringBuilder Conn = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(Conn.ToString());
            conn.Open();
            OleDbTransaction DbTrans = conn.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand("delete from TAB_CARTOES", conn, DbTrans);
            try
            {
                cmd.ExecuteNonQuery();
                DbTrans.Commit();
            }
            catch (Exception res)
            {
                MessageBox.Show(res.ToString());
                DbTrans.Rollback();
                return;
            }
            finally
            {
                // The finally runs even through the catch's return, so conn is closed on both
                // outcomes.
                conn.Close();
            }

            // && stops at the first failed insert, so 999 is added only if all seven earlier rows
            // succeed. Each insert commits on its own; for example, if the fourth fails, codes 3,
            // 4 and 5 stay in the table.
            if (Insere(3, "Cartão de Crédito") && Insere(4, "Cartão de Débito") && Insere(5, "Crédito Loja") && Insere(10, "Vale Alimentação") && Insere(11, "Vale Refeição") && Insere(12, "Vale Presente") && Insere(13, "Vale Combustível")) { Insere(999, "Outros"); }

            //Insere os codigo das credenciadoras 
            conn.Open();
            // conn now holds the connection built by the last Insere call, which closed it; it is
            // reopened above, not rebuilt.
            DbTrans = conn.BeginTransaction();
            cmd = new OleDbCommand("delete from TAB_CREDENCIADORA_CARTAO", conn, DbTrans);
            try
            {
                cmd.ExecuteNonQuery();
                DbTrans.Commit();
            }
            catch (Exception res)
            {
                MessageBox.Show(res.ToString());
                DbTrans.Rollback();
                return;
            }
            finally
            {
                conn.Close();
            }

            // The same short-circuit rule applies: nine entries in order, then code 999 with an
            // empty CNPJ only if all nine succeed.
            if (Insere_Credenciadora(1, "Visa", "01027058000191", 1) && Insere_Credenciadora(2, "Mastercard", "05577343000137", 1) && Insere_Credenciadora(3, "American Express", "60419645000195", 1) && Insere_Credenciadora(4, "Sorocred", "60114865000100", 1) && Insere_Credenciadora(5, "Diners Club", "54419627000100", 1) && Insere_Credenciadora(6, "Elo", "09227084000175", 1) && Insere_Credenciadora(7, "Hipercard", "03012230000169", 1) && Insere_Credenciadora(8, "Aura", "03722919000187", 1) && Insere_Credenciadora(9, "Cabal", "03766873000106", 1))
            { Insere_Credenciadora(999, "Outros", "", 1); }

            // This reloads only TAB_CARTOES; the credenciadora rows are not part of this query.
            Preenche_Datagrid();
        }

        /// <summary>
        /// Inserts one card row on its own connection and transaction. It returns true only after
        /// commit; on any error it shows the message, rolls back and returns false. Afterwards conn
        /// points at this closed connection.
        /// </summary>
        private bool Insere(Int32 CODIGO, String NOME)
        {
            bool sucesso = false;
            OleDbConnectionStringBuilder Conn = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(Conn.ToString());
            conn.Open();
            OleDbTransaction DbTrans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into TAB_CARTOES (ID,NOME_CARTAO)" + "values(:ID,:NOME_CARTAO) ", conn, DbTrans);
                cmd.Parameters.AddWithValue("ID", CODIGO);
                cmd.Parameters.AddWithValue("NOME_CARTAO", NOME);
                cmd.ExecuteNonQuery();
                DbTrans.Commit();
                sucesso = true;
            }
            catch (Exception res)
            {
                MessageBox.Show(res.ToString());
                DbTrans.Rollback();
            }
            finally
            {
                conn.Close();
            }
            return sucesso;
        }

        /// <summary>
        /// Follows the same pattern as Insere for TAB_CREDENCIADORA_CARTAO, with four positional
        /// parameters in column order.
        /// </summary>
        private bool Insere_Credenciadora(Int32 CODIGO, String NOME, String CNPJ, Int32 MOSTRAR)
        {
            bool sucesso = false;
            OleDbConnectionStringBuilder Conn = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(Conn.ToString());
            conn.Open();
            OleDbTransaction DbTrans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into TAB_CREDENCIADORA_CARTAO (CODIGO,CREDENCIADORA, CNPJ, MOSTRAR)" + "values(:CODIGO,:CREDENCIADORA, :CNPJ, :MOSTRAR) ", conn, DbTrans);
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                cmd.Parameters.AddWithValue("CREDENCIADORA", NOME);
                cmd.Parameters.AddWithValue("CNPJ", CNPJ);
                // The literal 1 is bound here, so the MOSTRAR argument does not change the row.
                // Every call in this file passes 1.
                cmd.Parameters.AddWithValue("MOSTRAR", 1);
                cmd.ExecuteNonQuery();
                DbTrans.Commit();
                sucesso = true;
            }
            catch (Exception res)
            {
                MessageBox.Show(res.ToString());
                DbTrans.Rollback();
            }
            finally
            {
                conn.Close();
            }
            return sucesso;
        }
    }
}
