namespace quaroNix
{
    partial class Form_Gera_Comandas_Para_Teste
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.num_de = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.num_ate = new System.Windows.Forms.NumericUpDown();
            this.butt_gerar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_de)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ate)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Da comanda";
            this.num_de.Location = new System.Drawing.Point(90, 12);
            this.num_de.Name = "num_de";
            this.num_de.Size = new System.Drawing.Size(70, 20);
            this.num_de.TabIndex = 1;
            this.num_de.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 15);
            this.label2.Name = "label2";
            this.label2.Text = "até";
            this.num_ate.Location = new System.Drawing.Point(210, 12);
            this.num_ate.Name = "num_ate";
            this.num_ate.Size = new System.Drawing.Size(70, 20);
            this.num_ate.TabIndex = 3;
            this.num_ate.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.butt_gerar.Location = new System.Drawing.Point(100, 88);
            this.butt_gerar.Name = "butt_gerar";
            this.butt_gerar.Size = new System.Drawing.Size(120, 30);
            this.butt_gerar.TabIndex = 4;
            this.butt_gerar.Text = "&Gerar";
            this.butt_gerar.UseVisualStyleBackColor = true;
            this.butt_gerar.Click += new System.EventHandler(this.butt_gerar_Click);
            this.butt_sair.Location = new System.Drawing.Point(228, 88);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gerar);
            this.Controls.Add(this.num_ate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.num_de);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Gera_Comandas_Para_Teste";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gera Comandas para Teste";
            ((System.ComponentModel.ISupportInitialize)(this.num_de)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown num_de;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_ate;
        private System.Windows.Forms.Button butt_gerar;
        private System.Windows.Forms.Button butt_sair;
    }
}
