namespace quaroNix
{
    partial class Form_Cred_Cartoes_Seleciona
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
            this.butt_sair = new System.Windows.Forms.Button();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CREDENCIADORA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOSTRAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(560, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Marque as CREDENCIADORAS que aparecem no Frente de Caixa e clique em GRAVAR.";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CODIGO, this.CREDENCIADORA, this.CNPJ, this.MOSTRAR });
            this.dataGridView1.Location = new System.Drawing.Point(12, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(560, 360);
            this.dataGridView1.TabIndex = 1;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            this.CODIGO.HeaderText = "Código";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            this.CODIGO.Width = 60;
            // 
            // CREDENCIADORA
            // 
            this.CREDENCIADORA.DataPropertyName = "CREDENCIADORA";
            this.CREDENCIADORA.HeaderText = "Credenciadora";
            this.CREDENCIADORA.Name = "CREDENCIADORA";
            this.CREDENCIADORA.ReadOnly = true;
            this.CREDENCIADORA.Width = 220;
            // 
            // CNPJ
            // 
            this.CNPJ.DataPropertyName = "CNPJ";
            this.CNPJ.HeaderText = "CNPJ";
            this.CNPJ.Name = "CNPJ";
            this.CNPJ.ReadOnly = true;
            this.CNPJ.Width = 140;
            // 
            // MOSTRAR
            // 
            this.MOSTRAR.DataPropertyName = "MOSTRAR";
            this.MOSTRAR.FalseValue = 0;
            this.MOSTRAR.HeaderText = "Mostrar";
            this.MOSTRAR.Name = "MOSTRAR";
            this.MOSTRAR.TrueValue = 1;
            this.MOSTRAR.Width = 70;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_gravar.Location = new System.Drawing.Point(12, 405);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(121, 45);
            this.butt_gravar.TabIndex = 2;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_sair.Location = new System.Drawing.Point(451, 405);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(121, 45);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Cred_Cartoes_Seleciona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(584, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.butt_sair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cred_Cartoes_Seleciona";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configura Credenciadoras de Cartões";
            this.Load += new System.EventHandler(this.Form_Cred_Cartoes_Seleciona_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CREDENCIADORA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNPJ;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MOSTRAR;
    }
}
