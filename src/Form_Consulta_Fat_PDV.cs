/*
 * Shows the cash position of one PDV over a date range. On Load it lists the IDs from
 * TAB_PARAMETROS. Clicking one stores it in PDV and queries TAB_LOG_VENDA_CAIXA, grouped by DATA
 * and OPERADOR. Changing either calendar runs the query again with the stored PDV. The label shows
 * the sum of the VALOR_VENDA column.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Posição financeira de um PDV no período: totais por forma de pagamento, fundo de caixa,
    // sangrias, troco, descontos, acréscimos e cancelados, por dia e operador.
    public partial class Form_Consulta_Fat_PDV : Form
    {
        /// <summary>
        /// Stays 0 until a PDV row is clicked, so a date change before that queries PDV 0.
        /// </summary>
        private int PDV;

        public Form_Consulta_Fat_PDV()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Fat_PDV_Load(object sender, EventArgs e)
        {
            dataGridView_pdv.DataSource = Class_Consulta_BD.Consulta("select ID from TAB_PARAMETROS");
            if (dataGridView_pdv.Rows.Count == 0)
                MessageBox.Show("NÃO EXISTEM PDV´s CADASTRADOS.", "Visualizar venda de PDV´s", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void dataGridView_pdv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header has RowIndex -1.
            if (e.RowIndex < 0) return;
            // The first cell is the ID column from the query on Load.
            PDV = Convert.ToInt32(dataGridView_pdv.Rows[e.RowIndex].Cells[0].Value);
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // Rows with CANCELADO other than 0 are excluded, and the CHEQUE column is shown as
            // PIX. FUNDO_CAIXA and SANGRIA weight amounts by their own column: FUNDO_CAIXA 1 with
            // DINHEIRO 50 adds 50, and SANGRIA 1 with DINHEIRO 30 and CHEQUE 20 adds 50, while a
            // value of 0 adds nothing. The ? markers take PDV, start and end in that order.
            // Grouping is on the full DATA value, so distinct times on one day form separate rows.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_LOG_VENDA_CAIXA.DATA, TAB_LOG_VENDA_CAIXA.OPERADOR, Sum(TAB_LOG_VENDA_CAIXA.DINHEIRO) as DINHEIRO, Sum(TAB_LOG_VENDA_CAIXA.CHEQUE) as PIX, " +
                "Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CONVENIO) as CONVENIO, Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) as ACRESCIMOS, " +
                "Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) as DESCONTOS, Sum(TAB_LOG_VENDA_CAIXA.TROCO) as TROCO, Sum(TAB_LOG_VENDA_CAIXA.VALOR_CANCELADO) as VALOR_CANCELADO, " +
                "Sum(TAB_LOG_VENDA_CAIXA.FUNDO_CAIXA * TAB_LOG_VENDA_CAIXA.DINHEIRO) as FUNDO_CAIXA, Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.DINHEIRO + TAB_LOG_VENDA_CAIXA.CHEQUE)) as SANGRIA, " +
                "Sum(TAB_LOG_VENDA_CAIXA.VALOR_VENDA) as VALOR_VENDA FROM TAB_LOG_VENDA_CAIXA WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND TAB_LOG_VENDA_CAIXA.PDV = ? " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? " +
                "GROUP BY TAB_LOG_VENDA_CAIXA.DATA, TAB_LOG_VENDA_CAIXA.OPERADOR ORDER BY TAB_LOG_VENDA_CAIXA.DATA, TAB_LOG_VENDA_CAIXA.OPERADOR",
                PDV, Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            dataGridView1.DataSource = TB;
            // Formats the VALOR_VENDA total with two decimals.
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "VALOR_VENDA"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
