/*
 * Checks the typed password against one column of TAB_SENHAS chosen by the caller and reports the
 * result in Variaveis_Globais.PEGUEI_SENHA_MESTRE. The constructor clears that flag, so Cancel,
 * which never runs the check, leaves it false. The form closes after every check, valid or not.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Pede_Senha_Mestre : Form
    {
        private string COLUNA;

        public Form_Pede_Senha_Mestre(string coluna)
        {
            InitializeComponent();
            COLUNA = coluna;
            Variaveis_Globais.PEGUEI_SENHA_MESTRE = false;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            try
            {
                OleDbTransaction trans = conn.BeginTransaction();
                // The column name passed to the constructor becomes part of the SQL text, while
                // the password goes as a parameter.
                OleDbCommand cmd = new OleDbCommand("select count(*) from TAB_SENHAS where " + COLUNA + " = :SENHA", conn, trans);
                cmd.Parameters.AddWithValue("SENHA", tx_senha.Text);
                // An empty password is rejected without running the query; otherwise a count above
                // zero means a match.
                Variaveis_Globais.PEGUEI_SENHA_MESTRE = tx_senha.Text != "" && Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                trans.Commit();
            }
            finally
            {
                conn.Close();
            }
            if (!Variaveis_Globais.PEGUEI_SENHA_MESTRE)
                MessageBox.Show("SENHA INVÁLIDA.", "Senha Mestre", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            Close();
        }
    }
}
