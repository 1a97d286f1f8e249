namespace quaroNix
{
    partial class Form_Transmite_Microterminal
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
            this.butt_sair = new System.Windows.Forms.Button();
            this.butt_transmitir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Transferência de produtos para o Microterminal.";
            this.butt_transmitir.Location = new System.Drawing.Point(162, 78);
            this.butt_transmitir.Name = "butt_transmitir";
            this.butt_transmitir.Size = new System.Drawing.Size(120, 30);
            this.butt_transmitir.TabIndex = 0;
            this.butt_transmitir.Text = "&Transmitir";
            this.butt_transmitir.UseVisualStyleBackColor = true;
            this.butt_transmitir.Click += new System.EventHandler(this.butt_transmitir_Click);
            this.butt_sair.Location = new System.Drawing.Point(288, 78);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 1;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.butt_transmitir);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Transmite_Microterminal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfere Produtos para Microterminal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button butt_transmitir;
    }
}
