namespace quaroNix
{
    partial class Form_Fecha_Caixa_PER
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
            this.Data_Inicial = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.Data_Final = new System.Windows.Forms.MonthCalendar();
            this.dataGridView_cartoes = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            this.butt_imprimir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Data inicial";
            this.Data_Inicial.Location = new System.Drawing.Point(12, 27);
            this.Data_Inicial.Name = "Data_Inicial";
            this.Data_Inicial.TabIndex = 1;
            this.Data_Inicial.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Data_Inicial_DateChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 9);
            this.label2.Name = "label2";
            this.label2.Text = "Data final";
            this.Data_Final.Location = new System.Drawing.Point(250, 27);
            this.Data_Final.Name = "Data_Final";
            this.Data_Final.TabIndex = 3;
            this.Data_Final.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Data_Inicial_DateChanged);
            this.dataGridView_cartoes.AllowUserToAddRows = false;
            this.dataGridView_cartoes.AllowUserToDeleteRows = false;
            this.dataGridView_cartoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_cartoes.Location = new System.Drawing.Point(490, 27);
            this.dataGridView_cartoes.Name = "dataGridView_cartoes";
            this.dataGridView_cartoes.ReadOnly = true;
            this.dataGridView_cartoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_cartoes.Size = new System.Drawing.Size(282, 155);
            this.dataGridView_cartoes.TabIndex = 4;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 190);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 200);
            this.dataGridView1.TabIndex = 5;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(470, 405);
            this.label3.Name = "label3";
            this.label3.Text = "Total:";
            this.lbl_total.AutoSize = true;
            this.lbl_total.Location = new System.Drawing.Point(520, 405);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Text = "0,00";
            this.butt_sair.Location = new System.Drawing.Point(652, 398);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.butt_imprimir.Location = new System.Drawing.Point(12, 398);
            this.butt_imprimir.Name = "butt_imprimir";
            this.butt_imprimir.Size = new System.Drawing.Size(120, 30);
            this.butt_imprimir.TabIndex = 7;
            this.butt_imprimir.Text = "&Imprimir";
            this.butt_imprimir.UseVisualStyleBackColor = true;
            this.butt_imprimir.Click += new System.EventHandler(this.butt_imprimir_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 440);
            this.Controls.Add(this.butt_imprimir);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView_cartoes);
            this.Controls.Add(this.Data_Final);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Data_Inicial);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Fecha_Caixa_PER";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fechamento de Caixa";
            this.Load += new System.EventHandler(this.Form_Fecha_Caixa_PER_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_cartoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MonthCalendar Data_Inicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MonthCalendar Data_Final;
        private System.Windows.Forms.DataGridView dataGridView_cartoes;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Button butt_sair;
        private System.Windows.Forms.Button butt_imprimir;
    }
}
