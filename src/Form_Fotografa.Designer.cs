namespace quaroNix
{
    partial class Form_Fotografa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.tx_codigo = new System.Windows.Forms.TextBox();
            this.lbl_descricao = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tx_arquivo = new System.Windows.Forms.TextBox();
            this.butt_procurar = new System.Windows.Forms.Button();
            this.butt_gravar = new System.Windows.Forms.Button();
            this.butt_remover = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // tx_codigo
            // 
            this.tx_codigo.Location = new System.Drawing.Point(80, 12);
            this.tx_codigo.Name = "tx_codigo";
            this.tx_codigo.Size = new System.Drawing.Size(150, 20);
            this.tx_codigo.TabIndex = 1;
            this.tx_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_codigo_KeyDown);
            // 
            // lbl_descricao
            // 
            this.lbl_descricao.Location = new System.Drawing.Point(240, 15);
            this.lbl_descricao.Name = "lbl_descricao";
            this.lbl_descricao.Size = new System.Drawing.Size(300, 18);
            this.lbl_descricao.TabIndex = 2;
            this.lbl_descricao.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(528, 300);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // tx_arquivo
            // 
            this.tx_arquivo.Location = new System.Drawing.Point(12, 350);
            this.tx_arquivo.Name = "tx_arquivo";
            this.tx_arquivo.Size = new System.Drawing.Size(420, 20);
            this.tx_arquivo.TabIndex = 4;
            // 
            // butt_procurar
            // 
            this.butt_procurar.Location = new System.Drawing.Point(440, 346);
            this.butt_procurar.Name = "butt_procurar";
            this.butt_procurar.Size = new System.Drawing.Size(100, 28);
            this.butt_procurar.TabIndex = 5;
            this.butt_procurar.Text = "&Procurar...";
            this.butt_procurar.UseVisualStyleBackColor = true;
            this.butt_procurar.Click += new System.EventHandler(this.butt_procurar_Click);
            // 
            // butt_gravar
            // 
            this.butt_gravar.Location = new System.Drawing.Point(12, 384);
            this.butt_gravar.Name = "butt_gravar";
            this.butt_gravar.Size = new System.Drawing.Size(100, 30);
            this.butt_gravar.TabIndex = 6;
            this.butt_gravar.Text = "&Gravar";
            this.butt_gravar.UseVisualStyleBackColor = true;
            this.butt_gravar.Click += new System.EventHandler(this.butt_gravar_Click);
            // 
            // butt_remover
            // 
            this.butt_remover.Location = new System.Drawing.Point(120, 384);
            this.butt_remover.Name = "butt_remover";
            this.butt_remover.Size = new System.Drawing.Size(100, 30);
            this.butt_remover.TabIndex = 7;
            this.butt_remover.Text = "&Remover";
            this.butt_remover.UseVisualStyleBackColor = true;
            this.butt_remover.Click += new System.EventHandler(this.butt_remover_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(440, 384);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 8;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Fotografa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 426);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_remover);
            this.Controls.Add(this.butt_gravar);
            this.Controls.Add(this.butt_procurar);
            this.Controls.Add(this.tx_arquivo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_descricao);
            this.Controls.Add(this.tx_codigo);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Fotografa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fotos dos produtos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_codigo;
        private System.Windows.Forms.Label lbl_descricao;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox tx_arquivo;
        private System.Windows.Forms.Button butt_procurar;
        private System.Windows.Forms.Button butt_gravar;
        private System.Windows.Forms.Button butt_remover;
        private System.Windows.Forms.Button butt_sair;

    }
}
