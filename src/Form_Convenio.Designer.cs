namespace quaroNix
{
    partial class Form_Convenio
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_excluir = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(956, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Digite na grade (nova linha no final) e clique em GRAVAR. <DELETE> EXCLUI a linha selecionada, <ESC> sai.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = true;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(956, 385);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // butt_gravar
            // 
            this.butt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.butt_gravar.Location = new System.Drawing.Point(12, 450);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(121, 58);
            this.butt_gravar.TabIndex = 2;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_excluir
            // 
            this.butt_excluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.butt_excluir.Location = new System.Drawing.Point(139, 450);
            this.butt_excluir.Name = "butt_excluir";
            this.butt_excluir.Size = new System.Drawing.Size(121, 58);
            this.butt_excluir.TabIndex = 3;
            this.butt_excluir.Text = "&Excluir";
            this.butt_excluir.UseVisualStyleBackColor = true;
            this.butt_excluir.Click += new System.EventHandler(this.butt_excluir_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.butt_sair.Location = new System.Drawing.Point(266, 450);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(121, 58);
            this.butt_sair.TabIndex = 4;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Convenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_excluir);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Convenio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Convênios / Clientes";
            this.Load += new System.EventHandler(this.Form_Convenio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_excluir;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
