namespace quaroNix
{
    partial class Form_Recupera_Fechamento
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "Form_Recupera_Fechamento";
            this.Text = "Recupera Fechamento";
            this.ResumeLayout(false);
        }
    }
}
