/*
 * Checks the typed password against the master and six supervisor columns of TAB_SENHAS and
 * reports the outcome only through Variaveis_Globais.PEGUEI_SENHA_MESTRE. The form closes whether
 * the check passes or fails. Cancel closes without touching that flag, so it keeps whatever value
 * it had before.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Pede_Senha_Gerente : Form
    {
        public Form_Pede_Senha_Gerente()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            try
            {
                OleDbTransaction trans = conn.BeginTransaction();
                // The typed text matches if it equals any of the seven columns in any row, so a
                // count above zero grants access.
                OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_SENHAS where CAST(:SENHA AS VARCHAR(20)) in (SENHA_MESTRE, SENHA_SUPERVISOR_1, SENHA_SUPERVISOR_2, SENHA_SUPERVISOR_3, SENHA_SUPERVISOR_4, SENHA_SUPERVISOR_5, SENHA_SUPERVISOR_6)", conn, trans);
                cmd.Parameters.AddWithValue("SENHA", tx_senha.Text);
                // An empty password fails at once, because && short-circuits and the query is
                // never run.
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = tx_senha.Text != "" && Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                trans.Commit();
            }
            finally
            {
                // The connection closes even if the query throws, and the message is shown only
                // afterwards.
                conn.Close();
            }
            if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                MessageBox.Show("SENHA INVÁLIDA.", "Senha do Gerente", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            Close();
        }
    }
}
