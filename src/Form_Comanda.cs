/*
 * Edits the Tab_Comandas table directly in the grid. The rows are loaded in COMANDA order into a
 * DataTable bound to the grid, and every edit stays in that table until GRAVAR. GRAVAR hands the
 * table to Form_Fornecedor.Grava_Grade, keyed on COMANDA, and then reloads it. Deleting, by button
 * or the Delete key, first asks Class_Rotinas whether the number is in use, and only then calls
 * Form_Fornecedor.Apaga_Linha. Escape closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Cadastro de Tab_Comandas editado na própria grade (como o Form_Fornecedor): GRAVAR insere e altera, DELETE apaga.
    /// </summary>
    public partial class Form_Comanda : Form
    {
        /// <summary>
        /// Holds the table bound to the grid. Each reload replaces it, so any unsaved edits are
        /// dropped.
        /// </summary>
        private DataTable Tabela;

        public Form_Comanda()
        {
            InitializeComponent();
        }

        private void Form_Comanda_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            Preenche_Datagrid();
        }

        public void Preenche_Datagrid()
        {
            Tabela = Form_Fornecedor.Le_Tabela("select * from Tab_Comandas order by COMANDA");
            dataGridView1.DataSource = Tabela;
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Delete) butt_excluir_Click(null, null);
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into Tabela, so the value typed last is included
            // in the save.
            dataGridView1.EndEdit();
            Form_Fornecedor.Grava_Grade(Tabela, "Tab_Comandas", "COMANDA");
            Preenche_Datagrid();
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected or the cursor is on the grid's empty new-row
            // placeholder.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.IsNewRow) return;
            DataRow row = (dataGridView1.CurrentRow.DataBoundItem as DataRowView).Row;
            // An unsaved added row has no Original version, so reading it below would throw.
            if (row.RowState == DataRowState.Added) return;
            // Uses the stored key rather than the current one, so a number edited but not yet
            // saved still checks the stored record.
            if (!Class_Rotinas.Ve_Se_Comanda_Pode_Ser_Apagado(row["COMANDA", DataRowVersion.Original].ToString()))
            {
                MessageBox.Show("ESTE NÚMERO DE COMANDA ESTÁ EM USO E NÃO PODE SER APAGADO.", "Apaga NÚMERO DE COMANDA", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The grid is reloaded only when Apaga_Linha returns true.
            if (Form_Fornecedor.Apaga_Linha("Tab_Comandas", "COMANDA", row["COMANDA", DataRowVersion.Original], row["NOME_COMANDA"].ToString())) Preenche_Datagrid();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
