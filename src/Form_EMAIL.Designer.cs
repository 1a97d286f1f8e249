namespace quaroNix
{
    partial class Form_EMAIL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.tx_smtp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_porta = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_usuario = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_senha = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_remetente = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_contador = new System.Windows.Forms.TextBox();
            this.ck_ssl = new System.Windows.Forms.CheckBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Servidor SMTP:";
            // 
            // tx_smtp
            // 
            this.tx_smtp.MaxLength = 100;
            this.tx_smtp.Location = new System.Drawing.Point(120, 12);
            this.tx_smtp.Name = "tx_smtp";
            this.tx_smtp.Size = new System.Drawing.Size(250, 20);
            this.tx_smtp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Porta:";
            // 
            // tx_porta
            // 
            this.tx_porta.MaxLength = 5;
            this.tx_porta.Location = new System.Drawing.Point(120, 38);
            this.tx_porta.Name = "tx_porta";
            this.tx_porta.Size = new System.Drawing.Size(60, 20);
            this.tx_porta.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Usuário:";
            // 
            // tx_usuario
            // 
            this.tx_usuario.MaxLength = 100;
            this.tx_usuario.Location = new System.Drawing.Point(120, 64);
            this.tx_usuario.Name = "tx_usuario";
            this.tx_usuario.Size = new System.Drawing.Size(250, 20);
            this.tx_usuario.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Senha:";
            // 
            // tx_senha
            // 
            this.tx_senha.MaxLength = 100;
            this.tx_senha.PasswordChar = '*';
            this.tx_senha.Location = new System.Drawing.Point(120, 90);
            this.tx_senha.Name = "tx_senha";
            this.tx_senha.Size = new System.Drawing.Size(150, 20);
            this.tx_senha.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "E-mail remetente:";
            // 
            // tx_remetente
            // 
            this.tx_remetente.MaxLength = 100;
            this.tx_remetente.Location = new System.Drawing.Point(120, 116);
            this.tx_remetente.Name = "tx_remetente";
            this.tx_remetente.Size = new System.Drawing.Size(250, 20);
            this.tx_remetente.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "E-mail contador:";
            // 
            // tx_contador
            // 
            this.tx_contador.MaxLength = 100;
            this.tx_contador.Location = new System.Drawing.Point(120, 142);
            this.tx_contador.Name = "tx_contador";
            this.tx_contador.Size = new System.Drawing.Size(250, 20);
            this.tx_contador.TabIndex = 11;
            // 
            // ck_ssl
            // 
            this.ck_ssl.AutoSize = true;
            this.ck_ssl.Location = new System.Drawing.Point(120, 170);
            this.ck_ssl.Name = "ck_ssl";
            this.ck_ssl.Size = new System.Drawing.Size(200, 17);
            this.ck_ssl.TabIndex = 12;
            this.ck_ssl.Text = "Usa SSL/TLS";
            this.ck_ssl.UseVisualStyleBackColor = true;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Location = new System.Drawing.Point(158, 200);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(110, 30);
            this.butt_gravar.TabIndex = 13;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(278, 200);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 14;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_EMAIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(400, 242);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.ck_ssl);
            this.Controls.Add(this.tx_contador);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tx_remetente);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tx_senha);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_usuario);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_porta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_smtp);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_EMAIL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Servidor de EMAIL";
            this.Load += new System.EventHandler(this.Form_EMAIL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_smtp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_porta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_usuario;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_senha;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_remetente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tx_contador;
        private System.Windows.Forms.CheckBox ck_ssl;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
