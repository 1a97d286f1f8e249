/*
 * Adds ingredient rows to TAB_PRD_INDICE_TEC for the product CODIGO given at construction, and
 * stays open so several can be entered until Esc or Sair. Each Incluir validates the fields, then
 * in one transaction checks that the ingredient exists in TAB_PRODUTOS and is not already on this
 * product's sheet, and inserts it. Afterwards it asks the parent Form_Indice_Tecnico to refill its
 * grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Inclui ingredientes (ficha tecnica) no produto CODIGO; fica aberto para o proximo ate <Esc>.
    public partial class Form_Indice_Tec_Aux : Form
    {
        /// <summary>
        /// May be null, in which case the parent grid is not refreshed.
        /// </summary>
        private Form_Indice_Tecnico m_parent;
        private DataRow ROW_SELECIONADA;
        /// <summary>
        /// Product key used in every duplicate check and insert.
        /// </summary>
        private string CODIGO;

        public Form_Indice_Tec_Aux(Form_Indice_Tecnico frm1, DataRow rw, string codigo)
        {
            InitializeComponent();
            m_parent = frm1;
            ROW_SELECIONADA = rw;
            CODIGO = codigo;
            lbl_produto.Text = "Produto: " + codigo;
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            decimal qte;
            // The quantity must parse as a positive decimal in the current culture, so "0", "-1"
            // or "abc" are rejected, as is a blank ingredient code.
            if (tx_ingrediente.Text.Trim() == "" || !decimal.TryParse(tx_qte.Text, out qte) || qte <= 0)
            {
                MessageBox.Show("INFORME O CÓDIGO DO INGREDIENTE E A QUANTIDADE.", "Ficha técnica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_ingrediente.Focus();
                return;
            }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_PRODUTOS where CODIGO = ?", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO", tx_ingrediente.Text.Trim());
                string msg = null;
                // The first failure wins; the duplicate check only sets a message when the
                // ingredient exists.
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0) msg = "ESTE INGREDIENTE NÃO ESTÁ CADASTRADO COMO PRODUTO.";
                cmd = new OleDbCommand("select count(*) from TAB_PRD_INDICE_TEC where CODIGO = ? and COD_INGREDIENTE = ?", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                cmd.Parameters.AddWithValue("COD_INGREDIENTE", tx_ingrediente.Text.Trim());
                if (msg == null && Convert.ToInt32(cmd.ExecuteScalar()) > 0) msg = "ESTE INGREDIENTE JÁ ESTÁ NA FICHA TÉCNICA DESTE PRODUTO.";
                if (msg != null)
                {
                    // Commit just ends the read-only transaction before returning; finally still
                    // closes the connection.
                    trans.Commit();
                    MessageBox.Show(msg, "Ficha técnica", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    tx_ingrediente.Focus();
                    return;
                }
                cmd = new OleDbCommand("insert into TAB_PRD_INDICE_TEC (CODIGO, COD_INGREDIENTE, QTE_INGREDIENTE) values (:CODIGO, :COD_INGREDIENTE, :QTE_INGREDIENTE)", conn, trans);
                cmd.Parameters.AddWithValue("CODIGO", CODIGO);
                cmd.Parameters.AddWithValue("COD_INGREDIENTE", tx_ingrediente.Text.Trim());
                cmd.Parameters.AddWithValue("QTE_INGREDIENTE", qte);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Returning here skips the parent refresh and keeps the typed values so the user
                // can retry.
                trans.Rollback();
                MessageBox.Show("ERRO AO INCLUIR O INGREDIENTE: " + ex.Message, "Ficha técnica", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                conn.Close();
            }
            // The parent grid is refilled only after the insert is committed and the connection
            // closed.
            if (m_parent != null) m_parent.Preenche_Datagrid();
            // Fields are cleared for the next ingredient while the form stays open.
            tx_ingrediente.Text = "";
            tx_qte.Text = "";
            tx_ingrediente.Focus();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_Indice_Tec_Aux_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Esc closes the form even while a text box has
            // focus.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
