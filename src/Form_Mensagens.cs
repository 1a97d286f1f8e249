/*
 * Edits the five receipt message lines of one PDV row in TAB_PARAMETROS. Load reads the row keyed
 * by the PDV number given to the constructor and fills the text boxes. Gravar writes all five back
 * in one transaction. When that PDV is the one this terminal runs as, Gravar also refreshes the
 * copies held in Variaveis_Globais.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Mensagens do cupom não fiscal do PDV: TAB_PARAMETROS.MENSAGEM_1NF..MENSAGEM_5NF.
    public partial class Form_Mensagens : Form
    {
        int NUMERO_PDV;
        TextBox[] MENSAGENS;

        public Form_Mensagens(int numeroPdv)
        {
            InitializeComponent();
            NUMERO_PDV = numeroPdv;
            // Array position i matches column i+1 in both the select and the update, so both loops
            // depend on this order.
            MENSAGENS = new TextBox[] { tx_mensagem_1, tx_mensagem_2, tx_mensagem_3, tx_mensagem_4, tx_mensagem_5 };
        }

        private void Form_Mensagens_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("select MENSAGEM_1NF,MENSAGEM_2NF,MENSAGEM_3NF,MENSAGEM_4NF,MENSAGEM_5NF from TAB_PARAMETROS where ID = :ID", conn, trans);
                cmd.Parameters.AddWithValue("ID", NUMERO_PDV);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                trans.Commit();
                // If no row has this ID, the boxes stay blank and no error is shown.
                if (dt.Rows.Count != 0)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        // Columns are read by index in select-list order, so index 0 is
                        // MENSAGEM_1NF.
                        MENSAGENS[i].Text = dt.Rows[0][i].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("update TAB_PARAMETROS set MENSAGEM_1NF=:MENSAGEM_1NF,MENSAGEM_2NF=:MENSAGEM_2NF,MENSAGEM_3NF=:MENSAGEM_3NF,MENSAGEM_4NF=:MENSAGEM_4NF,MENSAGEM_5NF=:MENSAGEM_5NF where ID = :ID", conn, trans);
                for (int i = 0; i < 5; i++)
                {
                    // OleDb binds parameters by position, not by name. The five messages are
                    // therefore added first and ID last, matching the order of the placeholders in
                    // the statement.
                    cmd.Parameters.AddWithValue("MENSAGEM_" + (i + 1) + "NF", MENSAGENS[i].Text);
                }
                cmd.Parameters.AddWithValue("ID", NUMERO_PDV);
                try
                {
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch
                {
                    // Rolling back and rethrowing sends the error to the outer catch. That catch
                    // shows the error and leaves the form open, because Close is skipped.
                    trans.Rollback();
                    throw;
                }
                // For any other PDV the messages are only saved to the database. The running
                // terminal's in-memory copies change only for its own number, and they are stored
                // trimmed.
                if (NUMERO_PDV == Variaveis_Globais.NUMERO_PDV)
                {
                    Variaveis_Globais.MENSAGEM_1NF = tx_mensagem_1.Text.Trim();
                    Variaveis_Globais.MENSAGEM_2NF = tx_mensagem_2.Text.Trim();
                    Variaveis_Globais.MENSAGEM_3NF = tx_mensagem_3.Text.Trim();
                    Variaveis_Globais.MENSAGEM_4NF = tx_mensagem_4.Text.Trim();
                    Variaveis_Globais.MENSAGEM_5NF = tx_mensagem_5.Text.Trim();
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
