namespace quaroNix
{
    partial class Form_ISatMobile_MSG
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

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CAMPO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MENSAGEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butt_sair = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CAMPO,
            this.MENSAGEM});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(760, 480);
            this.dataGridView1.TabIndex = 0;
            // 
            // CAMPO
            // 
            this.CAMPO.HeaderText = "Mensagem";
            this.CAMPO.Name = "CAMPO";
            this.CAMPO.ReadOnly = true;
            this.CAMPO.Width = 180;
            // 
            // MENSAGEM
            // 
            this.MENSAGEM.HeaderText = "Texto";
            this.MENSAGEM.MaxInputLength = 200;
            this.MENSAGEM.Name = "MENSAGEM";
            this.MENSAGEM.Width = 560;
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(467, 504);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(305, 47);
            this.butt_sair.TabIndex = 1;
            this.butt_sair.Text = "&Gravar e Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 504);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(305, 47);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Sair sem Gravar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_ISatMobile_MSG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 563);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ISatMobile_MSG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastra Mensagens para iNFCe Mobile";
            this.Load += new System.EventHandler(this.Form_ISatMobile_MSG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAMPO;
        private System.Windows.Forms.DataGridViewTextBoxColumn MENSAGEM;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button button1;
    }
}
