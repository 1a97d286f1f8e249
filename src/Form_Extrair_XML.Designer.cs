namespace quaroNix
{
    partial class Form_Extrair_XML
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
            this.label1 = new System.Windows.Forms.Label();
            this.data_inicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.data_final = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_pasta = new System.Windows.Forms.TextBox();
            this.butt_pasta = new System.Windows.Forms.Button();
            this.butt_gerar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.butt_consultar = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data inicial:";
            // 
            // data_inicio
            // 
            this.data_inicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_inicio.Location = new System.Drawing.Point(90, 12);
            this.data_inicio.Name = "data_inicio";
            this.data_inicio.Size = new System.Drawing.Size(100, 20);
            this.data_inicio.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data final:";
            // 
            // data_final
            // 
            this.data_final.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_final.Location = new System.Drawing.Point(280, 12);
            this.data_final.Name = "data_final";
            this.data_final.Size = new System.Drawing.Size(100, 20);
            this.data_final.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pasta:";
            // 
            // tx_pasta
            // 
            this.tx_pasta.Location = new System.Drawing.Point(90, 47);
            this.tx_pasta.Name = "tx_pasta";
            this.tx_pasta.Size = new System.Drawing.Size(290, 20);
            this.tx_pasta.TabIndex = 5;
            // 
            // butt_pasta
            // 
            this.butt_pasta.Location = new System.Drawing.Point(386, 45);
            this.butt_pasta.Name = "butt_pasta";
            this.butt_pasta.Size = new System.Drawing.Size(36, 23);
            this.butt_pasta.TabIndex = 6;
            this.butt_pasta.Text = "...";
            this.butt_pasta.UseVisualStyleBackColor = true;
            this.butt_pasta.Click += new System.EventHandler(this.butt_pasta_Click);
            // 
            // butt_gerar
            // 
            this.butt_gerar.Location = new System.Drawing.Point(266, 360);
            this.butt_gerar.Name = "butt_gerar";
            this.butt_gerar.Size = new System.Drawing.Size(75, 23);
            this.butt_gerar.TabIndex = 7;
            this.butt_gerar.Text = "&Extrair";
            this.butt_gerar.UseVisualStyleBackColor = true;
            this.butt_gerar.Click += new System.EventHandler(this.butt_gerar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(347, 360);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(75, 23);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // butt_consultar
            // 
            this.butt_consultar.Location = new System.Drawing.Point(386, 10);
            this.butt_consultar.Name = "butt_consultar";
            this.butt_consultar.Size = new System.Drawing.Size(36, 23);
            this.butt_consultar.TabIndex = 9;
            this.butt_consultar.Text = "OK";
            this.butt_consultar.UseVisualStyleBackColor = true;
            this.butt_consultar.Click += new System.EventHandler(this.butt_consultar_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(410, 270);
            this.dataGridView1.TabIndex = 10;
            // 
            // Form_Extrair_XML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 395);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.data_inicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.data_final);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_pasta);
            this.Controls.Add(this.butt_pasta);
            this.Controls.Add(this.butt_gerar);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_consultar);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_Extrair_XML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta e Extrai XML";
            this.Load += new System.EventHandler(this.Form_Extrair_XML_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker data_inicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker data_final;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_pasta;
        private System.Windows.Forms.Button butt_pasta;
        private System.Windows.Forms.Button butt_gerar;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button butt_consultar;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
