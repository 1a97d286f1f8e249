namespace quaroNix
{
    partial class Form_Cartoes_Aux
    {
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(87, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 16);
            this.label4.TabIndex = 68;
            this.label4.Text = "Código do CARTÃO:";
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
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(96, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 16);
            this.label1.TabIndex = 65;
            this.label1.Text = "Nome do CARTÃO:";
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
            this.lbl_codigo_cred.BackColor = System.Drawing.Color.White;
            this.lbl_codigo_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_codigo_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_codigo_cred.Location = new System.Drawing.Point(240, 93);
            this.lbl_codigo_cred.Name = "lbl_codigo_cred";
            this.lbl_codigo_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_codigo_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_codigo_cred.TabIndex = 70;
            this.lbl_codigo_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_nome_cred.BackColor = System.Drawing.Color.White;
            this.lbl_nome_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_nome_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nome_cred.Location = new System.Drawing.Point(240, 134);
            this.lbl_nome_cred.Name = "lbl_nome_cred";
            this.lbl_nome_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_nome_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_nome_cred.TabIndex = 71;
            this.lbl_nome_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_cnpj_cred.BackColor = System.Drawing.Color.White;
            this.lbl_cnpj_cred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_cnpj_cred.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cnpj_cred.Location = new System.Drawing.Point(240, 175);
            this.lbl_cnpj_cred.Name = "lbl_cnpj_cred";
            this.lbl_cnpj_cred.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_cnpj_cred.Size = new System.Drawing.Size(347, 32);
            this.lbl_cnpj_cred.TabIndex = 72;
            this.lbl_cnpj_cred.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCod.AutoSize = true;
            this.labelCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCod.Location = new System.Drawing.Point(46, 101);
            this.labelCod.Name = "labelCod";
            this.labelCod.Size = new System.Drawing.Size(191, 16);
            this.labelCod.TabIndex = 73;
            this.labelCod.Text = "Código da Credenciadora:";
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNome.Location = new System.Drawing.Point(55, 144);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(182, 16);
            this.labelNome.TabIndex = 74;
            this.labelNome.Text = "Nome da Credenciadora:";
            this.labelCNPJ.AutoSize = true;
            this.labelCNPJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCNPJ.Location = new System.Drawing.Point(57, 183);
            this.labelCNPJ.Name = "labelCNPJ";
            this.labelCNPJ.Size = new System.Drawing.Size(180, 16);
            this.labelCNPJ.TabIndex = 75;
            this.labelCNPJ.Text = "CNPJ da Credenciadora:";
            this.butt_sel_credenciadora.Location = new System.Drawing.Point(608, 93);
            this.butt_sel_credenciadora.Name = "butt_sel_credenciadora";
            this.butt_sel_credenciadora.Size = new System.Drawing.Size(207, 31);
            this.butt_sel_credenciadora.TabIndex = 76;
            this.butt_sel_credenciadora.Text = "Selecione Credenciadora";
            this.butt_sel_credenciadora.UseVisualStyleBackColor = true;
            this.butt_sel_credenciadora.Click += new System.EventHandler(this.butt_sel_credenciadora_Click);
            this.lbl_info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbl_info.Location = new System.Drawing.Point(12, 218);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(903, 41);
            this.lbl_info.TabIndex = 77;
            this.lbl_info.Text = "DIGITE O NOVO NOME DO CARTÃO E TECLE <ENTER>";
            this.lbl_info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Name = "Form_Cartoes_Aux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra Cartão";
            this.Load += new System.EventHandler(this.Form_Cartoes_Aux_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox text_codigo;
        private System.Windows.Forms.Label label1;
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
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.Button butt_incluir;
    }
}
