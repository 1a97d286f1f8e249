/*
 * Adds or edits one sector in Tab_Setor for Form_Setor, which passes in its selected DataRow. On
 * load, the Tag picks the mode. INCLUIR, or any other text, asks for a numeric code, counts
 * matching rows to reject a used one, then takes the name. ALTERAR fills the name and checkbox
 * from the row and locks the code. Return in the name box runs an INSERT or UPDATE in its own
 * transaction on a fresh connection from Variaveis_Globais.cria_conexao(), then refills the
 * parent's grid. Inserts keep the form open and updates close it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace quaroNix.Forms
{
    public class Form_Setor_Aux : System.Windows.Forms.Form
    {
        private quaroNix.Forms.Form_Setor m_parent;
        /// <summary>
        /// Read only in ALTERAR mode, where it must carry SETOR, NOME_SETOR and
        /// MOSTRA_PRODUTO_P_VENDA columns; INCLUIR mode never touches it.
        /// </summary>
        private DataRow ROW_SELECIONADA;
        /// <summary>
        /// 1 means include and 2 means alter, set once in Load. It picks the label text and which
        /// Return branch of text_setor_KeyUp runs.
        /// </summary>
        private byte O_QUE_FAZER;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox text_codigo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_setor;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.CheckBox ck_mostra_venda;
        /// <summary>
        /// Starts with no connection string. Each database step replaces it with a new connection,
        /// and the Escape handlers close whichever instance it holds if it is still open.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection();

        /// <summary>
        /// Tag is not set here, so the caller must assign it before the form loads; Load calls
        /// Tag.ToString(), which throws on a null Tag.
        /// </summary>
        public Form_Setor_Aux(Form_Setor frm1, DataRow rw)
        {
            this.InitializeComponent();
            this.m_parent = frm1;
            this.ROW_SELECIONADA = rw;
        } // fim do construtor

        private void Form_Setor_Aux_Load(object sender, EventArgs e)
        {
            this.helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";

            this.butt_sair.Visible = true;

            // monta rotinas conforme o comando
            // 1-incluir / 2-alterar
            if (this.Tag.ToString() == "INCLUIR") { this.O_QUE_FAZER = 1; }
            else if (this.Tag.ToString() == "ALTERAR") { this.O_QUE_FAZER = 2; }
            else { this.O_QUE_FAZER = 1; }

            // The comparison is exact and case-sensitive. For example, "ALTERAR" gives 2, while
            // "alterar" or an empty string falls back to 1.
            switch (O_QUE_FAZER)
            {
                case 1:
                    this.lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO SETOR E TECLE <ENTER>";
                    this.text_codigo.Focus();
                    break;
                case 2:
                    this.text_setor.Text = this.ROW_SELECIONADA["NOME_SETOR"].ToString();

                    // Any value other than the string "1", including DBNull (which prints as an
                    // empty string), leaves the box unchecked.
                    if (ROW_SELECIONADA["MOSTRA_PRODUTO_P_VENDA"].ToString() == "1")
                    {
                        ck_mostra_venda.Checked = true;
                    }
                    else
                    {
                        ck_mostra_venda.Checked = false;

                    }

                    // The key cannot change while editing. The UPDATE takes SETOR from the row,
                    // and a disabled box never gets focus, so its Leave check does not run.
                    this.text_codigo.Enabled = false;
                    this.text_setor.Focus();
                    break;
                default:
                    break;
            }
            // fim do switch
        }

        /// <summary>
        /// Called from the finally blocks, so the parent grid is refilled even after a failed,
        /// rolled-back write.
        /// </summary>
        private void atualizar_datagrid()
        {

            this.m_parent.Preenche_Datagrid();
            
        }

        private void text_codigo_Enter(object sender, System.EventArgs e)
        {
            lbl_info.Text = "DIGITE UM CÓDIGO PARA O NOVO SETOR E TECLE <ENTER>";
            this.text_codigo.BackColor = System.Drawing.Color.Aquamarine;
        }

        /// <summary>
        /// Tabbing away also runs the duplicate check. When Return already ran it and moved focus
        /// to text_setor, this Leave runs the query a second time.
        /// </summary>
        private void text_codigo_Leave(object sender, System.EventArgs e)
        {
            text_codigo.BackColor = System.Drawing.SystemColors.Window;
            this.Ve_Setor_Existe();
        }

        private void text_codigo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                this.Close(); // fim deste programa
            }
            else if (e.KeyCode == Keys.Return && this.text_codigo.Text != "")
            {
                Ve_Setor_Existe();
            }
        }

        /// <summary>
        /// Does nothing on an empty box. A nonzero count rejects the code: a message is shown, both
        /// boxes are cleared and focus returns to the code. A count of zero moves on to the name,
        /// so typing 12 while sector 12 exists takes the rejection path.
        /// </summary>
        private void Ve_Setor_Existe()
        {
            if (this.text_codigo.Text != "")
            {

                OleDbConnectionStringBuilder strb_Conexao = Variaveis_Globais.cria_conexao();
                conn = new System.Data.OleDb.OleDbConnection(strb_Conexao.ToString());
                if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); }
                OleDbTransaction Tran_Data_base = conn.BeginTransaction();

                // The transaction must be passed, because OleDb will not execute a command on a
                // connection with a pending local transaction unless the command's Transaction is
                // set.
                OleDbCommand cmd_enter = new OleDbCommand("select count(*) from Tab_Setor WHERE SETOR = :SETOR", conn, Tran_Data_base);
                // MaxLength 3 and the KeyPress filter keep typed codes between 0 and 999. Text
                // that is not an integer, such as pasted letters, makes Convert.ToInt32 throw
                // here.
                cmd_enter.Parameters.AddWithValue("SETOR", Convert.ToInt32(this.text_codigo.Text));

                object valor_count = cmd_enter.ExecuteScalar();

                int valor_count2 = Convert.ToInt32(valor_count.ToString());

                Tran_Data_base.Commit();

                conn.Close();

                if (valor_count2 != 0)
                {
                    System.Windows.Forms.MessageBox.Show("ESTE CÓDIGO DE SETOR JÁ ESTÁ CADASTRADO.\r\nUSE <F6> PARA ALTERAR.", "CADASTRA SETOR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    this.text_setor.Text = "";
                    this.text_codigo.Text = "";
                    this.text_codigo.Focus();
                    return;
                }
                else { this.text_setor.Focus(); }
            }

        }

        private void text_codigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; Return is swallowed as a character,
            // but KeyUp still receives Keys.Return.
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        private void text_setor_Enter(object sender, System.EventArgs e)
        {
            if (O_QUE_FAZER == 1) { lbl_info.Text = "DIGITE O NOME DO SETOR E TECLE <ENTER>"; }
            else { lbl_info.Text = "ALTERE O NOME DO SETOR E TECLE <ENTER>"; }
            this.text_setor.BackColor = System.Drawing.Color.Aquamarine;
        }

        private void text_setor_Leave(object sender, System.EventArgs e)
        {
            this.text_setor.BackColor = System.Drawing.SystemColors.Window;
        }

        private void text_setor_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Return acts only when the current mode's fields are filled: code and name for
            // include, the name alone for alter.
            if (e.KeyCode == Keys.Escape)
            {
                if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                GC.Collect();
                this.Close(); // fim deste programa
            }
            else if (e.KeyCode == Keys.Return && this.O_QUE_FAZER == 1 && this.text_codigo.Text != "" && this.text_setor.Text != "")
            {

                //  INCLUI UM SETOR

                OleDbConnectionStringBuilder strb_Conexao = Variaveis_Globais.cria_conexao();
                conn = new System.Data.OleDb.OleDbConnection(strb_Conexao.ToString());
                conn.Open();
                OleDbTransaction Tran_Data_base = conn.BeginTransaction();

                OleDbCommand cmdA = new OleDbCommand("insert into Tab_Setor (SETOR,NOME_SETOR,MOSTRA_PRODUTO_P_VENDA) values(:SETOR,:NOME_SETOR,:MOSTRA_PRODUTO_P_VENDA) ", conn, Tran_Data_base);

                // OleDb binds parameters by position, not by the :NAME text, so they are added in
                // the INSERT's column order. The designer's Upper CharacterCasing makes typed
                // names uppercase.
                try
                {
                    cmdA.Parameters.AddWithValue("SETOR", Convert.ToInt32(this.text_codigo.Text));
                    cmdA.Parameters.AddWithValue("NOME_SETOR", this.text_setor.Text.ToString());

                    if (ck_mostra_venda.Checked == true) {
                        cmdA.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", 1);
                    }
                    else
                    {
                        cmdA.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", 0);
                    }
                    
                    cmdA.ExecuteNonQuery();
                    Tran_Data_base.Commit();
                }
                catch (Exception erro_xyz)
                {
                    System.Windows.Forms.MessageBox.Show(erro_xyz.ToString());
                    Tran_Data_base.Rollback();
                }
                finally
                {
                    // Runs whether or not the insert succeeded. It clears both boxes and puts
                    // focus back on the code, ready for the next sector.
                    conn.Close();
                    this.text_setor.Text = "";
                    this.text_codigo.Text = "";
                    this.text_codigo.Focus();
                    atualizar_datagrid();
                }
            }
            else if (e.KeyCode == Keys.Return && this.O_QUE_FAZER == 2 && this.text_setor.Text != "")
            {
                // ALTERA UM SETOR

                OleDbConnectionStringBuilder strb_Conexao = Variaveis_Globais.cria_conexao();
                conn = new System.Data.OleDb.OleDbConnection(strb_Conexao.ToString());
                conn.Open();
                OleDbTransaction Tran_Data_base = conn.BeginTransaction();

                // The key comes from the row because text_codigo is never filled in this mode.
                int cod_conv_r = Convert.ToInt32(ROW_SELECIONADA["SETOR"]);

                OleDbCommand cmdA = new OleDbCommand("update Tab_Setor set NOME_SETOR=:NOME_SETOR,MOSTRA_PRODUTO_P_VENDA=:MOSTRA_PRODUTO_P_VENDA where SETOR=:SETOR", conn, Tran_Data_base);

                try
                {


                    // Added as name, flag, then key to match the UPDATE's placeholder order;
                    // moving SETOR first would bind values to the wrong columns.
                    cmdA.Parameters.AddWithValue("NOME_SETOR", this.text_setor.Text.ToString());

                    if (ck_mostra_venda.Checked == true)
                    {
                        cmdA.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", 1);
                    }
                    else
                    {
                        cmdA.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", 0);
                    }

                    cmdA.Parameters.AddWithValue("SETOR", cod_conv_r);

                    cmdA.ExecuteNonQuery();
                    Tran_Data_base.Commit();
                }
                catch (Exception erro_xyz)
                {
                    System.Windows.Forms.MessageBox.Show(erro_xyz.ToString());
                    Tran_Data_base.Rollback();
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); }
                    this.text_setor.Text = "";
                    this.text_codigo.Text = "";
                    this.text_codigo.Focus();
                    atualizar_datagrid();
                    // Closing here limits an alter session to one row, unlike inserts.
                    this.Close();
                }
            }

        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            GC.Collect();
        }

        private void text_setor_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The 32..125 range also rejects '~' (126) and every accented letter; for example, 'Ç'
            // (199) is dropped. Return and Escape are swallowed too, but KeyUp still handles them.
            if (e.KeyChar != '\b')
            { //Checks whether the pressed key is backspace.
                if ((e.KeyChar < 32 || e.KeyChar > 125))
                { //Checks whether the pressed key is between 32 to 125 if not then returns.
                    e.Handled = true; //Assigns the value of e.Handled to true indicates that the event is being handled so the character will not be inserted in the control.
                    return; //It will return straight away without doing anything else. So further validations will not be done inside this method.
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Setor_Aux));
            this.label4 = new System.Windows.Forms.Label();
            this.text_codigo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_info = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.text_setor = new System.Windows.Forms.TextBox();
            this.butt_sair = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.ck_mostra_venda = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(16, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 16);
            this.label4.TabIndex = 54;
            this.label4.Text = "Código do SETOR:";
            // 
            // text_codigo
            // 
            this.text_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_codigo.Location = new System.Drawing.Point(185, 12);
            this.text_codigo.MaxLength = 3;
            this.text_codigo.Name = "text_codigo";
            this.text_codigo.Size = new System.Drawing.Size(81, 26);
            this.text_codigo.TabIndex = 0;
            this.text_codigo.Enter += new System.EventHandler(this.text_codigo_Enter);
            this.text_codigo.Leave += new System.EventHandler(this.text_codigo_Leave);
            this.text_codigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.text_codigo_KeyUp);
            this.text_codigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_codigo_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(132, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(287, 19);
            this.label3.TabIndex = 53;
            this.label3.Text = "QUANDO TERMINAR, TECLE <ESC>";
            // 
            // lbl_info
            // 
            this.lbl_info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.Blue;
            this.lbl_info.Location = new System.Drawing.Point(64, 130);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(426, 41);
            this.lbl_info.TabIndex = 52;
            this.lbl_info.Text = "DIGITE O NOVO NOME DO SETOR E TECLE <ENTER>";
            this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 16);
            this.label1.TabIndex = 51;
            this.label1.Text = "Nome do SETOR:";
            // 
            // text_setor
            // 
            this.text_setor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text_setor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_setor.Location = new System.Drawing.Point(185, 76);
            this.text_setor.MaxLength = 30;
            this.text_setor.Name = "text_setor";
            this.text_setor.Size = new System.Drawing.Size(279, 26);
            this.text_setor.TabIndex = 1;
            this.text_setor.Enter += new System.EventHandler(this.text_setor_Enter);
            this.text_setor.Leave += new System.EventHandler(this.text_setor_Leave);
            this.text_setor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.text_setor_KeyUp);
            this.text_setor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_setor_KeyPress);
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butt_sair.Image = global::quaroNix.Properties.Resources.blue_ok;
            this.butt_sair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butt_sair.Location = new System.Drawing.Point(206, 219);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(158, 55);
            this.butt_sair.TabIndex = 55;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Visible = false;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // ck_mostra_venda
            // 
            this.ck_mostra_venda.AutoSize = true;
            this.ck_mostra_venda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_mostra_venda.Location = new System.Drawing.Point(185, 50);
            this.ck_mostra_venda.Name = "ck_mostra_venda";
            this.ck_mostra_venda.Size = new System.Drawing.Size(317, 17);
            this.ck_mostra_venda.TabIndex = 56;
            this.ck_mostra_venda.Text = "Marque se mostra produtos deste Setor para Venda";
            this.ck_mostra_venda.UseVisualStyleBackColor = true;
            // 
            // Form_Setor_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 301);
            this.Controls.Add(this.ck_mostra_venda);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_codigo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_info);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text_setor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.helpProvider1.SetHelpKeyword(this, "210");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setor_Aux";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra Setor";
            this.Load += new System.EventHandler(this.Form_Setor_Aux_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code
    }

}
