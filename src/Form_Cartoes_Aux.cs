using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Inclui ou altera um cartão de TAB_CARTOES para o Form_Cartoes (o mesmo diálogo do Form_ISatMobile_CARTOES_AUX).
    /// Os códigos 3 e 4 (crédito e débito) exigem uma credenciadora.
    /// </summary>
    public partial class Form_Cartoes_Aux : Form
    {
        #region Buffers
        private Form_Cartoes m_parent;
        private DataRow ROW_SELECIONADA;
        private byte O_QUE_FAZER;
        OleDbConnection conn = new OleDbConnection();
        #endregion

        #region Constructor
        public Form_Cartoes_Aux(Form_Cartoes frm1, DataRow rw)
        {
            InitializeComponent();
            // quem abre esta tela não a descarta: descartada ao fechar, o Mono não finaliza as mensagens dela sobre ela
            FormClosed += (s, e) => BeginInvoke((Action)Dispose);

            m_parent = frm1;
            this.ROW_SELECIONADA = rw;
        }
        #endregion

        #region Events Handler
        private void Form_Cartoes_Aux_Load(object sender, EventArgs e)
        {
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            butt_sair.Visible = true;

            if (this.Tag.ToString() == "INCLUIR")
            {
                O_QUE_FAZER = 1;
            }
            else if (this.Tag.ToString() == "ALTERAR")
            {
                O_QUE_FAZER = 2;
            }
            else
            {
                O_QUE_FAZER = 1;
            }

            switch (O_QUE_FAZER)
            {
                case 1:
                    lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO CARTÃO E TECLE <ENTER>";
                    butt_incluir.Text = "Incluir";
                    text_codigo.Focus();
                    break;

                case 2:
                    text_codigo.Text = ROW_SELECIONADA["ID"].ToString();

                    text_cartao.Text = ROW_SELECIONADA["NOME_CARTAO"].ToString();
                    lbl_cnpj_cred.Text = ROW_SELECIONADA["CNPJ_CREDENCIADORA"].ToString();
                    lbl_codigo_cred.Text = ROW_SELECIONADA["CODIGO_CREDENCIADORA"].ToString();
                    lbl_nome_cred.Text = ROW_SELECIONADA["NOME_CREDENCIADORA"].ToString();

                    text_codigo.Enabled = false;
                    text_cartao.Focus();

                    if (text_codigo.Text == "3" || text_codigo.Text == "4")
                    {
                        labelCNPJ.Enabled = true;
                        labelNome.Enabled = true;
                        labelCod.Enabled = true;
                        lbl_cnpj_cred.Enabled = true;
                        lbl_codigo_cred.Enabled = true;
                        lbl_nome_cred.Enabled = true;
                        butt_sel_credenciadora.Enabled = true;

                        lbl_info.Text = "Cartões de Crédito e Débito, favor selecionar uma CREDENCIADORA";

                    }
                    else
                    {
                        labelCNPJ.Enabled = false;
                        labelNome.Enabled = false;
                        labelCod.Enabled = false;
                        lbl_cnpj_cred.Enabled = false;
                        lbl_codigo_cred.Enabled = false;
                        lbl_nome_cred.Enabled = false;
                        butt_sel_credenciadora.Enabled = false;
                    }

                    butt_incluir.Text = "Alterar";
                    break;
            }
        }

        private void atualizar_datagrid()
        {
            m_parent.Preenche_Datagrid();
        }

        private void text_codigo_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO CARTÃO E TECLE <ENTER>";
            text_codigo.BackColor = System.Drawing.Color.Aquamarine;
        }

        private void text_codigo_Leave(object sender, EventArgs e)
        {

            text_codigo.BackColor = System.Drawing.SystemColors.Window;
            if (text_codigo.Text == "3" || text_codigo.Text == "4") {
                labelCNPJ.Enabled = true;
                labelNome.Enabled = true;
                labelCod.Enabled = true;
                lbl_cnpj_cred.Enabled = true;
                lbl_codigo_cred.Enabled = true;
                lbl_nome_cred.Enabled = true;
                butt_sel_credenciadora.Enabled = true;

                lbl_info.Text = "Cartões de Crédito e Débito, favor selecionar uma CREDENCIADORA";

            } else {
                labelCNPJ.Enabled = false;
                labelNome.Enabled = false;
                labelCod.Enabled = false;
                lbl_cnpj_cred.Enabled = false;
                lbl_codigo_cred.Enabled = false;
                lbl_nome_cred.Enabled = false;
                butt_sel_credenciadora.Enabled = false;
            }
        }

        private void text_codigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (conn.State == ConnectionState.Open) conn.Close();

                GC.Collect();

                this.Close();
            }
        }

        private bool Ve_Cartao_Existe()
        {
            if (text_codigo.Text != "")
            {
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    if (lbl_cnpj_cred.Text == "" || lbl_codigo_cred.Text == "" || lbl_nome_cred.Text == "")
                    {
                        MessageBox.Show("Cartões de Crédito ou Débito (cód 3 ou 4) DEVE obrigatoriamente selecionar uma CREDENCIADORA.", "Falta Credenciadora");
                        return true;
                    }
                }
                OleDbConnectionStringBuilder st = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(st.ToString());

                if (conn.State == ConnectionState.Closed)
                    conn.Open();

                OleDbTransaction tran = conn.BeginTransaction();

                string sql = string.Empty;

                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    sql = "select count(*) from TAB_CARTOES WHERE ID = :ID AND CODIGO_CREDENCIADORA=:CODIGO_CREDENCIADORA";
                }
                else
                {
                    sql = "select count(*) from TAB_CARTOES WHERE ID = :ID";
                }

                OleDbCommand command = new OleDbCommand(sql, conn, tran);
                command.Parameters.AddWithValue("ID", text_codigo.Text.ToString());
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    command.Parameters.AddWithValue("CODIGO_CREDENCIADORA", lbl_codigo_cred.Text);
                }

                int i1 = Convert.ToInt32(command.ExecuteScalar().ToString());

                tran.Commit();
                conn.Close();

                if (i1 != 0)
                {
                    MessageBox.Show("ESTE CÓDIGO DE CARTÃO JÁ ESTÁ CADASTRADO, SE MAIS DE UM CRÉDITO OU DÉBITO SOMENTE NO APP.", "CADASTRA CARTÃO", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    text_cartao.Text = "";
                    text_codigo.Text = "";
                    text_codigo.Focus();
                    return true;
                }
                else
                {
                    text_cartao.Focus();
                }
            }

            return false;
        }

        private void text_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void text_setor_Enter(object sender, EventArgs e)
        {
            if (O_QUE_FAZER == 1)
            {
                lbl_info.Text = "DIGITE O NOME DO CARTÃO E TECLE <ENTER>";
            }
            else
            {
                lbl_info.Text = "ALTERE O NOME DO CARTÃO E TECLE <ENTER>";
            }

            text_cartao.BackColor = System.Drawing.Color.Aquamarine;
        }

        private void text_setor_Leave(object sender, EventArgs e)
        {
            text_cartao.BackColor = System.Drawing.SystemColors.Window;
        }

        private void text_setor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (conn.State == ConnectionState.Open) conn.Close();

                GC.Collect();

                this.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
            GC.Collect();
        }

        private void text_setor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
                if ((e.KeyChar < 32) || (e.KeyChar > '}'))
                    e.Handled = true;
        }

        private void butt_sel_credenciadora_Click(object sender, EventArgs e)
        {
            Form_Pega_Item frm = new Form_Pega_Item("CREDENCIADORA");
            frm.ShowDialog();
            string LINHA = frm.Pega_Retorno();
            if (LINHA.Length > 0)
            {
                string[] ITEM = LINHA.Split('|');

                lbl_codigo_cred.Text = ITEM[0];
                lbl_nome_cred.Text = ITEM[1];
                lbl_cnpj_cred.Text = Class_Rotinas.Formatar(ITEM[2], "##.###.###/####-##");

            }
            frm.Dispose();
            GC.Collect();
        }

        private void butt_incluir_Click(object sender, EventArgs e)
        {
            if (text_codigo.Text == "3" || text_codigo.Text == "4")
            {
                if (lbl_cnpj_cred.Text == "" || lbl_codigo_cred.Text == "" || lbl_nome_cred.Text == "")
                {
                    MessageBox.Show("Cartões de Crédito ou Débito (cód 3 ou 4) DEVE obrigatoriamente selecionar uma CREDENCIADORA.", "Falta Credenciadora");
                    return;
                }
            }

            if (text_codigo.Text == "" || text_cartao.Text == "")
            {
                MessageBox.Show("Não existem dados para Incluir", "Faltam dados");
                return;
            }

            if (O_QUE_FAZER == 1)
            {
                if (Ve_Cartao_Existe()) return;

                string codigo_sem_acento = Class_Rotinas.RemoverAcentuacao(text_codigo.Text);
                text_codigo.Text = codigo_sem_acento;

                OleDbConnectionStringBuilder st = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(st.ToString());
                conn.Open();

                OleDbTransaction tran = conn.BeginTransaction();

                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    OleDbCommand cmd = new OleDbCommand("insert into Tab_Cartoes (ID,NOME_CARTAO, CODIGO_CREDENCIADORA, NOME_CREDENCIADORA, CNPJ_CREDENCIADORA) " +
                        "values(:ID,:NOME_CARTAO, :CODIGO_CREDENCIADORA, :NOME_CREDENCIADORA, :CNPJ_CREDENCIADORA) ", conn, tran);

                    try
                    {
                        cmd.Parameters.AddWithValue("ID", Convert.ToInt32(text_codigo.Text));
                        cmd.Parameters.AddWithValue("NOME_CARTAO", text_cartao.Text.ToString());
                        cmd.Parameters.AddWithValue("CODIGO_CREDENCIADORA", Convert.ToInt32(lbl_codigo_cred.Text.ToString()));
                        cmd.Parameters.AddWithValue("NOME_CREDENCIADORA", lbl_nome_cred.Text);
                        cmd.Parameters.AddWithValue("CNPJ_CREDENCIADORA", lbl_cnpj_cred.Text.ToString());

                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        tran.Rollback();
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }
                else {
                    OleDbCommand cmd = new OleDbCommand("insert into Tab_Cartoes (ID,NOME_CARTAO) values(:ID,:NOME_CARTAO) ", conn, tran);

                    try
                    {
                        cmd.Parameters.AddWithValue("ID", Convert.ToInt32(text_codigo.Text));
                        cmd.Parameters.AddWithValue("NOME_CARTAO", text_cartao.Text.ToString());

                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        tran.Rollback();
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }

                }

            }
            else
            {
                OleDbConnectionStringBuilder st = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(st.ToString());
                conn.Open();

                OleDbTransaction tran = conn.BeginTransaction();

                Int32 Codigo = Convert.ToInt32(ROW_SELECIONADA["ID"]);

                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    OleDbCommand cmd = new OleDbCommand("update TAB_CARTOES set NOME_CARTAO=:NOME_CARTAO, " +
                        "CODIGO_CREDENCIADORA=:CODIGO_CREDENCIADORA, NOME_CREDENCIADORA=:NOME_CREDENCIADORA, " +
                        "CNPJ_CREDENCIADORA=:CNPJ_CREDENCIADORA where ID=:ID", conn, tran);
                    try
                    {
                        cmd.Parameters.AddWithValue("NOME_CARTAO", text_cartao.Text.ToString());
                        cmd.Parameters.AddWithValue("CODIGO_CREDENCIADORA", Convert.ToInt32(lbl_codigo_cred.Text.ToString()));
                        cmd.Parameters.AddWithValue("NOME_CREDENCIADORA", lbl_nome_cred.Text);
                        cmd.Parameters.AddWithValue("CNPJ_CREDENCIADORA", lbl_cnpj_cred.Text.ToString());
                        cmd.Parameters.AddWithValue("ID", Codigo);

                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        tran.Rollback();
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }
                else
                {
                    OleDbCommand cmd = new OleDbCommand("update TAB_CARTOES set NOME_CARTAO=:NOME_CARTAO where ID=:ID", conn, tran);
                    try
                    {
                        cmd.Parameters.AddWithValue("NOME_CARTAO", text_cartao.Text.ToString());
                        cmd.Parameters.AddWithValue("ID", Codigo);

                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        tran.Rollback();
                    }
                    finally
                    {
                        if (conn.State == ConnectionState.Open) conn.Close();
                    }
                }

            }

            atualizar_datagrid();
            this.Close();
            Dispose();
            GC.Collect();
        }
        #endregion
    }
}
