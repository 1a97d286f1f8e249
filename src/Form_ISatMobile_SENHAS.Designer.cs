namespace quaroNix
{
    partial class Form_ISatMobile_SENHAS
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
            this.SuspendLayout();
            this.Name = "Form_ISatMobile_SENHAS";
            this.Text = "Cadastra Senhas para iNFCe Mobile";
            this.ResumeLayout(false);
        }
    }
}
