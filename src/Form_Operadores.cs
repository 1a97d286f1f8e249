using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Lista de Tab_Operadores (sem as senhas); inclui e altera pelo Form_Operadores_Aux, exclui o operador sem vendas.
    /// </summary>
    public partial class Form_Operadores : Form
    {
        public Form_Operadores()
        {
            InitializeComponent();
        }

        private void Form_Operadores_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        public void Preenche_Datagrid()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            DataTable Tabela = new DataTable();
            new OleDbDataAdapter(new OleDbCommand("select * from Tab_Operadores order by CODIGO_OPERADOR", conn, trans)).Fill(Tabela);
            trans.Commit();
            conn.Close();
            dataGridView1.DataSource = Tabela;
            foreach (DataGridViewColumn c in dataGridView1.Columns) c.Visible = c.Name == "CODIGO_OPERADOR" || c.Name == "NOME_OPERADOR";
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F5) butt_incluir_Click(null, null);
            else if (e.KeyCode == Keys.F6) butt_alterar_Click(null, null);
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            Form_Operadores_Aux f = new Form_Operadores_Aux(this, null);
            f.Tag = "INCLUIR";
            f.ShowDialog();
            f.Dispose();
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            Form_Operadores_Aux f = new Form_Operadores_Aux(this, (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row);
            f.Tag = "ALTERAR";
            f.ShowDialog();
            f.Dispose();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            if (!Class_Rotinas.Ve_Se_Operador_Pode_Ser_Apagado(row["CODIGO_OPERADOR"].ToString()))
            {
                MessageBox.Show("ESTE OPERADOR TEM VENDAS E NÃO PODE SER APAGADO.", "Apaga OPERADOR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("DESEJA MESMO APAGAR O OPERADOR: " + row["CODIGO_OPERADOR"] + " - " + row["NOME_OPERADOR"], "Apaga OPERADOR", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from Tab_Operadores where CODIGO_OPERADOR=:CODIGO_OPERADOR", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO_OPERADOR", row["CODIGO_OPERADOR"]);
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
                Preenche_Datagrid();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
