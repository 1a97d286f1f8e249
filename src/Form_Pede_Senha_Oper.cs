/*
 * Logs an operator in by password. It looks the password up in TAB_OPERADORES, then copies the
 * code, the name and each PODE_ permission column into matching static fields of
 * Variaveis_Globais. LOGADO then records that the login succeeded, and the FormClosing handler
 * uses it to tell a login from any other way of closing the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Pede_Senha_Oper : Form
    {
        /// <summary>
        /// Set only after every global has been filled, and read by the FormClosing handler.
        /// </summary>
        private bool LOGADO = false;

        public Form_Pede_Senha_Oper(int mCountOperadores)
        {
            InitializeComponent();
            // só existe o operador 99 criado automaticamente
            lbl_aviso.Visible = mCountOperadores == 0;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            DataTable tb = new DataTable();
            try
            {
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("select * from TAB_OPERADORES where SENHA_OPERADOR = :SENHA", conn, trans);
                cmd.Parameters.AddWithValue("SENHA", tx_senha.Text);
                // Every row with this password is loaded; if several operators share it, the first
                // row returned is the one used below.
                new OleDbDataAdapter(cmd).Fill(tb);
                trans.Commit();
            }
            finally
            {
                conn.Close();
            }
            // When nothing matches, the box is cleared and the form stays open for another try.
            if (tb.Rows.Count == 0)
            {
                MessageBox.Show("SENHA INVÁLIDA.", "Senha do Operador", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tx_senha.Text = "";
                tx_senha.Focus();
                return;
            }
            DataRow row = tb.Rows[0];
            Variaveis_Globais.CODIGO_OPERADOR = Convert.ToInt32(row["CODIGO_OPERADOR"]);
            Variaveis_Globais.NOME_OPERADOR = row["NOME_OPERADOR"].ToString();
            // Each public field of Variaveis_Globais whose name starts with PODE_ and that has a
            // column of the same name gets that column's int value, with NULL becoming 0; PODE_
            // fields without a column keep their old values.
            foreach (FieldInfo pode in typeof(Variaveis_Globais).GetFields())
                if (pode.Name.StartsWith("PODE_") && tb.Columns.Contains(pode.Name))
                    pode.SetValue(null, row[pode.Name] == DBNull.Value ? 0 : Convert.ToInt32(row[pode.Name]));
            LOGADO = true;
            Close();
        }

        private void Form_Pede_Senha_Oper_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that did not come through a successful login, such as Cancel, Esc or the
            // title bar, sets the operator code to 999.
            if (!LOGADO)
                Variaveis_Globais.CODIGO_OPERADOR = 999;
        }
    }
}
