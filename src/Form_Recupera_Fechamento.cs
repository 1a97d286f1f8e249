namespace quaroNix
{
    // Recupera o fechamento de um dia já passado: os mesmos totais do Fechamento do DIA.
    public partial class Form_Recupera_Fechamento : Form_Fecha_Caixa_PER
    {
        public Form_Recupera_Fechamento() : base("DIA")
        {
            InitializeComponent();
        }
    }
}
