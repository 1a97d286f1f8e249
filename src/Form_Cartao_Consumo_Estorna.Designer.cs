namespace quaroNix
{
    partial class Form_Cartao_Consumo_Estorna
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
            this.tx_cartao = new System.Windows.Forms.TextBox();
            this.dataGridView_compra = new System.Windows.Forms.DataGridView();
            this.butt_estornar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Cartão (Enter)";
            this.tx_cartao.Location = new System.Drawing.Point(100, 12);
            this.tx_cartao.Name = "tx_cartao";
            this.tx_cartao.Size = new System.Drawing.Size(100, 20);
            this.tx_cartao.TabIndex = 1;
            this.tx_cartao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_cartao_KeyDown);
            this.dataGridView_compra.AllowUserToAddRows = false;
            this.dataGridView_compra.AllowUserToDeleteRows = false;
            this.dataGridView_compra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_compra.Location = new System.Drawing.Point(12, 45);
            this.dataGridView_compra.Name = "dataGridView_compra";
            this.dataGridView_compra.ReadOnly = true;
            this.dataGridView_compra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_compra.Size = new System.Drawing.Size(596, 320);
            this.dataGridView_compra.TabIndex = 2;
            this.butt_estornar.Location = new System.Drawing.Point(12, 378);
            this.butt_estornar.Name = "butt_estornar";
            this.butt_estornar.Size = new System.Drawing.Size(160, 30);
            this.butt_estornar.TabIndex = 3;
            this.butt_estornar.Text = "&Estornar item";
            this.butt_estornar.UseVisualStyleBackColor = true;
            this.butt_estornar.Click += new System.EventHandler(this.butt_estornar_Click);
            this.butt_sair.Location = new System.Drawing.Point(488, 378);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 4;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_estornar);
            this.Controls.Add(this.dataGridView_compra);
            this.Controls.Add(this.tx_cartao);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cartao_Consumo_Estorna";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estornar Item de Cartão de Consumo";
            this.Load += new System.EventHandler(this.Form_Cartao_Consumo_Estorna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_compra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_cartao;
        private System.Windows.Forms.DataGridView dataGridView_compra;
        private System.Windows.Forms.Button butt_estornar;
        private System.Windows.Forms.Button butt_sair;
    }
}
