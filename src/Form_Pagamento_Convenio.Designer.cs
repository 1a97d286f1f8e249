namespace quaroNix
{
    partial class Form_Pagamento_Convenio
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
            this.butt_convenio = new System.Windows.Forms.Button();
            this.lbl_convenio = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_total = new System.Windows.Forms.Label();
            this.butt_sair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data Inicial:";
            // 
            // Data_Inicial
            // 
            this.Data_Inicial.MaxSelectionCount = 1;
            this.Data_Inicial.Location = new System.Drawing.Point(12, 30);
            this.Data_Inicial.Name = "Data_Inicial";
            this.Data_Inicial.TabIndex = 1;
            this.Data_Inicial.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Data_DateChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(260, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Final:";
            // 
            // Data_Final
            // 
            this.Data_Final.MaxSelectionCount = 1;
            this.Data_Final.Location = new System.Drawing.Point(260, 30);
            this.Data_Final.Name = "Data_Final";
            this.Data_Final.TabIndex = 3;
            this.Data_Final.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Data_DateChanged);
            // 
            // butt_convenio
            // 
            this.butt_convenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_convenio.Location = new System.Drawing.Point(520, 30);
            this.butt_convenio.Name = "butt_convenio";
            this.butt_convenio.Size = new System.Drawing.Size(200, 40);
            this.butt_convenio.TabIndex = 4;
            this.butt_convenio.Text = "Selecionar &Convênio";
            this.butt_convenio.UseVisualStyleBackColor = true;
            this.butt_convenio.Click += new System.EventHandler(this.butt_convenio_Click);
            // 
            // lbl_convenio
            // 
            this.lbl_convenio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_convenio.Location = new System.Drawing.Point(520, 80);
            this.lbl_convenio.Name = "lbl_convenio";
            this.lbl_convenio.Size = new System.Drawing.Size(250, 48);
            this.lbl_convenio.TabIndex = 5;
            this.lbl_convenio.Text = "TODOS OS CONVÊNIOS";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 200);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 300);
            this.dataGridView1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(440, 512);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "Total:";
            // 
            // lbl_total
            // 
            this.lbl_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_total.Location = new System.Drawing.Point(600, 508);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(172, 24);
            this.lbl_total.TabIndex = 8;
            this.lbl_total.Text = "0";
            // 
            // butt_sair
            // 
            this.butt_sair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.butt_sair.Location = new System.Drawing.Point(12, 505);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(121, 40);
            this.butt_sair.TabIndex = 9;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Pagamento_Convenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Data_Inicial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Data_Final);
            this.Controls.Add(this.butt_convenio);
            this.Controls.Add(this.lbl_convenio);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.butt_sair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Pagamento_Convenio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Pagamentos de Convênios";
            this.Load += new System.EventHandler(this.Form_Pagamento_Convenio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MonthCalendar Data_Inicial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MonthCalendar Data_Final;
        private System.Windows.Forms.Button butt_convenio;
        private System.Windows.Forms.Label lbl_convenio;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Button butt_sair;
    }
}
