/*
 * Product list and launcher for the product editor. Preenche_Datagrid reloads TAB_PRODUTOS on
 * Load, on each keystroke in the search box, after every editor dialog and after each delete.
 * Include, alter and clone all open Form_Produtos_Aux through Abre_Aux, with the mode string in
 * Tag. Delete checks Class_Rotinas.Ve_Se_Produto_Pode_Ser_Apagado and asks for confirmation before
 * removing the row in its own transaction. Keyboard shortcuts Esc, F5, F6 and Del map to the
 * buttons.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Produtos : Form
    {
        public Form_Produtos()
        {
            InitializeComponent();
        }

        private void Form_Produtos_Load(object sender, EventArgs e)
        {
            Preenche_Datagrid();
        }

        // Lista TAB_PRODUTOS inteira (Form_Produtos_Aux le a linha completa), filtrada pelo texto digitado.
        public void Preenche_Datagrid()
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // The search text is bound twice, first for DESCRICAO and then for CODIGO. The "?"
                // placeholders are filled by position, so the order of the two AddWithValue calls
                // must match.
                OleDbCommand cmd = new OleDbCommand("select * from TAB_PRODUTOS where DESCRICAO containing ? or CODIGO containing ? order by DESCRICAO", conn, trans);
                cmd.Parameters.AddWithValue("DESCRICAO", tx_procura.Text);
                cmd.Parameters.AddWithValue("CODIGO", tx_procura.Text);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                // The grid holds every column of the row, so the selected DataRow handed to the
                // editor is complete; only the display is trimmed below.
                dataGridView1.DataSource = dt;
                foreach (DataGridViewColumn col in dataGridView1.Columns)
                {
                    // The pipes make this an exact name match. For example, a column
                    // "CODIGO_INTERNO" searches for "|CODIGO_INTERNO|", which is not in the list,
                    // so it stays hidden.
                    col.Visible = "|CODIGO|DESCRICAO|UNITARIO|QTE_ESTOQUE|TIPO_UNIDADE|SETOR|ATIVO|".Contains("|" + col.Name + "|");
                }
            }
            catch
            {
                // Rolls back and rethrows, so a failed reload surfaces to the caller; the finally
                // block still closes the connection.
                trans.Rollback();
                throw;
            }
            finally
            {
                conn.Close();
            }
        }

        DataRow Linha_Selecionada()
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("SELECIONE UM PRODUTO NA LISTA.", "Produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            // Returns the underlying DataRow. It belongs to the current DataTable, which the next
            // Preenche_Datagrid replaces.
            return ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// The constructor receives this form and the row (null for include), while the mode
        /// travels only in Tag.
        /// </summary>
        void Abre_Aux(string modo, DataRow row)
        {
            Form_Produtos_Aux f = new Form_Produtos_Aux(this, row);
            f.Tag = modo;
            f.ShowDialog();
            f.Dispose();
            // The grid is reloaded however the dialog ended, so any saved change appears and the
            // selection resets.
            Preenche_Datagrid();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            Abre_Aux("INCLUIR", null);
        }

        private void butt_alterar_Click(object sender, EventArgs e)
        {
            DataRow row = Linha_Selecionada();
            if (row != null) Abre_Aux("ALTERAR", row);
        }

        private void butt_clonar_Click(object sender, EventArgs e)
        {
            DataRow row = Linha_Selecionada();
            if (row != null) Abre_Aux("CLONAR", row);
        }

        private void butt_excluir_Click(object sender, EventArgs e)
        {
            DataRow row = Linha_Selecionada();
            if (row == null) return;
            string CODIGO = row["CODIGO"].ToString();
            // Checked before the confirmation prompt, so a product that cannot be removed never
            // reaches the Yes/No question.
            if (!Class_Rotinas.Ve_Se_Produto_Pode_Ser_Apagado(CODIGO))
            {
                MessageBox.Show("ESTE PRODUTO JÁ FOI MOVIMENTADO E NÃO PODE SER APAGADO.", "Exclui produto", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("CONFIRMA A EXCLUSÃO DO PRODUTO " + CODIGO + " - " + row["DESCRICAO"] + " ?", "Exclui produto", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from TAB_PRODUTOS where CODIGO=:CODIGO", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show("ERRO AO APAGAR O PRODUTO: " + ex.Message, "Exclui produto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }
            // The grid is reloaded even when the delete failed and was rolled back.
            Preenche_Datagrid();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tx_procura_TextChanged(object sender, EventArgs e)
        {
            Preenche_Datagrid();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a data row behaves as Alterar; the header row (index -1) is
            // ignored.
            if (e.RowIndex >= 0) butt_alterar_Click(sender, e);
        }

        private void Form_Produtos_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is ignored while the search box has focus, so erasing search text never
            // triggers a product delete.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F5) butt_incluir_Click(sender, e);
            else if (e.KeyCode == Keys.F6) butt_alterar_Click(sender, e);
            else if (e.KeyCode == Keys.Delete && !tx_procura.Focused) butt_excluir_Click(sender, e);
        }
    }
}
