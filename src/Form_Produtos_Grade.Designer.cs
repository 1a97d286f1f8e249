namespace quaroNix
{
    partial class Form_Produtos_Grade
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
            this.combo_familia = new System.Windows.Forms.ComboBox();
            this.lista_tamanhos = new System.Windows.Forms.CheckedListBox();
            this.lista_cores = new System.Windows.Forms.CheckedListBox();
            this.butt_gerar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_produto
            // 
            this.lbl_produto.Location = new System.Drawing.Point(12, 9);
            this.lbl_produto.Name = "lbl_produto";
            this.lbl_produto.Size = new System.Drawing.Size(376, 20);
            this.lbl_produto.TabIndex = 0;
            // 
            // combo_familia
            // 
            this.combo_familia.Location = new System.Drawing.Point(12, 32);
            this.combo_familia.Name = "combo_familia";
            this.combo_familia.Size = new System.Drawing.Size(376, 21);
            this.combo_familia.TabIndex = 1;
            this.combo_familia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lista_tamanhos
            // 
            this.lista_tamanhos.Location = new System.Drawing.Point(12, 60);
            this.lista_tamanhos.Name = "lista_tamanhos";
            this.lista_tamanhos.Size = new System.Drawing.Size(182, 200);
            this.lista_tamanhos.TabIndex = 2;
            this.lista_tamanhos.CheckOnClick = true;
            // 
            // lista_cores
            // 
            this.lista_cores.Location = new System.Drawing.Point(206, 60);
            this.lista_cores.Name = "lista_cores";
            this.lista_cores.Size = new System.Drawing.Size(182, 200);
            this.lista_cores.TabIndex = 3;
            this.lista_cores.CheckOnClick = true;
            // 
            // butt_gerar
            // 
            this.butt_gerar.Location = new System.Drawing.Point(12, 270);
            this.butt_gerar.Name = "butt_gerar";
            this.butt_gerar.Size = new System.Drawing.Size(100, 30);
            this.butt_gerar.TabIndex = 4;
            this.butt_gerar.Text = "&Gerar grade";
            this.butt_gerar.UseVisualStyleBackColor = true;
            this.butt_gerar.Click += new System.EventHandler(this.butt_gerar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(288, 270);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Produtos_Grade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 312);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gerar);
            this.Controls.Add(this.lista_cores);
            this.Controls.Add(this.lista_tamanhos);
            this.Controls.Add(this.combo_familia);
            this.Controls.Add(this.lbl_produto);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Produtos_Grade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grade de produtos";
            this.Load += new System.EventHandler(this.Form_Produtos_Grade_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_produto;
        private System.Windows.Forms.ComboBox combo_familia;
        private System.Windows.Forms.CheckedListBox lista_tamanhos;
        private System.Windows.Forms.CheckedListBox lista_cores;
        private System.Windows.Forms.Button butt_gerar;
        private System.Windows.Forms.Button butt_sair;

    }
}
