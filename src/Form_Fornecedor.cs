/*
 * Manages supplier records that are edited directly in a grid bound to a DataTable. Saving writes
 * the added and modified rows in one transaction and then reloads the table, which resets the row
 * states the next save depends on. Deleting checks that the supplier is unused, asks for
 * confirmation and reloads on success. Each static helper takes its SQL, table and key names as
 * arguments and opens and closes its own connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Cadastro de Tab_Fornecedor editado na própria grade: GRAVAR insere as linhas novas e altera as
    /// modificadas; DELETE apaga o fornecedor que nenhum produto ou entrada usa. O ID em branco é gerado pelo banco.
    /// </summary>
    public partial class Form_Fornecedor : Form
    {
        /// <summary>
        /// The grid's data source. Its Added and Modified row states decide what Grava_Grade
        /// writes, and it is replaced on every reload.
        /// </summary>
        private DataTable Tabela;

        public Form_Fornecedor()
        {
            InitializeComponent();
        }

        private void Form_Fornecedor_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        public void Preenche_Datagrid()
        {
            Tabela = Le_Tabela("select * from Tab_Fornecedor order by ID");
            dataGridView1.DataSource = Tabela;
        }

        internal static DataTable Le_Tabela(string sql)
        {
            // The read runs inside a transaction that is committed right after Fill. The
            // connection is closed before returning, so the returned table is detached from the
            // database.
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable t = new DataTable();
            new OleDbDataAdapter(new OleDbCommand(sql, conn, trans)).Fill(t);
            trans.Commit();
            conn.Close();
            return t;
        }

        /// <summary>
        /// Grava as linhas incluídas (só as colunas preenchidas) e alteradas (pela chave original) da grade.
        /// </summary>
        internal static void Grava_Grade(DataTable t, string TABELA, string CHAVE)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                foreach (DataRow r in t.Rows)
                {
                    bool novo = r.RowState == DataRowState.Added;
                    // Unchanged and Deleted rows are skipped; only inserts and updates are issued.
                    if (!novo && r.RowState != DataRowState.Modified) continue;
                    OleDbCommand cmd = new OleDbCommand("", conn, trans);
                    string campos = "", valores = "";
                    foreach (DataColumn c in t.Columns)
                    {
                        // Inserts leave out null columns so the database fills them. Updates send
                        // every column, nulls included.
                        if (novo && r[c] == DBNull.Value) continue;
                        campos += (campos == "" ? "" : ",") + c.ColumnName + (novo ? "" : "=:" + c.ColumnName);
                        valores += (valores == "" ? ":" : ",:") + c.ColumnName;
                        // OleDb binds parameters by position, not by name, so they are added in
                        // the same order as the column names appear in the SQL.
                        cmd.Parameters.AddWithValue(c.ColumnName, r[c]);
                    }
                    if (novo)
                    {
                        cmd.CommandText = "insert into " + TABELA + " (" + campos + ") values (" + valores + ")";
                    }
                    else
                    {
                        // The key parameter is added last to match the WHERE clause after the SET
                        // list. It takes the original key, so a row whose ID was edited in the
                        // grid still finds its stored record. Example with columns ID, NOME: set
                        // ID=:ID,NOME=:NOME where ID=:ID, with parameters new ID, NOME, original
                        // ID.
                        cmd.CommandText = "update " + TABELA + " set " + campos + " where " + CHAVE + "=:" + CHAVE;
                        cmd.Parameters.AddWithValue(CHAVE, r[CHAVE, DataRowVersion.Original]);
                    }
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                MessageBox.Show("DADOS GRAVADOS", TABELA, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole batch, so no row from this save is kept.
                MessageBox.Show(ex.Message, TABELA, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                trans.Rollback();
            }
            conn.Close();
        }

        /// <summary>
        /// Pede confirmação e apaga a linha da chave; true quando apagou.
        /// </summary>
        internal static bool Apaga_Linha(string TABELA, string CHAVE, object VALOR, string NOME)
        {
            // Cancel returns false before a connection is opened.
            if (MessageBox.Show("DESEJA MESMO APAGAR: " + VALOR + " - " + NOME, "Apaga " + TABELA, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return false;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from " + TABELA + " where " + CHAVE + "=:" + CHAVE, conn, trans);
                cmd.Parameters.AddWithValue(CHAVE, VALOR);
                cmd.ExecuteNonQuery();
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                trans.Rollback();
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete goes through the same checks as the Excluir button; that handler ignores its
            // null arguments.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            // EndEdit moves the cell still being edited into its DataRow. Without it, that change
            // would not yet be Added or Modified and would be skipped.
            dataGridView1.EndEdit();
            Grava_Grade(Tabela, "Tab_Fornecedor", "ID");
            // Reloads even after a failed save, which drops the edits that were not written.
            Preenche_Datagrid();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            // The empty new-row placeholder and rows added but not yet saved have nothing in the
            // database to delete.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            if (row.RowState == DataRowState.Added) return;
            // The original ID is used so that an edited but unsaved ID still points to the stored
            // supplier.
            if (!Class_Rotinas.Ve_Se_Fornecedor_Pode_Ser_Apagado(row["ID", DataRowVersion.Original].ToString()))
            {
                MessageBox.Show("ESTE FORNECEDOR ESTÁ EM USO E NÃO PODE SER APAGADO.", "Apaga FORNECEDOR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // On success the reload also drops any other unsaved edits in the grid.
            if (Apaga_Linha("Tab_Fornecedor", "ID", row["ID", DataRowVersion.Original], row["NOME"].ToString())) Preenche_Datagrid();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
