namespace quaroNix
{
    partial class Form_Email_XML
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
            this.tx_email = new System.Windows.Forms.TextBox();
            this.butt_gerar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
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
            this.label3.Text = "Email:";
            // 
            // tx_email
            // 
            this.tx_email.Location = new System.Drawing.Point(90, 47);
            this.tx_email.Name = "tx_email";
            this.tx_email.Size = new System.Drawing.Size(332, 20);
            this.tx_email.TabIndex = 5;
            // 
            // butt_gerar
            // 
            this.butt_gerar.Location = new System.Drawing.Point(266, 90);
            this.butt_gerar.Name = "butt_gerar";
            this.butt_gerar.Size = new System.Drawing.Size(75, 23);
            this.butt_gerar.TabIndex = 7;
            this.butt_gerar.Text = "&Enviar";
            this.butt_gerar.UseVisualStyleBackColor = true;
            this.butt_gerar.Click += new System.EventHandler(this.butt_gerar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(347, 90);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(75, 23);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Email_XML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 125);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.data_inicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.data_final);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_email);
            this.Controls.Add(this.butt_gerar);
            this.Controls.Add(this.butt_sair);
            this.Name = "Form_Email_XML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enviar XML por Email ao Contador";
            this.Load += new System.EventHandler(this.Form_Email_XML_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker data_inicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker data_final;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_email;
        private System.Windows.Forms.Button butt_gerar;
        private System.Windows.Forms.Button butt_sair;
    }
}
