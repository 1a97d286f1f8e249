namespace quaroNix
{
    partial class Impressora_Serial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_marca = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_porta = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_baud = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_ip = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_linhas = new System.Windows.Forms.TextBox();
            this.ck_compacta = new System.Windows.Forms.CheckBox();
            this.ck_impr_windows = new System.Windows.Forms.CheckBox();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Impressora:";
            // 
            // cb_marca
            // 
            this.cb_marca.Items.AddRange(new object[] {
            "EPSON",
            "TANCA",
            "ELGIN",
            "SWEDA",
            "MECAF_TERMICA",
            "MECAF_IM113",
            "BEMATECH",
            "DARUMA",
            "PADRAO",
            "NENHUMA",
            "EPSON ETH",
            "TANCA ETH",
            "DARUMA ETH",
            "BEMATECH ETH"});
            this.cb_marca.Location = new System.Drawing.Point(150, 12);
            this.cb_marca.Name = "cb_marca";
            this.cb_marca.Size = new System.Drawing.Size(210, 21);
            this.cb_marca.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Porta Serial:";
            // 
            // cb_porta
            // 
            this.cb_porta.Location = new System.Drawing.Point(150, 39);
            this.cb_porta.Name = "cb_porta";
            this.cb_porta.Size = new System.Drawing.Size(100, 21);
            this.cb_porta.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Velocidade:";
            // 
            // cb_baud
            // 
            this.cb_baud.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_baud.Location = new System.Drawing.Point(150, 66);
            this.cb_baud.Name = "cb_baud";
            this.cb_baud.Size = new System.Drawing.Size(100, 21);
            this.cb_baud.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "IP (Ethernet):";
            // 
            // tx_ip
            // 
            this.tx_ip.MaxLength = 30;
            this.tx_ip.Location = new System.Drawing.Point(150, 93);
            this.tx_ip.Name = "tx_ip";
            this.tx_ip.Size = new System.Drawing.Size(150, 20);
            this.tx_ip.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Linhas no final do cupom:";
            // 
            // tx_linhas
            // 
            this.tx_linhas.MaxLength = 3;
            this.tx_linhas.Location = new System.Drawing.Point(150, 120);
            this.tx_linhas.Name = "tx_linhas";
            this.tx_linhas.Size = new System.Drawing.Size(50, 20);
            this.tx_linhas.TabIndex = 9;
            // 
            // ck_compacta
            // 
            this.ck_compacta.AutoSize = true;
            this.ck_compacta.Location = new System.Drawing.Point(12, 148);
            this.ck_compacta.Name = "ck_compacta";
            this.ck_compacta.Size = new System.Drawing.Size(300, 17);
            this.ck_compacta.TabIndex = 10;
            this.ck_compacta.Text = "Compacta as linhas na impressão";
            this.ck_compacta.UseVisualStyleBackColor = true;
            // 
            // ck_impr_windows
            // 
            this.ck_impr_windows.AutoSize = true;
            this.ck_impr_windows.Location = new System.Drawing.Point(12, 171);
            this.ck_impr_windows.Name = "ck_impr_windows";
            this.ck_impr_windows.Size = new System.Drawing.Size(300, 17);
            this.ck_impr_windows.TabIndex = 11;
            this.ck_impr_windows.Text = "Usa a impressora padrão do Windows";
            this.ck_impr_windows.UseVisualStyleBackColor = true;
            // 
            // butt_gravar
            // 
            this.butt_gravar.Location = new System.Drawing.Point(130, 205);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(110, 30);
            this.butt_gravar.TabIndex = 12;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(250, 205);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 13;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Impressora_Serial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.ck_impr_windows);
            this.Controls.Add(this.ck_compacta);
            this.Controls.Add(this.tx_linhas);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tx_ip);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_baud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_porta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_marca);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Impressora_Serial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configura Mini Impressora Local";
            this.Load += new System.EventHandler(this.Impressora_Serial_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_marca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cb_porta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_baud;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_ip;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_linhas;
        private System.Windows.Forms.CheckBox ck_compacta;
        private System.Windows.Forms.CheckBox ck_impr_windows;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_sair;
    }
}
