/*
 * Every change to the search text runs a fresh query and rebinds the grid, and the form load runs
 * it once more. Picking a row copies its code into the text box passed to the constructor and
 * closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Procura um produto ativo pela descricao; o codigo escolhido volta em alvo.Text (Esc nao altera).
    public partial class Form_Ajuda_Achar_Produto : Form
    {
        private TextBox alvo;

        public Form_Ajuda_Achar_Produto(TextBox alvo)
        {
            InitializeComponent();
            this.alvo = alvo;
        }

        /// <summary>
        /// Each refill opens its own connection and transaction. The finally block closes the
        /// connection on success or failure, and a failure is rolled back and rethrown into the
        /// calling event.
        /// </summary>
        private void Preenche_Datagrid()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("select CODIGO, DESCRICAO, UNITARIO from TAB_PRODUTOS where ATIVO = 1 and DESCRICAO containing ? order by DESCRICAO", conn, trans);
                cmd.Parameters.AddWithValue("DESCRICAO", tx_procura.Text);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                // Binding a new table replaces the rows from the previous search.
                dataGridView1.DataSource = dt;
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        private void Form_Ajuda_Achar_Produto_Load(object sender, EventArgs e)
        {
            Preenche_Datagrid();
        }

        private void tx_procura_TextChanged(object sender, EventArgs e)
        {
            Preenche_Datagrid();
        }

        void Escolhe()
        {
            // An empty result leaves no current row, so Enter does nothing then.
            if (dataGridView1.CurrentRow == null) return;
            alvo.Text = dataGridView1.CurrentRow.Cells["CODIGO"].Value.ToString();
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with row index -1 and is ignored.
            if (e.RowIndex >= 0) Escolhe();
        }

        private void Form_Ajuda_Achar_Produto_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form whichever control has focus. Down in
            // the search box hands focus to the grid, so the arrow keys then move through the
            // rows.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; Escolhe(); }
            else if (e.KeyCode == Keys.Down && tx_procura.Focused) dataGridView1.Focus();
        }
    }
}
