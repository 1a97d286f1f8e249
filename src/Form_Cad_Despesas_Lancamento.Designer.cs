namespace quaroNix
{
    partial class Form_Cad_Despesas_Lancamento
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
            this.dtp_data = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_despesa = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_descricao = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_valor = new System.Windows.Forms.TextBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Data";
            this.dtp_data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_data.Location = new System.Drawing.Point(100, 12);
            this.dtp_data.Name = "dtp_data";
            this.dtp_data.Size = new System.Drawing.Size(120, 20);
            this.dtp_data.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Despesa";
            this.cmb_despesa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_despesa.Location = new System.Drawing.Point(100, 42);
            this.cmb_despesa.Name = "cmb_despesa";
            this.cmb_despesa.Size = new System.Drawing.Size(300, 21);
            this.cmb_despesa.TabIndex = 3;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Descrição";
            this.tx_descricao.Location = new System.Drawing.Point(100, 72);
            this.tx_descricao.Name = "tx_descricao";
            this.tx_descricao.Size = new System.Drawing.Size(300, 20);
            this.tx_descricao.TabIndex = 5;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Valor";
            this.tx_valor.Location = new System.Drawing.Point(100, 102);
            this.tx_valor.Name = "tx_valor";
            this.tx_valor.Size = new System.Drawing.Size(100, 20);
            this.tx_valor.TabIndex = 7;
            this.butt_gravar.Location = new System.Drawing.Point(152, 148);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(120, 30);
            this.butt_gravar.TabIndex = 8;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            this.butt_sair.Location = new System.Drawing.Point(288, 148);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(120, 30);
            this.butt_sair.TabIndex = 9;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.tx_valor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_descricao);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_despesa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_data);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cad_Despesas_Lancamento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançamento de Despesas";
            this.Load += new System.EventHandler(this.Form_Cad_Despesas_Lancamento_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_data;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_despesa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_descricao;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_valor;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
