namespace quaroNix
{
    // Senhas do App: a mesma TAB_SENHAS que Form_Senhas edita e que o Exportar envia à nuvem.
    public partial class Form_ISatMobile_SENHAS : Form_Senhas
    {
        public Form_ISatMobile_SENHAS()
        {
            InitializeComponent();
        }
    }
}
