namespace quaroNix
{
    partial class Wait_Cupom_Fiscal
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
            this.components = new System.ComponentModel.Container();
            this.lbl_mensagem = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_mensagem
            // 
            this.lbl_mensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_mensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_mensagem.Location = new System.Drawing.Point(0, 0);
            this.lbl_mensagem.Name = "lbl_mensagem";
            this.lbl_mensagem.Size = new System.Drawing.Size(434, 101);
            this.lbl_mensagem.TabIndex = 0;
            this.lbl_mensagem.Text = "AGUARDE...";
            this.lbl_mensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Wait_Cupom_Fiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 101);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_mensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Wait_Cupom_Fiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danfe";
            this.Shown += new System.EventHandler(this.Wait_Cupom_Fiscal_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_mensagem;
        private System.Windows.Forms.Timer timer1;
    }
}
