/*
 * Loads and saves the settings row of TAB_SENHAS, which holds a master password, six supervisor
 * passwords and names, and five flags for which actions ask for a password. TEXTOS and TECLAS list
 * the controls in COLUNAS order, 13 text boxes and then 5 check boxes, so column i maps to control
 * i in both directions. Loading fills the controls from the first row. Saving inserts a row when
 * the table is empty and otherwise updates it, inside one transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    // Senhas do sistema: a única linha de TAB_SENHAS (senha mestre, 6 supervisores e as teclas que pedem senha).
    public partial class Form_Senhas : Form
    {
        const string COLUNAS = "SENHA_MESTRE,SENHA_SUPERVISOR_1,SENHA_SUPERVISOR_2,SENHA_SUPERVISOR_3,SENHA_SUPERVISOR_4,SENHA_SUPERVISOR_5,SENHA_SUPERVISOR_6,NOME_SUPERVISOR_1,NOME_SUPERVISOR_2,NOME_SUPERVISOR_3,NOME_SUPERVISOR_4,NOME_SUPERVISOR_5,NOME_SUPERVISOR_6,SENHA_RELATORIOS,SENHA_TECLA_PROG,SENHA_TECLA_CAN,SENHA_TECLA_RECEBE,SENHA_TECLA_PAG";
        TextBox[] TEXTOS;
        CheckBox[] TECLAS;

        public Form_Senhas()
        {
            InitializeComponent();
            // Na ordem de COLUNAS.
            TEXTOS = new TextBox[] { tx_senha_mestre, tx_senha_supervisor_1, tx_senha_supervisor_2, tx_senha_supervisor_3, tx_senha_supervisor_4, tx_senha_supervisor_5, tx_senha_supervisor_6, tx_nome_supervisor_1, tx_nome_supervisor_2, tx_nome_supervisor_3, tx_nome_supervisor_4, tx_nome_supervisor_5, tx_nome_supervisor_6 };
            // The flags take columns 13 to 17, after all the text columns, so any change to the
            // order of either array or of COLUNAS shifts the mapping.
            TECLAS = new CheckBox[] { ck_senha_relatorios, ck_senha_tecla_prog, ck_senha_tecla_can, ck_senha_tecla_recebe, ck_senha_tecla_pag };
        }

        private void Form_Senhas_Load(object sender, EventArgs e)
        {
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            try
            {
                conn.Open();
                OleDbTransaction trans = conn.BeginTransaction();
                DataTable dt = new DataTable();
                new OleDbDataAdapter(new OleDbCommand("select " + COLUNAS + " from TAB_SENHAS", conn, trans)).Fill(dt);
                trans.Commit();
                // An empty table leaves every field blank and every box unchecked, and only the
                // first row is ever read.
                if (dt.Rows.Count != 0)
                {
                    for (int i = 0; i < TEXTOS.Length; i++)
                    {
                        TEXTOS[i].Text = dt.Rows[0][i].ToString().Trim();
                    }
                    for (int i = 0; i < TECLAS.Length; i++)
                    {
                        // A flag is checked only when its value reads exactly "1". For example,
                        // SENHA_TECLA_CAN is column 13 + 2 = 15 and sets TECLAS[2].
                        TECLAS[i].Checked = dt.Rows[0][TEXTOS.Length + i].ToString() == "1";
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
                try
                {
                    int qte = Convert.ToInt32(new OleDbCommand("select count(*) from TAB_SENHAS", conn, trans).ExecuteScalar().ToString());
                    // The ":" prefix plus Replace turns "SENHA_MESTRE,SENHA_SUPERVISOR_1" into
                    // ":SENHA_MESTRE,:SENHA_SUPERVISOR_1". The update builds
                    // "SENHA_MESTRE=:SENHA_MESTRE,..." with no WHERE, so it sets every row.
                    OleDbCommand cmd = new OleDbCommand(qte == 0
                        ? "insert into TAB_SENHAS (" + COLUNAS + ") values (:" + COLUNAS.Replace(",", ",:") + ")"
                        : "update TAB_SENHAS set " + string.Join(",", Array.ConvertAll(COLUNAS.Split(','), c => c + "=:" + c)), conn, trans);
                    foreach (TextBox tx in TEXTOS)
                    {
                        // Parameters take the control names, not the column names, so they line up
                        // with the placeholders only because they are added in COLUNAS order.
                        cmd.Parameters.AddWithValue(tx.Name, tx.Text.Trim());
                    }
                    foreach (CheckBox ck in TECLAS)
                    {
                        // Flags are stored as 1 or 0, which matches the "1" test used when
                        // loading.
                        cmd.Parameters.AddWithValue(ck.Name, ck.Checked ? 1 : 0);
                    }
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                }
                catch
                {
                    // The rollback undoes the write, and rethrowing passes the error to the outer
                    // handler. The success message and Close therefore run only after a commit.
                    trans.Rollback();
                    throw;
                }
                MessageBox.Show("SENHAS GRAVADAS", "Senhas", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
