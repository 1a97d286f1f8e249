/*
 * Lists card sales totals by acquirer and card name for the dates picked on the two calendars, and
 * adds a subtotal row after each acquirer's rows. Both Load and a calendar date change call Lista.
 * Lista runs the query, builds the display table and sets the grand-total label. Nothing is kept
 * between calls, so each date change rebuilds the grid from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Faturamento de cartões por credenciadora e tipo de cartão no período, com subtotal por credenciadora.
    public partial class Form_Fat_Cartao_Credenciadora : Form
    {
        public Form_Fat_Cartao_Credenciadora()
        {
            InitializeComponent();
        }

        private void Form_Fat_Cartao_Credenciadora_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // The two ? placeholders take the start date and then the end date. Casting DATA to
            // date makes both ends whole days and inclusive. Ordering by acquirer keeps each
            // acquirer's rows together, which the subtotal loop below depends on.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT tab_credenciadora_cartao.credenciadora as CREDENCIADORA, tab_cartoes.nome_cartao as NOME_CARTAO, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO " +
                "FROM TAB_LOG_VENDA_CAIXA INNER join tab_credenciadora_cartao on TAB_LOG_VENDA_CAIXA.COD_CREDENCIADORA = tab_credenciadora_cartao.codigo " +
                "INNER join tab_cartoes on TAB_LOG_VENDA_CAIXA.COD_CARTAO = tab_cartoes.id WHERE TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND TAB_LOG_VENDA_CAIXA.CARTAO <> 0 " +
                "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= ? AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= ? " +
                "GROUP BY tab_credenciadora_cartao.credenciadora, tab_cartoes.nome_cartao ORDER BY tab_credenciadora_cartao.credenciadora, tab_cartoes.nome_cartao",
                Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            // Clone copies only the columns, so GRADE starts empty with TB's column order
            // CREDENCIADORA, NOME_CARTAO, CARTAO. The three-value Rows.Add calls below rely on
            // that order.
            DataTable GRADE = TB.Clone();
            string CREDENCIADORA = null;
            decimal SUBTOTAL = 0;
            foreach (DataRow LINHA in TB.Rows)
            {
                // When the acquirer changes, the previous acquirer's rows are closed with their
                // subtotal before the new row is copied. Example:
                // (A,Visa,100),(A,Master,50),(B,Visa,30) gives A Visa 100, A Master 50, A SUBTOTAL
                // 150, B Visa 30, B SUBTOTAL 30.
                if (CREDENCIADORA != null && LINHA["CREDENCIADORA"].ToString() != CREDENCIADORA)
                {
                    GRADE.Rows.Add(CREDENCIADORA, "SUBTOTAL", SUBTOTAL);
                    SUBTOTAL = 0;
                }
                CREDENCIADORA = LINHA["CREDENCIADORA"].ToString();
                SUBTOTAL += Convert.ToDecimal(LINHA["CARTAO"]);
                GRADE.ImportRow(LINHA);
            }
            // Closes the last acquirer's rows. With no rows, CREDENCIADORA is still null and no
            // subtotal row is added.
            if (CREDENCIADORA != null)
                GRADE.Rows.Add(CREDENCIADORA, "SUBTOTAL", SUBTOTAL);
            dataGridView1.DataSource = GRADE;
            // The total is taken from TB, which has no SUBTOTAL rows, so subtotals are not counted
            // twice.
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "CARTAO"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
