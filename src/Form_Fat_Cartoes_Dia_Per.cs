/*
 * Shows card sales totals per card name between the two calendar dates, with a grand total under
 * the grid. Load and the DateChanged event of both calendars, which share one handler, call Lista.
 * Lista re-runs the query and replaces the grid source each time.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Faturamento de cartões por tipo de cartão: do DIA (data inicial = data final) ou do PERÍODO.
    public partial class Form_Fat_Cartoes_Dia_Per : Form
    {
        public Form_Fat_Cartoes_Dia_Per()
        {
            InitializeComponent();
        }

        private void Form_Fat_Cartoes_Dia_Per_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // Cancelled sales and rows with a zero card amount are left out. The dates fill the ?
            // placeholders in order and both ends are inclusive, so picking the same day on both
            // calendars gives that day alone.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_CARTOES.NOME_CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO FROM TAB_LOG_VENDA_CAIXA " +
                "INNER JOIN TAB_CARTOES ON TAB_LOG_VENDA_CAIXA.COD_CARTAO = TAB_CARTOES.ID WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND TAB_LOG_VENDA_CAIXA.CARTAO <> 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? GROUP BY TAB_CARTOES.NOME_CARTAO ORDER BY TAB_CARTOES.NOME_CARTAO",
                Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            dataGridView1.DataSource = TB;
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "CARTAO"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
