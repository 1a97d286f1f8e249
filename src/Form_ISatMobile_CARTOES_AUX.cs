/*
 * Adds a row to TAB_CARTOES or edits an existing one, in a dialog opened by a
 * Form_ISatMobile_CARTOES that passes itself and the selected DataRow. The caller's Tag chooses
 * the mode in the Load handler: "ALTERAR" means edit, and any other value means insert. The mode
 * is kept in O_QUE_FAZER for the later handlers. Card codes 3 and 4 also need a credenciadora
 * (code, name, CNPJ), which is filled from a picker dialog. The include button validates the
 * input, runs a duplicate check when inserting, and writes a parameterized insert or update in its
 * own transaction. It then refills the parent grid and closes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace quaroNix
{
    public class Form_ISatMobile_CARTOES_AUX : Form
    {
        #region Buffers
        /// <summary>
        /// Parent form; its Preenche_Datagrid is called through atualizar_datagrid after every save
        /// attempt.
        /// </summary>
        private Form_ISatMobile_CARTOES m_parent;
        /// <summary>
        /// Row chosen in the parent. It is read only in edit mode, to fill the controls and to
        /// supply the ID used in the update's WHERE clause.
        /// </summary>
        private DataRow ROW_SELECIONADA;
        /// <summary>
        /// 1 = insert, 2 = edit. Set once in Load; text_setor_Enter and butt_incluir_Click branch
        /// on it.
        /// </summary>
        private byte O_QUE_FAZER;
        /// <summary>
        /// Replaced by a new connection each time Ve_Cartao_Existe or butt_incluir_Click touches
        /// the database. The Escape handlers close whichever instance is current if it is still
        /// open.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the parent and row only. The mode cannot be set here, because it comes from Tag,
        /// which the caller assigns after construction and before showing; Load reads it then.
        /// </summary>
        public Form_ISatMobile_CARTOES_AUX(Form_ISatMobile_CARTOES frm1, DataRow rw)
        {
            InitializeComponent();

            m_parent = frm1;
            this.ROW_SELECIONADA = rw;
        }
        #endregion

        #region Events Handler
        private void Form_ISatMobile_CARTOES_AUX_Load(object sender, EventArgs e)
        {
            // Points F1 help for the controls at this help file.
            helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
            // The exit button starts hidden in the designer and is made visible here.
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
                // Any Tag other than "INCLUIR" or "ALTERAR" falls back to insert mode.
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
                    // Edit mode copies the stored card and credenciadora values into the controls,
                    // so saving unchanged fields writes them back as they were.
                    text_codigo.Text = ROW_SELECIONADA["ID"].ToString();

                    text_cartao.Text = ROW_SELECIONADA["NOME_CARTAO"].ToString();
                    lbl_cnpj_cred.Text = ROW_SELECIONADA["CNPJ_CREDENCIADORA"].ToString();
                    lbl_codigo_cred.Text = ROW_SELECIONADA["CODIGO_CREDENCIADORA"].ToString();
                    lbl_nome_cred.Text = ROW_SELECIONADA["NOME_CREDENCIADORA"].ToString();

                    // The code cannot be changed when editing, because the update targets the
                    // row's original ID rather than the text box.
                    text_codigo.Enabled = false;
                    text_cartao.Focus();

                    // Same enable rule as text_codigo_Leave. The comparison is on exact text, so a
                    // code typed as "03" is treated as a plain card, not as code 3.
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

        /// <summary>
        /// Virtual, so a derived form can refresh something other than the parent grid after a
        /// save.
        /// </summary>
        protected virtual void atualizar_datagrid()
        {
            m_parent.Preenche_Datagrid();
        }

        private void text_codigo_Enter(object sender, EventArgs e)
        {
            lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO CARTÃO E TECLE <ENTER>";
            text_codigo.BackColor = System.Drawing.Color.Aquamarine;
        }

        /// <summary>
        /// Runs each time focus leaves the code box, so the credenciadora controls follow the code
        /// typed in insert mode. For example, typing 4 enables them and typing 5 disables them
        /// again.
        /// </summary>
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

        /// <summary>
        /// Escape closes the dialog without saving, closing the shared connection first if it is
        /// open.
        /// </summary>
        private void text_codigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                if (conn.State == ConnectionState.Open) conn.Close();

                GC.Collect();

                this.Close();
            }
        }

        /// <summary>
        /// Returns true when an insert must stop: a code 3 or 4 without a credenciadora, a failed
        /// query, or an existing row. Returns false when the code is free, or when the code box is
        /// empty, in which case no query runs.
        /// </summary>
        private bool Ve_Cartao_Existe()
        {
            if (text_codigo.Text != "")
            {
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    // A credenciadora counts as chosen only when all three labels are non-empty.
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

                // The count query runs inside a transaction that is committed on success and
                // rolled back on an error.
                OleDbTransaction tran = conn.BeginTransaction();

                string sql = string.Empty;

                // For codes 3 and 4 a row counts as a duplicate only if both the ID and the
                // credenciadora code match. Code 3 with a different credenciadora therefore passes
                // this check.
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    sql = "select count(*) from TAB_CARTOES WHERE ID = :ID AND CODIGO_CREDENCIADORA=:CODIGO_CREDENCIADORA";
                }
                else
                {
                    sql = "select count(*) from TAB_CARTOES WHERE ID = :ID";
                }



                OleDbCommand command = new OleDbCommand(sql, conn, tran);
                // OleDb binds parameters in the order they are added, so this order must follow
                // the placeholders in the SQL text.
                command.Parameters.AddWithValue("ID", text_codigo.Text.ToString());
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    command.Parameters.AddWithValue("CODIGO_CREDENCIADORA", lbl_codigo_cred.Text);
                }

                int i1 = 0;
                try
                {
                    // count(*) comes back as a scalar and is parsed to an int; any value above
                    // zero means a duplicate.
                    i1 = Convert.ToInt32(command.ExecuteScalar().ToString());

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    tran.Rollback();
                    return true;
                }
                finally
                {
                    // Runs on every path, including the return inside the catch, so the connection
                    // is closed before any message about a duplicate.
                    if (conn.State == ConnectionState.Open) conn.Close();
                }

                // On a duplicate, both boxes are cleared and focus returns to the code, so the
                // user starts over.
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

        /// <summary>
        /// Only digits and backspace (character 8) reach the code box; every other key press is
        /// swallowed.
        /// </summary>
        private void text_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to text_cartao in InitializeComponent. The prompt wording depends on whether the
        /// dialog is inserting or editing.
        /// </summary>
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

        /// <summary>
        /// Exits without saving; unlike butt_incluir_Click, it does not refresh the parent grid.
        /// </summary>
        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Keeps backspace and the characters from 32 (space) through '}' (125); everything else is
        /// blocked. For example, 'Ã' (195) and '~' (126) are rejected, and accepted letters are
        /// uppercased by CharacterCasing.
        /// </summary>
        private void text_setor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)
                if ((e.KeyChar < 32) || (e.KeyChar > '}'))
                    e.Handled = true;
        }

        /// <summary>
        /// Opens a modal picker of credenciadoras. An empty return leaves the labels unchanged;
        /// otherwise the text is split on '|' into code, name and CNPJ, in that order.
        /// </summary>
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
                // The CNPJ is masked before display, and that masked text is what the insert and
                // update store.
                lbl_cnpj_cred.Text = Class_Rotinas.Formatar(ITEM[2], "##.###.###/####-##");

            }
            frm.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Validation order: credenciadora presence for codes 3 and 4, then non-empty code and
        /// name, then the mode-specific write. Each failed check returns before any connection
        /// opens.
        /// </summary>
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
                // The duplicate check opens and closes its own connection before this method opens
                // another one for the insert.
                if (Ve_Cartao_Existe()) return;

                // The accent-stripped code is written back to the box, so the following code
                // comparisons and the integer parse use it.
                string codigo_sem_acento = Class_Rotinas.RemoverAcentuacao(text_codigo.Text);
                text_codigo.Text = codigo_sem_acento;

                OleDbConnectionStringBuilder st = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(st.ToString());
                conn.Open();

                OleDbTransaction tran = conn.BeginTransaction();

                // Codes 3 and 4 write all three credenciadora columns; other codes store only ID
                // and name.
                if (text_codigo.Text == "3" || text_codigo.Text == "4")
                {
                    OleDbCommand cmd = new OleDbCommand("insert into Tab_Cartoes (ID,NOME_CARTAO, CODIGO_CREDENCIADORA, NOME_CREDENCIADORA, CNPJ_CREDENCIADORA) " +
                        "values(:ID,:NOME_CARTAO, :CODIGO_CREDENCIADORA, :NOME_CREDENCIADORA, :CNPJ_CREDENCIADORA) ", conn, tran);
                    
                    try
                    {
                        // Conversions sit inside the try, so a parse error is shown and rolled
                        // back like a database error. For example, "12" is stored as the integer
                        // 12.
                        cmd.Parameters.AddWithValue("ID", Convert.ToInt32(text_codigo.Text));
                        cmd.Parameters.AddWithValue("NOME_CARTAO", text_cartao.Text.ToString());
                        // The credenciadora code is parsed as an integer, so the picker's first
                        // field must be numeric.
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
                // Edit branch; no duplicate check runs because the ID cannot change.
                OleDbConnectionStringBuilder st = Variaveis_Globais.cria_conexao();
                conn = new OleDbConnection(st.ToString());
                conn.Open();

                OleDbTransaction tran = conn.BeginTransaction();

                // The key comes from the parent's row, not the disabled text box.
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
                        // ID is added last because its placeholder is the last one in the SQL
                        // text.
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
                    // For codes other than 3 and 4, only the name changes and the credenciadora
                    // columns keep their stored values.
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
            
            // Reached after success or failure alike, since the catch blocks do not return. The
            // parent grid is refilled and the dialog is closed and disposed.
            atualizar_datagrid();
            this.Close();
            Dispose();
            GC.Collect();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.butt_sair = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.text_codigo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.text_cartao = new System.Windows.Forms.TextBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.lbl_codigo_cred = new System.Windows.Forms.Label();
            this.lbl_nome_cred = new System.Windows.Forms.Label();
            this.lbl_cnpj_cred = new System.Windows.Forms.Label();
            this.labelCod = new System.Windows.Forms.Label();
            this.labelNome = new System.Windows.Forms.Label();
            this.labelCNPJ = new System.Windows.Forms.Label();
            this.butt_sel_credenciadora = new System.Windows.Forms.Button();
            this.lbl_info = new System.Windows.Forms.Label();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(497, 276);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(241, 55);
            this.butt_sair.TabIndex = 69;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Visible = false;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(87, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 16);
            this.label4.TabIndex = 68;
            this.label4.Text = "Código do CARTÃO:";
            // 
            // text_codigo
            // 
            this.text_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_codigo.Location = new System.Drawing.Point(240, 26);
            this.text_codigo.MaxLength = 3;
            this.text_codigo.Name = "text_codigo";
            this.text_codigo.Size = new System.Drawing.Size(81, 26);
            this.text_codigo.TabIndex = 63;
            this.text_codigo.Enter += new System.EventHandler(this.text_codigo_Enter);
            this.text_codigo.Leave += new System.EventHandler(this.text_codigo_Leave);
            this.text_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            this.text_codigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.text_codigo_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(96, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 16);
            this.label1.TabIndex = 65;
            this.label1.Text = "Nome do CARTÃO:";
            // 
            // text_cartao
            // 
            this.text_cartao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text_cartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_cartao.Location = new System.Drawing.Point(240, 58);
            this.text_cartao.MaxLength = 30;
            this.text_cartao.Name = "text_cartao";
            this.text_cartao.Size = new System.Drawing.Size(279, 26);
            this.text_cartao.TabIndex = 64;
            this.text_cartao.Enter += new System.EventHandler(this.text_setor_Enter);
            this.text_cartao.Leave += new System.EventHandler(this.text_setor_Leave);
            this.text_cartao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_setor_KeyPress);
            this.text_cartao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.text_setor_KeyUp);
            // 
            // lbl_codigo_cred
            // 
            this.lbl_codigo_cred.BackColor = System.Drawing.Color.White;
            this.lbl_codigo_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_codigo_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codigo_cred.Location = new System.Drawing.Point(240, 93);
            this.lbl_codigo_cred.Name = "lbl_codigo_cred";
            this.lbl_codigo_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_codigo_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_codigo_cred.TabIndex = 70;
            this.lbl_codigo_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_nome_cred
            // 
            this.lbl_nome_cred.BackColor = System.Drawing.Color.White;
            this.lbl_nome_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nome_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nome_cred.Location = new System.Drawing.Point(240, 134);
            this.lbl_nome_cred.Name = "lbl_nome_cred";
            this.lbl_nome_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_nome_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_nome_cred.TabIndex = 71;
            this.lbl_nome_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_cnpj_cred
            // 
            this.lbl_cnpj_cred.BackColor = System.Drawing.Color.White;
            this.lbl_cnpj_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_cnpj_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cnpj_cred.Location = new System.Drawing.Point(240, 175);
            this.lbl_cnpj_cred.Name = "lbl_cnpj_cred";
            this.lbl_cnpj_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_cnpj_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_cnpj_cred.TabIndex = 72;
            this.lbl_cnpj_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCod
            // 
            this.labelCod.AutoSize = true;
            this.labelCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCod.Location = new System.Drawing.Point(46, 101);
            this.labelCod.Name = "labelCod";
            this.labelCod.Size = new System.Drawing.Size(191, 16);
            this.labelCod.TabIndex = 73;
            this.labelCod.Text = "Código da Credenciadora:";
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNome.Location = new System.Drawing.Point(55, 144);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(182, 16);
            this.labelNome.TabIndex = 74;
            this.labelNome.Text = "Nome da Credenciadora:";
            // 
            // labelCNPJ
            // 
            this.labelCNPJ.AutoSize = true;
            this.labelCNPJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCNPJ.Location = new System.Drawing.Point(57, 183);
            this.labelCNPJ.Name = "labelCNPJ";
            this.labelCNPJ.Size = new System.Drawing.Size(180, 16);
            this.labelCNPJ.TabIndex = 75;
            this.labelCNPJ.Text = "CNPJ da Credenciadora:";
            // 
            // butt_sel_credenciadora
            // 
            this.butt_sel_credenciadora.Location = new System.Drawing.Point(608, 93);
            this.butt_sel_credenciadora.Name = "butt_sel_credenciadora";
            this.butt_sel_credenciadora.Size = new System.Drawing.Size(207, 31);
            this.butt_sel_credenciadora.TabIndex = 76;
            this.butt_sel_credenciadora.Text = "Selecione Credenciadora";
            this.butt_sel_credenciadora.UseVisualStyleBackColor = true;
            this.butt_sel_credenciadora.Click += new System.EventHandler(this.butt_sel_credenciadora_Click);
            // 
            // lbl_info
            // 
            this.lbl_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_info.Location = new System.Drawing.Point(12, 218);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(903, 41);
            this.lbl_info.TabIndex = 77;
            this.lbl_info.Text = "DIGITE O NOVO NOME DO CARTÃO E TECLE <ENTER>";
            this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butt_incluir
            // 
            this.butt_incluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_incluir.Image = global::quaroNix.Properties.Resources.blue_inclui;
            this.butt_incluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_incluir.Location = new System.Drawing.Point(231, 276);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(241, 55);
            this.butt_incluir.TabIndex = 78;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // Form_ISatMobile_CARTOES_AUX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 355);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.butt_sel_credenciadora);
            this.Controls.Add(this.labelCNPJ);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.labelCod);
            this.Controls.Add(this.lbl_cnpj_cred);
            this.Controls.Add(this.lbl_nome_cred);
            this.Controls.Add(this.lbl_codigo_cred);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_codigo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text_cartao);
            this.Name = "Form_ISatMobile_CARTOES_AUX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_ISatMobile_CARTOES_AUX";
            this.Load += new System.EventHandler(this.Form_ISatMobile_CARTOES_AUX_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// MaxLength 3 together with the digit filter limits card codes to 0 through 999.
        /// </summary>
        private System.Windows.Forms.TextBox text_codigo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Uppercased as typed and limited to 30 characters.
        /// </summary>
        private System.Windows.Forms.TextBox text_cartao;
        private System.Windows.Forms.HelpProvider helpProvider1;
        #endregion

        #region Auto-Generated
        private System.ComponentModel.IContainer components;
        #endregion

        private System.Windows.Forms.Label lbl_codigo_cred;
        private System.Windows.Forms.Label lbl_nome_cred;
        private System.Windows.Forms.Label lbl_cnpj_cred;
        private System.Windows.Forms.Label labelCod;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelCNPJ;
        private System.Windows.Forms.Button butt_sel_credenciadora;
        /// <summary>
        /// Prompt line that the focus handlers and the Load handler rewrite to guide the user.
        /// </summary>
        private System.Windows.Forms.Label lbl_info;
        /// <summary>
        /// Its caption switches between "Incluir" and "Alterar" in Load, while a single click
        /// handler serves both modes.
        /// </summary>
        private System.Windows.Forms.Button butt_incluir;
    }
}
