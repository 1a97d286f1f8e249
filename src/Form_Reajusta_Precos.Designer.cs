namespace quaroNix
{
    partial class Form_Reajusta_Precos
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
            this.combo_setor = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_percentual = new System.Windows.Forms.TextBox();
            this.butt_reajustar = new System.Windows.Forms.Button();
            this.butt_sair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Produtos de:";
            // 
            // combo_setor
            // 
            this.combo_setor.Location = new System.Drawing.Point(110, 12);
            this.combo_setor.Name = "combo_setor";
            this.combo_setor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_setor.Size = new System.Drawing.Size(310, 21);
            this.combo_setor.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Reajuste (%):";
            // 
            // tx_percentual
            // 
            this.tx_percentual.Location = new System.Drawing.Point(110, 45);
            this.tx_percentual.Name = "tx_percentual";
            this.tx_percentual.Size = new System.Drawing.Size(100, 20);
            this.tx_percentual.TabIndex = 3;
            // 
            // butt_reajustar
            // 
            this.butt_reajustar.Location = new System.Drawing.Point(12, 120);
            this.butt_reajustar.Name = "butt_reajustar";
            this.butt_reajustar.Size = new System.Drawing.Size(100, 30);
            this.butt_reajustar.TabIndex = 4;
            this.butt_reajustar.Text = "&Reajustar";
            this.butt_reajustar.UseVisualStyleBackColor = true;
            this.butt_reajustar.Click += new System.EventHandler(this.butt_reajustar_Click);
            // 
            // butt_sair
            // 
            this.butt_sair.Location = new System.Drawing.Point(320, 120);
            this.butt_sair.Name = "butt_sair";
            this.butt_sair.Size = new System.Drawing.Size(100, 30);
            this.butt_sair.TabIndex = 5;
            this.butt_sair.Text = "&Sair (Esc)";
            this.butt_sair.UseVisualStyleBackColor = true;
            this.butt_sair.Click += new System.EventHandler(this.butt_sair_Click);
            // 
            // Form_Reajusta_Precos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 170);
            this.Controls.Add(this.butt_sair);
            this.Controls.Add(this.butt_reajustar);
            this.Controls.Add(this.tx_percentual);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_setor);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Reajusta_Precos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reajuste de preços";
            this.Load += new System.EventHandler(this.Form_Reajusta_Precos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Reajusta_Precos_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox combo_setor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_percentual;
        private System.Windows.Forms.Button butt_reajustar;
        private System.Windows.Forms.Button butt_sair;
    }
}
