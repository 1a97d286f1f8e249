namespace quaroNix
{
    partial class Form_Importar_Exportar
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lbl_registros = new System.Windows.Forms.Label();
            this.butt_exportar = new System.Windows.Forms.Button();
            this.butt_importar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 380);
            this.dataGridView1.TabIndex = 0;
            this.lbl_registros.AutoSize = true;
            this.lbl_registros.Location = new System.Drawing.Point(12, 405);
            this.lbl_registros.Name = "lbl_registros";
            this.lbl_registros.Text = "";
            this.butt_exportar.Location = new System.Drawing.Point(12, 428);
            this.butt_exportar.Name = "butt_exportar";
            this.butt_exportar.Size = new System.Drawing.Size(130, 30);
            this.butt_exportar.TabIndex = 2;
            this.butt_exportar.Text = "&Exportar";
            this.butt_exportar.UseVisualStyleBackColor = true;
            this.butt_exportar.Click += new System.EventHandler(this.butt_exportar_Click);
            this.butt_importar.Location = new System.Drawing.Point(150, 428);
            this.butt_importar.Name = "butt_importar";
            this.butt_importar.Size = new System.Drawing.Size(130, 30);
            this.butt_importar.TabIndex = 3;
            this.butt_importar.Text = "&Importar";
            this.butt_importar.UseVisualStyleBackColor = true;
            this.butt_importar.Click += new System.EventHandler(this.butt_importar_Click);
            this.butt_sair.Location = new System.Drawing.Point(652, 428);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 4;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 470);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_importar);
            this.Controls.Add(this.butt_exportar);
            this.Controls.Add(this.lbl_registros);
            this.Controls.Add(this.dataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Importar_Exportar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar / Importar Produtos";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_registros;
        private System.Windows.Forms.Button butt_exportar;
        private System.Windows.Forms.Button butt_importar;
        private System.Windows.Forms.Button butt_sair;
    }
}
