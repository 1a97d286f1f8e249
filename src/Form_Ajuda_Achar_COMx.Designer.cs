namespace quaroNix
{
    partial class Form_Ajuda_Achar_COMx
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
            this.lbl_info = new System.Windows.Forms.Label();
            this.lst_portas = new System.Windows.Forms.ListBox();
            this.butt_atualizar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_info
            // 
            this.lbl_info.AutoSize = true;
            this.lbl_info.AutoSize = false;
            this.lbl_info.Location = new System.Drawing.Point(12, 9);
            this.lbl_info.Name = "lbl_info";
            this.lbl_info.Size = new System.Drawing.Size(336, 52);
            this.lbl_info.TabIndex = 0;
            this.lbl_info.Text = "Retire o cabo do DB9, clique em Atualizar, conecte o cabo e clique em Atualizar de novo: a porta nova é a deste DB9.";
            // 
            // lst_portas
            // 
            this.lst_portas.Location = new System.Drawing.Point(12, 64);
            this.lst_portas.Name = "lst_portas";
            this.lst_portas.Size = new System.Drawing.Size(336, 212);
            this.lst_portas.TabIndex = 1;
            // 
            // butt_atualizar
            // 
            this.butt_atualizar.Location = new System.Drawing.Point(118, 288);
            this.butt_atualizar.Name = "butt_atualizar";
            this.butt_atualizar.Size = new System.Drawing.Size(110, 30);
            this.butt_atualizar.TabIndex = 2;
            this.butt_atualizar.Text = "&Atualizar";
            this.butt_atualizar.UseVisualStyleBackColor = true;
            this.butt_atualizar.Click += new System.EventHandler(this.butt_atualizar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(238, 288);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Ajuda_Achar_COMx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(360, 330);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_atualizar);
            this.Controls.Add(this.lst_portas);
            this.Controls.Add(this.lbl_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Ajuda_Achar_COMx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descobre qual DB9 é qual porta COM";
            this.Load += new System.EventHandler(this.Form_Ajuda_Achar_COMx_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.ListBox lst_portas;
        private System.Windows.Forms.Button butt_atualizar;
        private System.Windows.Forms.Button butt_sair;
    }
}
