namespace quaroNix
{
    partial class Form_Senhas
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
            this.tx_senha_mestre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_1 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_2 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_3 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_4 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_5 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tx_nome_supervisor_6 = new System.Windows.Forms.TextBox();
            this.tx_senha_supervisor_6 = new System.Windows.Forms.TextBox();
            this.ck_senha_relatorios = new System.Windows.Forms.CheckBox();
            this.ck_senha_tecla_prog = new System.Windows.Forms.CheckBox();
            this.ck_senha_tecla_can = new System.Windows.Forms.CheckBox();
            this.ck_senha_tecla_recebe = new System.Windows.Forms.CheckBox();
            this.ck_senha_tecla_pag = new System.Windows.Forms.CheckBox();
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
            this.label1.Text = "Senha Mestre:";
            // 
            // tx_senha_mestre
            // 
            this.tx_senha_mestre.MaxLength = 20;
            this.tx_senha_mestre.PasswordChar = '*';
            this.tx_senha_mestre.Location = new System.Drawing.Point(110, 12);
            this.tx_senha_mestre.Name = "tx_senha_mestre";
            this.tx_senha_mestre.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_mestre.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nome do Supervisor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Senha";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Supervisor 1:";
            // 
            // tx_nome_supervisor_1
            // 
            this.tx_nome_supervisor_1.MaxLength = 30;
            this.tx_nome_supervisor_1.Location = new System.Drawing.Point(110, 62);
            this.tx_nome_supervisor_1.Name = "tx_nome_supervisor_1";
            this.tx_nome_supervisor_1.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_1.TabIndex = 5;
            // 
            // tx_senha_supervisor_1
            // 
            this.tx_senha_supervisor_1.MaxLength = 20;
            this.tx_senha_supervisor_1.PasswordChar = '*';
            this.tx_senha_supervisor_1.Location = new System.Drawing.Point(300, 62);
            this.tx_senha_supervisor_1.Name = "tx_senha_supervisor_1";
            this.tx_senha_supervisor_1.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_1.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Supervisor 2:";
            // 
            // tx_nome_supervisor_2
            // 
            this.tx_nome_supervisor_2.MaxLength = 30;
            this.tx_nome_supervisor_2.Location = new System.Drawing.Point(110, 88);
            this.tx_nome_supervisor_2.Name = "tx_nome_supervisor_2";
            this.tx_nome_supervisor_2.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_2.TabIndex = 8;
            // 
            // tx_senha_supervisor_2
            // 
            this.tx_senha_supervisor_2.MaxLength = 20;
            this.tx_senha_supervisor_2.PasswordChar = '*';
            this.tx_senha_supervisor_2.Location = new System.Drawing.Point(300, 88);
            this.tx_senha_supervisor_2.Name = "tx_senha_supervisor_2";
            this.tx_senha_supervisor_2.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_2.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Supervisor 3:";
            // 
            // tx_nome_supervisor_3
            // 
            this.tx_nome_supervisor_3.MaxLength = 30;
            this.tx_nome_supervisor_3.Location = new System.Drawing.Point(110, 114);
            this.tx_nome_supervisor_3.Name = "tx_nome_supervisor_3";
            this.tx_nome_supervisor_3.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_3.TabIndex = 11;
            // 
            // tx_senha_supervisor_3
            // 
            this.tx_senha_supervisor_3.MaxLength = 20;
            this.tx_senha_supervisor_3.PasswordChar = '*';
            this.tx_senha_supervisor_3.Location = new System.Drawing.Point(300, 114);
            this.tx_senha_supervisor_3.Name = "tx_senha_supervisor_3";
            this.tx_senha_supervisor_3.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_3.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 143);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Supervisor 4:";
            // 
            // tx_nome_supervisor_4
            // 
            this.tx_nome_supervisor_4.MaxLength = 30;
            this.tx_nome_supervisor_4.Location = new System.Drawing.Point(110, 140);
            this.tx_nome_supervisor_4.Name = "tx_nome_supervisor_4";
            this.tx_nome_supervisor_4.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_4.TabIndex = 14;
            // 
            // tx_senha_supervisor_4
            // 
            this.tx_senha_supervisor_4.MaxLength = 20;
            this.tx_senha_supervisor_4.PasswordChar = '*';
            this.tx_senha_supervisor_4.Location = new System.Drawing.Point(300, 140);
            this.tx_senha_supervisor_4.Name = "tx_senha_supervisor_4";
            this.tx_senha_supervisor_4.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_4.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 169);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Supervisor 5:";
            // 
            // tx_nome_supervisor_5
            // 
            this.tx_nome_supervisor_5.MaxLength = 30;
            this.tx_nome_supervisor_5.Location = new System.Drawing.Point(110, 166);
            this.tx_nome_supervisor_5.Name = "tx_nome_supervisor_5";
            this.tx_nome_supervisor_5.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_5.TabIndex = 17;
            // 
            // tx_senha_supervisor_5
            // 
            this.tx_senha_supervisor_5.MaxLength = 20;
            this.tx_senha_supervisor_5.PasswordChar = '*';
            this.tx_senha_supervisor_5.Location = new System.Drawing.Point(300, 166);
            this.tx_senha_supervisor_5.Name = "tx_senha_supervisor_5";
            this.tx_senha_supervisor_5.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_5.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 195);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Supervisor 6:";
            // 
            // tx_nome_supervisor_6
            // 
            this.tx_nome_supervisor_6.MaxLength = 30;
            this.tx_nome_supervisor_6.Location = new System.Drawing.Point(110, 192);
            this.tx_nome_supervisor_6.Name = "tx_nome_supervisor_6";
            this.tx_nome_supervisor_6.Size = new System.Drawing.Size(180, 20);
            this.tx_nome_supervisor_6.TabIndex = 20;
            // 
            // tx_senha_supervisor_6
            // 
            this.tx_senha_supervisor_6.MaxLength = 20;
            this.tx_senha_supervisor_6.PasswordChar = '*';
            this.tx_senha_supervisor_6.Location = new System.Drawing.Point(300, 192);
            this.tx_senha_supervisor_6.Name = "tx_senha_supervisor_6";
            this.tx_senha_supervisor_6.Size = new System.Drawing.Size(150, 20);
            this.tx_senha_supervisor_6.TabIndex = 21;
            // 
            // ck_senha_relatorios
            // 
            this.ck_senha_relatorios.AutoSize = true;
            this.ck_senha_relatorios.Location = new System.Drawing.Point(12, 222);
            this.ck_senha_relatorios.Name = "ck_senha_relatorios";
            this.ck_senha_relatorios.Size = new System.Drawing.Size(220, 17);
            this.ck_senha_relatorios.TabIndex = 22;
            this.ck_senha_relatorios.Text = "Pede senha para RELATÓRIOS";
            this.ck_senha_relatorios.UseVisualStyleBackColor = true;
            // 
            // ck_senha_tecla_prog
            // 
            this.ck_senha_tecla_prog.AutoSize = true;
            this.ck_senha_tecla_prog.Location = new System.Drawing.Point(242, 222);
            this.ck_senha_tecla_prog.Name = "ck_senha_tecla_prog";
            this.ck_senha_tecla_prog.Size = new System.Drawing.Size(220, 17);
            this.ck_senha_tecla_prog.TabIndex = 23;
            this.ck_senha_tecla_prog.Text = "Pede senha na tecla PROG";
            this.ck_senha_tecla_prog.UseVisualStyleBackColor = true;
            // 
            // ck_senha_tecla_can
            // 
            this.ck_senha_tecla_can.AutoSize = true;
            this.ck_senha_tecla_can.Location = new System.Drawing.Point(12, 245);
            this.ck_senha_tecla_can.Name = "ck_senha_tecla_can";
            this.ck_senha_tecla_can.Size = new System.Drawing.Size(220, 17);
            this.ck_senha_tecla_can.TabIndex = 24;
            this.ck_senha_tecla_can.Text = "Pede senha na tecla CAN";
            this.ck_senha_tecla_can.UseVisualStyleBackColor = true;
            // 
            // ck_senha_tecla_recebe
            // 
            this.ck_senha_tecla_recebe.AutoSize = true;
            this.ck_senha_tecla_recebe.Location = new System.Drawing.Point(242, 245);
            this.ck_senha_tecla_recebe.Name = "ck_senha_tecla_recebe";
            this.ck_senha_tecla_recebe.Size = new System.Drawing.Size(220, 17);
            this.ck_senha_tecla_recebe.TabIndex = 25;
            this.ck_senha_tecla_recebe.Text = "Pede senha na tecla RECEBE";
            this.ck_senha_tecla_recebe.UseVisualStyleBackColor = true;
            // 
            // ck_senha_tecla_pag
            // 
            this.ck_senha_tecla_pag.AutoSize = true;
            this.ck_senha_tecla_pag.Location = new System.Drawing.Point(12, 268);
            this.ck_senha_tecla_pag.Name = "ck_senha_tecla_pag";
            this.ck_senha_tecla_pag.Size = new System.Drawing.Size(220, 17);
            this.ck_senha_tecla_pag.TabIndex = 26;
            this.ck_senha_tecla_pag.Text = "Pede senha na tecla PAG";
            this.ck_senha_tecla_pag.UseVisualStyleBackColor = true;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Location = new System.Drawing.Point(220, 302);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(110, 30);
            this.butt_gravar.TabIndex = 27;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(340, 302);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 28;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Senhas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(464, 344);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.ck_senha_tecla_pag);
            this.Controls.Add(this.ck_senha_tecla_recebe);
            this.Controls.Add(this.ck_senha_tecla_can);
            this.Controls.Add(this.ck_senha_tecla_prog);
            this.Controls.Add(this.ck_senha_relatorios);
            this.Controls.Add(this.tx_senha_supervisor_6);
            this.Controls.Add(this.tx_nome_supervisor_6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tx_senha_supervisor_5);
            this.Controls.Add(this.tx_nome_supervisor_5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tx_senha_supervisor_4);
            this.Controls.Add(this.tx_nome_supervisor_4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tx_senha_supervisor_3);
            this.Controls.Add(this.tx_nome_supervisor_3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tx_senha_supervisor_2);
            this.Controls.Add(this.tx_nome_supervisor_2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tx_senha_supervisor_1);
            this.Controls.Add(this.tx_nome_supervisor_1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_senha_mestre);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Senhas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Senhas";
            this.Load += new System.EventHandler(this.Form_Senhas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_senha_mestre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_nome_supervisor_1;
        private System.Windows.Forms.TextBox tx_senha_supervisor_1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_nome_supervisor_2;
        private System.Windows.Forms.TextBox tx_senha_supervisor_2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tx_nome_supervisor_3;
        private System.Windows.Forms.TextBox tx_senha_supervisor_3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tx_nome_supervisor_4;
        private System.Windows.Forms.TextBox tx_senha_supervisor_4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tx_nome_supervisor_5;
        private System.Windows.Forms.TextBox tx_senha_supervisor_5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tx_nome_supervisor_6;
        private System.Windows.Forms.TextBox tx_senha_supervisor_6;
        private System.Windows.Forms.CheckBox ck_senha_relatorios;
        private System.Windows.Forms.CheckBox ck_senha_tecla_prog;
        private System.Windows.Forms.CheckBox ck_senha_tecla_can;
        private System.Windows.Forms.CheckBox ck_senha_tecla_recebe;
        private System.Windows.Forms.CheckBox ck_senha_tecla_pag;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
