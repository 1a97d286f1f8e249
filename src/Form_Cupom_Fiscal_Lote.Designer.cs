namespace quaroNix
{
    partial class Form_Cupom_Fiscal_Lote
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.tx_mensagem1 = new System.Windows.Forms.TextBox();
            this.tx_mensagem2 = new System.Windows.Forms.TextBox();
            this.tx_mensagem3 = new System.Windows.Forms.TextBox();
            this.lst_resultado = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.butt_gerar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mensagens do cabeçalho dos cupons:";
            // 
            // tx_mensagem1
            // 
            this.tx_mensagem1.Location = new System.Drawing.Point(12, 27);
            this.tx_mensagem1.MaxLength = 160;
            this.tx_mensagem1.Name = "tx_mensagem1";
            this.tx_mensagem1.Size = new System.Drawing.Size(410, 20);
            this.tx_mensagem1.TabIndex = 1;
            // 
            // tx_mensagem2
            // 
            this.tx_mensagem2.Location = new System.Drawing.Point(12, 53);
            this.tx_mensagem2.MaxLength = 160;
            this.tx_mensagem2.Name = "tx_mensagem2";
            this.tx_mensagem2.Size = new System.Drawing.Size(410, 20);
            this.tx_mensagem2.TabIndex = 2;
            // 
            // tx_mensagem3
            // 
            this.tx_mensagem3.Location = new System.Drawing.Point(12, 79);
            this.tx_mensagem3.MaxLength = 160;
            this.tx_mensagem3.Name = "tx_mensagem3";
            this.tx_mensagem3.Size = new System.Drawing.Size(410, 20);
            this.tx_mensagem3.TabIndex = 3;
            // 
            // lst_resultado
            // 
            this.lst_resultado.FormattingEnabled = true;
            this.lst_resultado.Location = new System.Drawing.Point(12, 110);
            this.lst_resultado.Name = "lst_resultado";
            this.lst_resultado.Size = new System.Drawing.Size(410, 160);
            this.lst_resultado.TabIndex = 4;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 280);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(410, 15);
            this.progressBar1.TabIndex = 5;
            // 
            // butt_gerar
            // 
            this.butt_gerar.Location = new System.Drawing.Point(226, 305);
            this.butt_gerar.Name = "butt_gerar";
            this.butt_gerar.Size = new System.Drawing.Size(115, 23);
            this.butt_gerar.TabIndex = 6;
            this.butt_gerar.Text = "&Importar e Gerar";
            this.butt_gerar.UseVisualStyleBackColor = true;
            this.butt_gerar.Click += new System.EventHandler(this.butt_gerar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(347, 305);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(75, 23);
            this.butt_sair.TabIndex = 7;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Cupom_Fiscal_Lote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_mensagem1);
            this.Controls.Add(this.tx_mensagem2);
            this.Controls.Add(this.tx_mensagem3);
            this.Controls.Add(this.lst_resultado);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.butt_gerar);
            this.Controls.Add(this.butt_sair);
            this.Name = "Form_Cupom_Fiscal_Lote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importa Excel e Gera Cupom em Lote";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_mensagem1;
        private System.Windows.Forms.TextBox tx_mensagem2;
        private System.Windows.Forms.TextBox tx_mensagem3;
        private System.Windows.Forms.ListBox lst_resultado;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button butt_gerar;
        private System.Windows.Forms.Button butt_sair;
    }
}
