using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Fechamento de caixa: "DIA" (um calendário) ou "PER" (período). Totais por forma de pagamento
    // de cada PDV e faturamento por cartão; só leitura.
    public partial class Form_Fecha_Caixa_PER : Form
    {
        private string MODO;

        public Form_Fecha_Caixa_PER(string modo)
        {
            InitializeComponent();
            MODO = modo;
            if (MODO == "DIA")
            {
                Data_Final.Visible = false;
                label2.Visible = false;
                label1.Text = "Data do fechamento";
                Text = "Fechamento do DIA";
            }
            else
            {
                Text = "Fechamento do PERÍODO";
            }
        }

        private void Form_Fecha_Caixa_PER_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            DateTime INICIO = Data_Inicial.SelectionStart.Date;
            DateTime FIM = MODO == "DIA" ? INICIO : Data_Final.SelectionStart.Date;
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_LOG_VENDA_CAIXA.PDV, Sum(TAB_LOG_VENDA_CAIXA.VALOR_VENDA) as VALOR_VENDA, Sum(TAB_LOG_VENDA_CAIXA.DINHEIRO) as DINHEIRO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.CHEQUE) as PIX, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CONVENIO) as CONVENIO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) as ACRESCIMOS, Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) as DESCONTOS, Sum(TAB_LOG_VENDA_CAIXA.TROCO) as TROCO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.FUNDO_CAIXA * TAB_LOG_VENDA_CAIXA.DINHEIRO) as FUNDO_CAIXA, Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.DINHEIRO + TAB_LOG_VENDA_CAIXA.CHEQUE)) as SANGRIA, " +
                "Sum(TAB_LOG_VENDA_CAIXA.VALOR_CANCELADO) as VALOR_CANCELADO FROM TAB_LOG_VENDA_CAIXA WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? GROUP BY TAB_LOG_VENDA_CAIXA.PDV ORDER BY TAB_LOG_VENDA_CAIXA.PDV",
                INICIO, FIM);
            dataGridView1.DataSource = TB;
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "VALOR_VENDA"));
            dataGridView_cartoes.DataSource = Class_Consulta_BD.Consulta("SELECT TAB_CARTOES.NOME_CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO FROM TAB_LOG_VENDA_CAIXA " +
                "INNER JOIN TAB_CARTOES ON TAB_LOG_VENDA_CAIXA.COD_CARTAO = TAB_CARTOES.ID WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND TAB_LOG_VENDA_CAIXA.CARTAO <> 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? GROUP BY TAB_CARTOES.NOME_CARTAO ORDER BY TAB_CARTOES.NOME_CARTAO",
                INICIO, FIM);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
