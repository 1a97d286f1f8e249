using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_Pede_Numero_PDV
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tx_numero_pdv;
        private Button btn_ok;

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
            this.label1 = new Label();
            this.tx_numero_pdv = new TextBox();
            this.btn_ok = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número deste PDV (Terminal):";
            // 
            // tx_numero_pdv
            // 
            this.tx_numero_pdv.Location = new Point(23, 40);
            this.tx_numero_pdv.MaxLength = 3;
            this.tx_numero_pdv.Name = "tx_numero_pdv";
            this.tx_numero_pdv.Size = new Size(100, 20);
            this.tx_numero_pdv.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new Point(140, 38);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new Size(90, 24);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // Form_Pede_Numero_PDV
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 80);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_numero_pdv);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_Pede_Numero_PDV";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Número do PDV";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
