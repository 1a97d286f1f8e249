namespace quaroNix
{
    partial class Form_Repara_Banco_Dados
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
            this.tx_log = new System.Windows.Forms.TextBox();
            this.butt_reparar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Repara Banco de Dados com erro de \"Limit Transactions\" (gfix / gbak)";
            this.tx_log.Location = new System.Drawing.Point(12, 40);
            this.tx_log.Name = "tx_log";
            this.tx_log.Size = new System.Drawing.Size(536, 240);
            this.tx_log.TabIndex = 1;
            this.tx_log.Multiline = true;
            this.tx_log.ReadOnly = true;
            this.tx_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.butt_reparar.Location = new System.Drawing.Point(12, 290);
            this.butt_reparar.Name = "butt_reparar";
            this.butt_reparar.Size = new System.Drawing.Size(160, 30);
            this.butt_reparar.TabIndex = 2;
            this.butt_reparar.Text = "&Reparar";
            this.butt_reparar.UseVisualStyleBackColor = true;
            this.butt_reparar.Click += new System.EventHandler(this.butt_reparar_Click);
            this.butt_sair.Location = new System.Drawing.Point(428, 290);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_reparar);
            this.Controls.Add(this.tx_log);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Repara_Banco_Dados";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repara Banco de Dados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_log;
        private System.Windows.Forms.Button butt_reparar;
        private System.Windows.Forms.Button butt_sair;
    }
}
