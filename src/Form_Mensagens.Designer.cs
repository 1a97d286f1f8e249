namespace quaroNix
{
    partial class Form_Mensagens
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
            this.label2 = new System.Windows.Forms.Label();
            this.tx_mensagem_1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_mensagem_2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_mensagem_3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_mensagem_4 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_mensagem_5 = new System.Windows.Forms.TextBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mensagens do cupom não fiscal:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mensagem 1:";
            // 
            // tx_mensagem_1
            // 
            this.tx_mensagem_1.MaxLength = 100;
            this.tx_mensagem_1.Location = new System.Drawing.Point(90, 38);
            this.tx_mensagem_1.Name = "tx_mensagem_1";
            this.tx_mensagem_1.Size = new System.Drawing.Size(380, 20);
            this.tx_mensagem_1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Mensagem 2:";
            // 
            // tx_mensagem_2
            // 
            this.tx_mensagem_2.MaxLength = 100;
            this.tx_mensagem_2.Location = new System.Drawing.Point(90, 64);
            this.tx_mensagem_2.Name = "tx_mensagem_2";
            this.tx_mensagem_2.Size = new System.Drawing.Size(380, 20);
            this.tx_mensagem_2.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Mensagem 3:";
            // 
            // tx_mensagem_3
            // 
            this.tx_mensagem_3.MaxLength = 100;
            this.tx_mensagem_3.Location = new System.Drawing.Point(90, 90);
            this.tx_mensagem_3.Name = "tx_mensagem_3";
            this.tx_mensagem_3.Size = new System.Drawing.Size(380, 20);
            this.tx_mensagem_3.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Mensagem 4:";
            // 
            // tx_mensagem_4
            // 
            this.tx_mensagem_4.MaxLength = 100;
            this.tx_mensagem_4.Location = new System.Drawing.Point(90, 116);
            this.tx_mensagem_4.Name = "tx_mensagem_4";
            this.tx_mensagem_4.Size = new System.Drawing.Size(380, 20);
            this.tx_mensagem_4.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Mensagem 5:";
            // 
            // tx_mensagem_5
            // 
            this.tx_mensagem_5.MaxLength = 100;
            this.tx_mensagem_5.Location = new System.Drawing.Point(90, 142);
            this.tx_mensagem_5.Name = "tx_mensagem_5";
            this.tx_mensagem_5.Size = new System.Drawing.Size(380, 20);
            this.tx_mensagem_5.TabIndex = 10;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Location = new System.Drawing.Point(240, 172);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(110, 30);
            this.butt_gravar.TabIndex = 11;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(360, 172);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 12;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Mensagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(484, 214);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.tx_mensagem_5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tx_mensagem_4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tx_mensagem_3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_mensagem_2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_mensagem_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Mensagens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensagens do Cupom Não Fiscal";
            this.Load += new System.EventHandler(this.Form_Mensagens_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_mensagem_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_mensagem_2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_mensagem_3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_mensagem_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tx_mensagem_5;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
