/*
 * Shows TAB_CPF_CNPJ in a grid and opens Form_Clientes_CPF_Aux as a modal dialog to add or change
 * a client. The dialog gets this form and either null or the selected row, with the Tag set to
 * INCLUIR or ALTERAR. Deletion first asks Class_Rotinas whether the client may be removed, then
 * asks the user to confirm and deletes by CPF_CNPJ inside a transaction. The grid is reloaded from
 * the database after every dialog and after every delete that gets past the confirmation.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Lista de TAB_CPF_CNPJ; inclui e altera pelo Form_Clientes_CPF_Aux, exclui o cliente sem vendas.
    /// </summary>
    public partial class Form_Clientes_CPF : Form
    {
        public Form_Clientes_CPF()
        {
            InitializeComponent();
        }

        private void Form_Clientes_CPF_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        /// <summary>
        /// Public; each call reads the whole table into a new DataTable and binds it, replacing the
        /// previous DataSource.
        /// </summary>
        public void Preenche_Datagrid()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            // The read runs in a transaction that is committed right after Fill.
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable Tabela = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select * from TAB_CPF_CNPJ", conn, trans)).Fill(Tabela);
            trans.Commit();
            conn.Close();
            dataGridView1.DataSource = Tabela;
        }

        /// <summary>
        /// These keys work only while the grid has focus; the button handlers are called with null
        /// sender and args, which they don't use.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F5) butt_incluir_Click(null, null);
            else if (e.KeyCode == Keys.F6) butt_alterar_Click(null, null);
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            // A null row means a new client. ShowDialog does not dispose the form when it closes,
            // hence the explicit Dispose.
            Form_Clientes_CPF_Aux f = new Form_Clientes_CPF_Aux(this, null);
            f.Tag = "INCLUIR";
            f.ShowDialog();
            f.Dispose();
            Preenche_Datagrid();
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The DataRow behind the selected line comes from the DataTable bound in
            // Preenche_Datagrid.
            Form_Clientes_CPF_Aux f = new Form_Clientes_CPF_Aux(this, (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row);
            f.Tag = "ALTERAR";
            f.ShowDialog();
            f.Dispose();
            Preenche_Datagrid();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            // A client with sales is refused here, before the confirmation box appears.
            if (!Class_Rotinas.Ve_Se_Cliente_Pode_Ser_Apagado(row["CPF_CNPJ"].ToString()))
            {
                MessageBox.Show("ESTE CLIENTE TEM VENDAS E NÃO PODE SER APAGADO.", "Apaga CLIENTE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Only OK goes on; Cancel or closing the box leaves the client untouched.
            if (MessageBox.Show("DESEJA MESMO APAGAR O CLIENTE: " + row["CPF_CNPJ"] + " - " + row["NFE_RAZAOSOCIAL"], "Apaga CLIENTE", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from TAB_CPF_CNPJ where CPF_CNPJ=:CPF_CNPJ", conn, trans);
                cmd.Parameters.AddWithValue("CPF_CNPJ", row["CPF_CNPJ"]);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and the delete is rolled back.
                MessageBox.Show(ex.ToString());
                trans.Rollback();
            }
            finally
            {
                // Runs whether the delete succeeded or failed, so the grid always shows the
                // current table.
                conn.Close();
                Preenche_Datagrid();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
