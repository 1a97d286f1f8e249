namespace quaroNix
{
    partial class Form_Importar_SAT_NFCe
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
            this.butt_cest = new System.Windows.Forms.Button();
            this.butt_cfop = new System.Windows.Forms.Button();
            this.butt_ibge = new System.Windows.Forms.Button();
            this.butt_ibpt = new System.Windows.Forms.Button();
            this.butt_ncm = new System.Windows.Forms.Button();
            this.butt_anp = new System.Windows.Forms.Button();
            this.butt_lc116 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butt_cest
            // 
            this.butt_cest.Location = new System.Drawing.Point(12, 12);
            this.butt_cest.Name = "butt_cest";
            this.butt_cest.Size = new System.Drawing.Size(110, 23);
            this.butt_cest.TabIndex = 0;
            this.butt_cest.Tag = "0";
            this.butt_cest.Text = "CEST";
            this.butt_cest.UseVisualStyleBackColor = true;
            this.butt_cest.Click += new System.EventHandler(this.Importa);
            // 
            // butt_cfop
            // 
            this.butt_cfop.Location = new System.Drawing.Point(128, 12);
            this.butt_cfop.Name = "butt_cfop";
            this.butt_cfop.Size = new System.Drawing.Size(110, 23);
            this.butt_cfop.TabIndex = 1;
            this.butt_cfop.Tag = "1";
            this.butt_cfop.Text = "CFOP";
            this.butt_cfop.UseVisualStyleBackColor = true;
            this.butt_cfop.Click += new System.EventHandler(this.Importa);
            // 
            // butt_ibge
            // 
            this.butt_ibge.Location = new System.Drawing.Point(244, 12);
            this.butt_ibge.Name = "butt_ibge";
            this.butt_ibge.Size = new System.Drawing.Size(110, 23);
            this.butt_ibge.TabIndex = 2;
            this.butt_ibge.Tag = "2";
            this.butt_ibge.Text = "IBGE";
            this.butt_ibge.UseVisualStyleBackColor = true;
            this.butt_ibge.Click += new System.EventHandler(this.Importa);
            // 
            // butt_ibpt
            // 
            this.butt_ibpt.Location = new System.Drawing.Point(360, 12);
            this.butt_ibpt.Name = "butt_ibpt";
            this.butt_ibpt.Size = new System.Drawing.Size(110, 23);
            this.butt_ibpt.TabIndex = 3;
            this.butt_ibpt.Tag = "3";
            this.butt_ibpt.Text = "IBPT";
            this.butt_ibpt.UseVisualStyleBackColor = true;
            this.butt_ibpt.Click += new System.EventHandler(this.Importa);
            // 
            // butt_ncm
            // 
            this.butt_ncm.Location = new System.Drawing.Point(476, 12);
            this.butt_ncm.Name = "butt_ncm";
            this.butt_ncm.Size = new System.Drawing.Size(110, 23);
            this.butt_ncm.TabIndex = 4;
            this.butt_ncm.Tag = "4";
            this.butt_ncm.Text = "NCM";
            this.butt_ncm.UseVisualStyleBackColor = true;
            this.butt_ncm.Click += new System.EventHandler(this.Importa);
            // 
            // butt_anp
            // 
            this.butt_anp.Location = new System.Drawing.Point(592, 12);
            this.butt_anp.Name = "butt_anp";
            this.butt_anp.Size = new System.Drawing.Size(110, 23);
            this.butt_anp.TabIndex = 5;
            this.butt_anp.Tag = "5";
            this.butt_anp.Text = "Combustíveis ANP";
            this.butt_anp.UseVisualStyleBackColor = true;
            this.butt_anp.Click += new System.EventHandler(this.Importa);
            // 
            // butt_lc116
            // 
            this.butt_lc116.Location = new System.Drawing.Point(708, 12);
            this.butt_lc116.Name = "butt_lc116";
            this.butt_lc116.Size = new System.Drawing.Size(110, 23);
            this.butt_lc116.TabIndex = 6;
            this.butt_lc116.Tag = "6";
            this.butt_lc116.Text = "Serviços LC116";
            this.butt_lc116.UseVisualStyleBackColor = true;
            this.butt_lc116.Click += new System.EventHandler(this.Importa);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(804, 380);
            this.dataGridView1.TabIndex = 7;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 435);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(723, 23);
            this.progressBar1.TabIndex = 8;
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(741, 435);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(75, 23);
            this.butt_sair.TabIndex = 9;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Importar_SAT_NFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 470);
            this.Controls.Add(this.butt_cest);
            this.Controls.Add(this.butt_cfop);
            this.Controls.Add(this.butt_ibge);
            this.Controls.Add(this.butt_ibpt);
            this.Controls.Add(this.butt_ncm);
            this.Controls.Add(this.butt_anp);
            this.Controls.Add(this.butt_lc116);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.butt_sair);
            this.Name = "Form_Importar_SAT_NFCe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importar Tabelas Fiscais";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button butt_cest;
        private System.Windows.Forms.Button butt_cfop;
        private System.Windows.Forms.Button butt_ibge;
        private System.Windows.Forms.Button butt_ibpt;
        private System.Windows.Forms.Button butt_ncm;
        private System.Windows.Forms.Button butt_anp;
        private System.Windows.Forms.Button butt_lc116;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button butt_sair;
    }
}
