namespace quaroNix
{
    partial class Form_Extrair_XML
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
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(347, 226);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(75, 23);
            this.butt_sair.TabIndex = 0;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Extrair_XML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 261);
            this.Controls.Add(this.butt_sair);
            this.Name = "Form_Extrair_XML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta e Extrai XML armazenados no Banco de Dados";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button butt_sair;
    }
}
