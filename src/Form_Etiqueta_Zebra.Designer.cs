namespace quaroNix
{
    partial class Form_Etiqueta_Zebra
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
            this.label2 = new System.Windows.Forms.Label();
            this.num_qte = new System.Windows.Forms.NumericUpDown();
            this.lbl_descricao = new System.Windows.Forms.Label();
            this.butt_imprimir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_qte)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Código do produto";
            this.tx_codigo.Location = new System.Drawing.Point(120, 12);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(150, 20);
            this.tx_codigo.TabIndex = 1;
            this.tx_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyDown);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Etiquetas";
            this.num_qte.Location = new System.Drawing.Point(120, 42);
            this.num_qte.Name = "num_qte";
            this.num_qte.Size = new System.Drawing.Size(70, 20);
            this.num_qte.TabIndex = 3;
            this.num_qte.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lbl_descricao.AutoSize = true;
            this.lbl_descricao.Location = new System.Drawing.Point(12, 75);
            this.lbl_descricao.Name = "lbl_descricao";
            this.lbl_descricao.Text = "";
            this.butt_imprimir.Location = new System.Drawing.Point(190, 128);
            this.butt_imprimir.Name = "butt_imprimir";
            this.butt_imprimir.Size = new System.Drawing.Size(120, 30);
            this.butt_imprimir.TabIndex = 5;
            this.butt_imprimir.Text = "&Imprimir";
            this.butt_imprimir.UseVisualStyleBackColor = true;
            this.butt_imprimir.Click += new System.EventHandler(this.butt_imprimir_Click);
            this.butt_sair.Location = new System.Drawing.Point(328, 128);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 6;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_imprimir);
            this.Controls.Add(this.lbl_descricao);
            this.Controls.Add(this.num_qte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Etiqueta_Zebra";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiquetas com Código de Barras";
            ((System.ComponentModel.ISupportInitialize)(this.num_qte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown num_qte;
        private System.Windows.Forms.Label lbl_descricao;
        private System.Windows.Forms.Button butt_imprimir;
        private System.Windows.Forms.Button butt_sair;
    }
}
