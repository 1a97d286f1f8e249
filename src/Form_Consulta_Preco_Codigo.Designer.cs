namespace quaroNix
{
    partial class Form_Consulta_Preco_Codigo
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
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.lbl_descricao = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_preco = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_estoque = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Código do produto";
            this.tx_codigo.Location = new System.Drawing.Point(120, 12);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(200, 20);
            this.tx_codigo.TabIndex = 1;
            this.tx_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyDown);
            this.lbl_descricao.AutoSize = true;
            this.lbl_descricao.Location = new System.Drawing.Point(12, 50);
            this.lbl_descricao.Name = "lbl_descricao";
            this.lbl_descricao.Text = "";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 80);
            this.label2.Name = "label2";
            this.label2.Text = "Preço:";
            this.lbl_preco.AutoSize = true;
            this.lbl_preco.Location = new System.Drawing.Point(80, 80);
            this.lbl_preco.Name = "lbl_preco";
            this.lbl_preco.Text = "";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 105);
            this.label3.Name = "label3";
            this.label3.Text = "Estoque:";
            this.lbl_estoque.AutoSize = true;
            this.lbl_estoque.Location = new System.Drawing.Point(80, 105);
            this.lbl_estoque.Name = "lbl_estoque";
            this.lbl_estoque.Text = "";
            this.butt_sair.Location = new System.Drawing.Point(328, 158);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 7;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.lbl_estoque);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_preco);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_descricao);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.label1);
            this.CancelButton = this.butt_sair;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Consulta_Preco_Codigo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Preço por Código";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label lbl_descricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_preco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_estoque;
        private System.Windows.Forms.Button butt_sair;
    }
}
