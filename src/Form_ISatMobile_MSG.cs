/*
 * Edits the single row of TAB_MSG_ISATMOB as a two-column grid. Load reads the whole table into
 * Tabela and adds one grid row per table column except INX, holding the first row's value or an
 * empty text. Gravar e Sair builds either an insert, when Tabela had no rows at load time, or an
 * update from the grid's column names, binds one parameter per column and runs it in a
 * transaction; the row count in Tabela is the only state the two handlers share.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Mensagens do App (TAB_MSG_ISATMOB, linha única): uma linha da grade por coluna da tabela; a nuvem recebe no Exportar.
    public partial class Form_ISatMobile_MSG : Form
    {
        DataTable Tabela = new DataTable();

        public Form_ISatMobile_MSG()
        {
            InitializeComponent();
        }

        private void Form_ISatMobile_MSG_Load(object sender, EventArgs e)
        {
            OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            vConexao.Open();
            OleDbTransaction vTransacao = vConexao.BeginTransaction();
            new OleDbDataAdapter(new OleDbCommand("select * from TAB_MSG_ISATMOB", vConexao, vTransacao)).Fill(Tabela);
            vTransacao.Commit();
            vConexao.Close();
            foreach (DataColumn C in Tabela.Columns)
            {
                if (C.ColumnName != "INX")
                {
                    // Only the first table row is shown; values from any other rows are not loaded
                    // into the grid.
                    dataGridView1.Rows.Add(C.ColumnName, Tabela.Rows.Count > 0 ? Tabela.Rows[0][C].ToString() : "");
                }
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            // INX is always written as 0. With columns A and B this gives "INX,A,B", producing
            // values (:INX,:A,:B) for the insert or "set INX=:INX,A=:A,B=:B" with no where clause
            // for the update.
            string COLUNAS = "INX";
            foreach (DataGridViewRow R in dataGridView1.Rows)
            {
                COLUNAS += "," + R.Cells[0].Value;
            }
            OleDbConnection vConexao = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            vConexao.Open();
            OleDbTransaction vTransacao = vConexao.BeginTransaction();
            OleDbCommand cmd = new OleDbCommand(Tabela.Rows.Count == 0
                ? "insert into TAB_MSG_ISATMOB (" + COLUNAS + ") values (:" + COLUNAS.Replace(",", ",:") + ")"
                : "update TAB_MSG_ISATMOB set " + string.Join(",", Array.ConvertAll(COLUNAS.Split(','), c => c + "=:" + c)), vConexao, vTransacao);
            try
            {
                // Parameters are added in the same order as COLUNAS, so each one matches its
                // placeholder whether the provider binds by name or by position.
                cmd.Parameters.AddWithValue("INX", 0);
                foreach (DataGridViewRow R in dataGridView1.Rows)
                {
                    // Convert.ToString turns an empty cell's null value into an empty string.
                    cmd.Parameters.AddWithValue(R.Cells[0].Value.ToString(), Convert.ToString(R.Cells[1].Value));
                }
                cmd.ExecuteNonQuery();
                vTransacao.Commit();
            }
            catch (Exception ex)
            {
                // Nothing is saved; the full exception text is shown and the form still closes
                // below.
                vTransacao.Rollback();
                MessageBox.Show(ex.ToString());
            }
            vConexao.Close();
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Closes without saving, so any edits made in the grid are discarded.
            this.Close();
        }
    }
}
