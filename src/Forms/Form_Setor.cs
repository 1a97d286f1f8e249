/*
 * Shows the sectors of Tab_Setor in a grid ordered by SETOR and sends inclusion and change to the
 * modal Form_Setor_Aux. That dialog receives this form plus either null or the selected DataRow,
 * and its Tag is set to "INCLUIR" or "ALTERAR" before it opens. Deletion checks
 * Class_Rotinas.Ve_Se_Setor_Pode_Ser_Apagado with the SETOR code, then asks the user, then deletes
 * inside a transaction. The grid is rebuilt from a fresh query on load and after every delete
 * attempt. Preenche_Datagrid is public, so code holding this form can call it too.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix.Forms
{
    /// <summary>
    /// Lista de Tab_Setor; inclui e altera pelo Form_Setor_Aux, exclui quando nenhum produto ou venda usa o setor.
    /// </summary>
    public partial class Form_Setor : Form
    {
        public Form_Setor()
        {
            InitializeComponent();
        }

        private void Form_Setor_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        public void Preenche_Datagrid()
        {
            // Each fill opens its own connection and builds a new DataTable, so the grid's
            // DataSource is replaced whole rather than merged.
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable Tabela = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select * from Tab_Setor order by SETOR", conn, trans)).Fill(Tabela);
            trans.Commit();
            conn.Close();
            dataGridView1.DataSource = Tabela;
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // The F5, F6 and Delete keys repeat the buttons; those handlers ignore sender and e,
            // so they are called here with null.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F5) butt_incluir_Click(null, null);
            else if (e.KeyCode == Keys.F6) butt_alterar_Click(null, null);
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            Form_Setor_Aux f = new Form_Setor_Aux(this, null);
            f.Tag = "INCLUIR";
            f.ShowDialog();
            f.Dispose();
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            // Returns silently when the grid has no current row, for example when the table is
            // empty.
            if (dataGridView1.CurrentRow == null) return;
            Form_Setor_Aux f = new Form_Setor_Aux(this, (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row);
            f.Tag = "ALTERAR";
            f.ShowDialog();
            f.Dispose();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            // The use check comes before the confirmation, so the user is never asked to confirm a
            // delete that would be refused.
            if (!Class_Rotinas.Ve_Se_Setor_Pode_Ser_Apagado(row["SETOR"].ToString()))
            {
                MessageBox.Show("ESTE SETOR ESTÁ EM USO E NÃO PODE SER APAGADO.", "Apaga SETOR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("DESEJA MESMO APAGAR O SETOR: " + row["SETOR"] + " - " + row["NOME_SETOR"], "Apaga SETOR", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from Tab_Setor where SETOR=:SETOR", conn, trans);
                cmd.Parameters.AddWithValue("SETOR", row["SETOR"]);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                trans.Rollback();
            }
            finally
            {
                conn.Close();
                // Runs after both commit and rollback, so the grid shows what the table holds
                // either way.
                Preenche_Datagrid();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
