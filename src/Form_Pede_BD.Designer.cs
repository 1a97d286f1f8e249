using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    partial class Form_Pede_BD
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox tx_banco_dados;
        private ComboBox combo_local_remoto;
        private TextBox tx_nome_servidor;
        private Button btn_gravar;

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
            this.label2 = new Label();
            this.label3 = new Label();
            this.tx_banco_dados = new TextBox();
            this.combo_local_remoto = new ComboBox();
            this.tx_nome_servidor = new TextBox();
            this.btn_gravar = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Arquivo do Banco de Dados (QUARONIX.FDB):";
            // 
            // tx_banco_dados
            // 
            this.tx_banco_dados.Location = new Point(23, 40);
            this.tx_banco_dados.Name = "tx_banco_dados";
            this.tx_banco_dados.Size = new Size(420, 20);
            this.tx_banco_dados.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 70);
            this.label2.Name = "label2";
            this.label2.Text = "Local / Remoto:";
            // 
            // combo_local_remoto
            // 
            this.combo_local_remoto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combo_local_remoto.Items.AddRange(new object[] { "LOCAL", "REMOTO" });
            this.combo_local_remoto.Location = new Point(23, 90);
            this.combo_local_remoto.Name = "combo_local_remoto";
            this.combo_local_remoto.Size = new Size(150, 21);
            this.combo_local_remoto.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(200, 70);
            this.label3.Name = "label3";
            this.label3.Text = "Nome / IP do Servidor:";
            // 
            // tx_nome_servidor
            // 
            this.tx_nome_servidor.Location = new Point(203, 90);
            this.tx_nome_servidor.Name = "tx_nome_servidor";
            this.tx_nome_servidor.Size = new Size(240, 20);
            this.tx_nome_servidor.TabIndex = 2;
            // 
            // btn_gravar
            // 
            this.btn_gravar.Location = new Point(343, 125);
            this.btn_gravar.Name = "btn_gravar";
            this.btn_gravar.Size = new Size(100, 28);
            this.btn_gravar.TabIndex = 3;
            this.btn_gravar.Text = "Gravar";
            this.btn_gravar.Click += new System.EventHandler(this.btn_gravar_Click);
            // 
            // Form_Pede_BD
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(470, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_banco_dados);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_local_remoto);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_nome_servidor);
            this.Controls.Add(this.btn_gravar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pede_BD";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Local do Banco de Dados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
