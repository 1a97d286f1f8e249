/*
 * Shows TAB_CREDENCIADORA_CARTAO in fixed designer columns where only the MOSTRAR checkbox, stored
 * as 1 or 0, is editable. Saving sends one UPDATE per modified row, keyed by CODIGO, over a single
 * connection, then accepts the changes so a second save sends nothing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Marca quais credenciadoras (TAB_CREDENCIADORA_CARTAO.MOSTRAR) são oferecidas para seleção no Frente de Caixa.
    /// </summary>
    public partial class Form_Cred_Cartoes_Seleciona : Form
    {
        private DataTable Tabela;

        public Form_Cred_Cartoes_Seleciona()
        {
            InitializeComponent();
        }

        private void Form_Cred_Cartoes_Seleciona_Load(object sender, EventArgs e)
        {
            // Only the four designer columns show; any other columns from select * stay in Tabela
            // unseen.
            dataGridView1.AutoGenerateColumns = false;
            Tabela = Form_Fornecedor.Le_Tabela("select * from TAB_CREDENCIADORA_CARTAO order by CODIGO");
            dataGridView1.DataSource = Tabela;
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            try
            {
                foreach (DataRow r in Tabela.Rows)
                {
                    if (r.RowState != DataRowState.Modified) continue;
                    // Each row commits in its own transaction, so if a later update throws,
                    // earlier rows stay saved while AcceptChanges is skipped and every row remains
                    // Modified for a retry.
                    OleDbTransaction trans = conn.BeginTransaction();
                    // OleDb binds parameters by position, not by the :NAME markers, so the
                    // AddWithValue order must follow the SQL.
                    OleDbCommand cmd = new OleDbCommand("update TAB_CREDENCIADORA_CARTAO set MOSTRAR=:MOSTRAR where CODIGO=:CODIGO", conn, trans);
                    // A null checkbox is sent as 0, matching the column's FalseValue.
                    cmd.Parameters.AddWithValue("MOSTRAR", r["MOSTRAR"] == DBNull.Value ? 0 : Convert.ToInt32(r["MOSTRAR"]));
                    cmd.Parameters.AddWithValue("CODIGO", r["CODIGO"]);
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                Tabela.AcceptChanges();
                MessageBox.Show("DADOS GRAVADOS", "Credenciadoras", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
