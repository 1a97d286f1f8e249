namespace quaroNix
{
    partial class Form_Indice_Tec_Aux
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
            this.lbl_produto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_ingrediente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_qte = new System.Windows.Forms.TextBox();
            this.butt_incluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_produto
            // 
            this.lbl_produto.AutoSize = true;
            this.lbl_produto.Location = new System.Drawing.Point(12, 12);
            this.lbl_produto.Name = "lbl_produto";
            this.lbl_produto.Size = new System.Drawing.Size(100, 13);
            this.lbl_produto.TabIndex = 0;
            this.lbl_produto.Text = "Produto:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código do ingrediente:";
            // 
            // tx_ingrediente
            // 
            this.tx_ingrediente.Location = new System.Drawing.Point(150, 39);
            this.tx_ingrediente.Name = "tx_ingrediente";
            this.tx_ingrediente.Size = new System.Drawing.Size(150, 20);
            this.tx_ingrediente.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Quantidade:";
            // 
            // tx_qte
            // 
            this.tx_qte.Location = new System.Drawing.Point(150, 69);
            this.tx_qte.Name = "tx_qte";
            this.tx_qte.Size = new System.Drawing.Size(100, 20);
            this.tx_qte.TabIndex = 4;
            // 
            // butt_incluir
            // 
            this.butt_incluir.Location = new System.Drawing.Point(12, 120);
            this.butt_incluir.Name = "butt_incluir";
            this.butt_incluir.Size = new System.Drawing.Size(100, 30);
            this.butt_incluir.TabIndex = 5;
            this.butt_incluir.Text = "&Incluir";
            this.butt_incluir.UseVisualStyleBackColor = true;
            this.butt_incluir.Click += new System.EventHandler(this.butt_incluir_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(308, 120);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 6;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Indice_Tec_Aux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_incluir);
            this.Controls.Add(this.tx_qte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_ingrediente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_produto);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Indice_Tec_Aux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inclui ingrediente na ficha técnica";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Indice_Tec_Aux_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_produto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_ingrediente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_qte;
        private System.Windows.Forms.Button butt_incluir;
        private System.Windows.Forms.Button butt_sair;
    }
}
