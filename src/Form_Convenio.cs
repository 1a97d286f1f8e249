using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Cadastro de Tab_Convenio editado na própria grade (como o Form_Fornecedor): GRAVAR insere e altera, DELETE apaga.
    /// </summary>
    public partial class Form_Convenio : Form
    {
        /// <summary>
        /// Backing table of the grid; it is replaced on every reload, and the RowState of its rows
        /// decides what the save pass touches.
        /// </summary>
        private DataTable Tabela;

        public Form_Convenio()
        {
            InitializeComponent();
        }

        private void Form_Convenio_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        public void Preenche_Datagrid()
        {
            Tabela = Form_Fornecedor.Le_Tabela("select * from Tab_Convenio order by ID");
            dataGridView1.DataSource = Tabela;
            // Set again after each reload because binding a new table regenerates the columns; the
            // query must return DEBITO and CREDITO.
            dataGridView1.Columns["DEBITO"].ReadOnly = true;
            dataGridView1.Columns["CREDITO"].ReadOnly = true;
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // The grid itself cannot delete rows, so DELETE goes through the same checks as the
            // Excluir button.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            // Pushes the cell still being edited into its DataRow; without it the last typed value
            // would not be saved.
            dataGridView1.EndEdit();
            // CPF, CNPJ, IE, IM, TELEFONE e FAX ficam gravados só com os números
            foreach (DataRow r in Tabela.Rows)
            {
                // Unchanged rows are skipped, since assigning any column would mark them Modified.
                if (r.RowState != DataRowState.Added && r.RowState != DataRowState.Modified) continue;
                foreach (string c in new string[] { "CPF", "CNPJ", "IE", "IM", "TELEFONE", "FAX" })
                    if (r[c] != DBNull.Value) r[c] = Class_Rotinas.retira_so_numericos(r[c].ToString());
                if (r.RowState == DataRowState.Added && r["DATA_CADASTRO"] == DBNull.Value) r["DATA_CADASTRO"] = DateTime.Now;
            }
            Form_Fornecedor.Grava_Grade(Tabela, "Tab_Convenio", "ID");
            Preenche_Datagrid();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            // A row added in the grid but never saved has no original version to read the ID from
            // and nothing to delete in the database.
            if (row.RowState == DataRowState.Added) return;
            if (!Class_Rotinas.Ve_Se_Convenio_Pode_Ser_Apagado(row["ID", DataRowVersion.Original].ToString()))
            {
                MessageBox.Show("ESTE CONVÊNIO TEM DÉBITOS EM ABERTO E NÃO PODE SER APAGADO.", "Apaga CONVÊNIO", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Form_Fornecedor.Apaga_Linha("Tab_Convenio", "ID", row["ID", DataRowVersion.Original], row["NOME_RAZAO_SOCIAL"].ToString())) Preenche_Datagrid();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
