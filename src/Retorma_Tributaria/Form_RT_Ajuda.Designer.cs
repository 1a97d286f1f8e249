namespace quaroNix.Retorma_Tributaria
{
    partial class Form_RT_Ajuda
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
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(536, 140);
            this.label1.TabIndex = 0;
            this.label1.Text = "UF e Município: onde o produto é vendido; definem as alíquotas de IBS estadual e municipal.\r\nCST e cClassTrib: situação tributária e classificação do item na Reforma (escolha com os botões ...).\r\nNCM: classificação fiscal do produto; define se há Imposto Seletivo (IS).\r\nCBS (federal), IBS (estado e município) e IS: alíquotas buscadas nas tabelas da Sefaz; as reduções vêm do cClassTrib.";
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(448, 160);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 1;
            this.butt_sair.Text = "&Fechar";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_RT_Ajuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RT_Ajuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajuda - Reforma Tributária";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butt_sair;
    }
}
