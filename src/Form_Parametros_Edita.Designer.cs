namespace quaroNix
{
    partial class Form_Parametros_Edita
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
            this.cb_pdv = new System.Windows.Forms.ComboBox();
            this.butt_editar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Número do PDV:";
            // 
            // cb_pdv
            // 
            this.cb_pdv.Location = new System.Drawing.Point(110, 17);
            this.cb_pdv.Name = "cb_pdv";
            this.cb_pdv.Size = new System.Drawing.Size(170, 21);
            this.cb_pdv.TabIndex = 1;
            // 
            // butt_editar
            // 
            this.butt_editar.Location = new System.Drawing.Point(50, 60);
            this.butt_editar.Name = "butt_editar";
            this.butt_editar.Size = new System.Drawing.Size(110, 30);
            this.butt_editar.TabIndex = 2;
            this.butt_editar.Text = "&Editar";
            this.butt_editar.UseVisualStyleBackColor = true;
            this.butt_editar.Click += new System.EventHandler(this.butt_editar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(170, 60);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(110, 30);
            this.butt_sair.TabIndex = 3;
            this.butt_sair.Text = "&Sair";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Parametros_Edita
            // 
            this.AcceptButton = this.butt_editar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butt_sair;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_editar);
            this.Controls.Add(this.cb_pdv);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Parametros_Edita";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parâmetros de Operação";
            this.Load += new System.EventHandler(this.Form_Parametros_Edita_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_pdv;
        private System.Windows.Forms.Button butt_editar;
        private System.Windows.Forms.Button butt_sair;
    }
}
