namespace quaroNix
{
    partial class Form_Cartao_Consumo_Limpa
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
            this.dataGridView_cartao = new System.Windows.Forms.DataGridView();
            this.butt_limpar = new System.Windows.Forms.Button();
            this.butt_limpar_todos = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartao)).BeginInit();
            this.SuspendLayout();
            this.dataGridView_cartao.AllowUserToAddRows = false;
            this.dataGridView_cartao.AllowUserToDeleteRows = false;
            this.dataGridView_cartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cartao.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_cartao.Name = "dataGridView_cartao";
            this.dataGridView_cartao.ReadOnly = true;
            this.dataGridView_cartao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_cartao.Size = new System.Drawing.Size(396, 350);
            this.dataGridView_cartao.TabIndex = 0;
            this.butt_limpar.Location = new System.Drawing.Point(12, 378);
            this.butt_limpar.Name = "butt_limpar";
            this.butt_limpar.Size = new System.Drawing.Size(120, 30);
            this.butt_limpar.TabIndex = 1;
            this.butt_limpar.Text = "&Limpar cartão";
            this.butt_limpar.UseVisualStyleBackColor = true;
            this.butt_limpar.Click += new System.EventHandler(this.butt_limpar_Click);
            this.butt_limpar_todos.Location = new System.Drawing.Point(140, 378);
            this.butt_limpar_todos.Name = "butt_limpar_todos";
            this.butt_limpar_todos.Size = new System.Drawing.Size(120, 30);
            this.butt_limpar_todos.TabIndex = 2;
            this.butt_limpar_todos.Text = "Limpar &todos";
            this.butt_limpar_todos.UseVisualStyleBackColor = true;
            this.butt_limpar_todos.Click += new System.EventHandler(this.butt_limpar_todos_Click);
            this.butt_sair.Location = new System.Drawing.Point(288, 378);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_limpar_todos);
            this.Controls.Add(this.butt_limpar);
            this.Controls.Add(this.dataGridView_cartao);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cartao_Consumo_Limpa";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Limpar Cartões de Consumo";
            this.Load += new System.EventHandler(this.Form_Cartao_Consumo_Limpa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_cartao;
        private System.Windows.Forms.Button butt_limpar;
        private System.Windows.Forms.Button butt_limpar_todos;
        private System.Windows.Forms.Button butt_sair;
    }
}
