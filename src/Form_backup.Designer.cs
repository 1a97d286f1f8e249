namespace quaroNix
{
    partial class Form_backup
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
            this.lbl_status = new System.Windows.Forms.Label();
            this.butt_backup = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Cópia do Banco de Dados para c:\\lordafen_dados";
            this.lbl_status.AutoSize = true;
            this.lbl_status.Location = new System.Drawing.Point(12, 45);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Text = "";
            this.butt_backup.Location = new System.Drawing.Point(12, 108);
            this.butt_backup.Name = "butt_backup";
            this.butt_backup.Size = new System.Drawing.Size(160, 30);
            this.butt_backup.TabIndex = 2;
            this.butt_backup.Text = "&Fazer backup";
            this.butt_backup.UseVisualStyleBackColor = true;
            this.butt_backup.Click += new System.EventHandler(this.butt_backup_Click);
            this.butt_sair.Location = new System.Drawing.Point(328, 108);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 150);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_backup);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_backup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup (Cópia de Segurança)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button butt_backup;
        private System.Windows.Forms.Button butt_sair;
    }
}
