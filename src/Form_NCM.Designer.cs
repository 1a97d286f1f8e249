namespace quaroNix
{
    partial class Form_NCM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tx_ncm = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_descricao = new System.Windows.Forms.TextBox();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "NCM:";
            // 
            // tx_ncm
            // 
            this.tx_ncm.Location = new System.Drawing.Point(90, 12);
            this.tx_ncm.Name = "tx_ncm";
            this.tx_ncm.MaxLength = 10;
            this.tx_ncm.Size = new System.Drawing.Size(120, 20);
            this.tx_ncm.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Descrição:";
            // 
            // tx_descricao
            // 
            this.tx_descricao.Location = new System.Drawing.Point(90, 42);
            this.tx_descricao.Name = "tx_descricao";
            this.tx_descricao.MaxLength = 500;
            this.tx_descricao.Size = new System.Drawing.Size(410, 20);
            this.tx_descricao.TabIndex = 3;
            // 
            // butt_incluir
            // 
            this.butt_incluir.Location = new System.Drawing.Point(12, 100);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(100, 30);
            this.butt_incluir.TabIndex = 4;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(400, 100);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_NCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 150);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.tx_descricao);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_ncm);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_NCM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inclui NCM que não consta na tabela importada";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_NCM_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_ncm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_descricao;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Button butt_sair;
    }
}
