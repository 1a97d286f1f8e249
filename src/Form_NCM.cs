/*
 * Adds one NCM code with its description to TAB_NCM. It first checks that both fields are filled
 * and that the code is not already registered. On success the fields are cleared for the next
 * entry.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Inclui em TAB_NCM um NCM que nao veio na tabela importada.
    public partial class Form_NCM : Form
    {
        public Form_NCM()
        {
            InitializeComponent();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            long ncm;
            string descr;
            // After trimming, the code must parse as a whole number: "8471" passes, while "84.71"
            // or an empty box fails. A description made only of spaces also fails.
            if (!long.TryParse(tx_ncm.Text.Trim(), out ncm) || tx_descricao.Text.Trim() == "")
            {
                MessageBox.Show("INFORME O NCM (SOMENTE NÚMEROS) E A DESCRIÇÃO.", "Inclui NCM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_ncm.Focus();
                return;
            }
            // The lookup uses the trimmed text, and descr receives the existing description shown
            // in the message.
            if (Class_Rotinas.Verifica_NCM_Existe(tx_ncm.Text.Trim(), out descr))
            {
                MessageBox.Show("ESTE NCM JÁ ESTÁ CADASTRADO: " + descr, "Inclui NCM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_ncm.Focus();
                return;
            }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                OleDbCommand cmd = new OleDbCommand("insert into TAB_NCM (NCM, DESCRICAO) values(:NCM, :DESCRICAO)", conn, trans);
                cmd.Parameters.AddWithValue("NCM", ncm);
                // The description is stored upper-cased.
                cmd.Parameters.AddWithValue("DESCRICAO", tx_descricao.Text.Trim().ToUpper());
                cmd.ExecuteNonQuery();
                trans.Commit();
                MessageBox.Show("NCM INCLUÍDO.", "Inclui NCM", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tx_ncm.Text = "";
                tx_descricao.Text = "";
            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show("ERRO AO INCLUIR O NCM: " + ex.Message, "Inclui NCM", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                conn.Close();
            }
            // Focus returns to the NCM box after both success and failure.
            tx_ncm.Focus();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_NCM_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused text box does, so Escape
            // closes the form from any field.
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
