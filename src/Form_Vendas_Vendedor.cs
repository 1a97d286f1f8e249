/*
 * Lists sales totals and commission per salesperson for a date range. Lista rebuilds the grid and
 * the total label on load and whenever either calendar changes, since both calendars share one
 * DateChanged handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Vendas por vendedor no período, com a comissão quando o parâmetro CALCULA_COMISSAO está ligado.
    public partial class Form_Vendas_Vendedor : Form
    {
        public Form_Vendas_Vendedor()
        {
            InitializeComponent();
        }

        private void Form_Vendas_Vendedor_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // Each item counts TOTALIZADOR_PARCIAL minus DESCONTOS plus ACRESCIMOS, summed over
            // non-cancelled items. Commission is that sum times PERCENTUAL_COMISSAO / 100, so 1000
            // in sales at 5 gives 50. Dates are cast to date so both ends are inclusive, and only
            // SelectionStart of each calendar is used.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_VENDEDOR.CODIGO, TAB_VENDEDOR.NOME, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) as TOTAL, " +
                "Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) * TAB_VENDEDOR.PERCENTUAL_COMISSAO / 100 as COMISSAO " +
                "FROM TAB_LOG_VENDA_PRODUTOS INNER JOIN TAB_VENDEDOR ON TAB_LOG_VENDA_PRODUTOS.VENDEDOR = TAB_VENDEDOR.CODIGO WHERE TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO = 0 " +
                "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= ? AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= ? " +
                "GROUP BY TAB_VENDEDOR.CODIGO, TAB_VENDEDOR.NOME, TAB_VENDEDOR.PERCENTUAL_COMISSAO ORDER BY TAB_VENDEDOR.NOME",
                Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            dataGridView1.DataSource = TB;
            // The commission column is shown only when CALCULA_COMISSAO is 1, and the Contains
            // check keeps this from failing when the column is absent.
            if (dataGridView1.Columns.Contains("COMISSAO"))
                dataGridView1.Columns["COMISSAO"].Visible = Variaveis_Globais.CALCULA_COMISSAO == 1;
            // The label sums TOTAL over every listed salesperson, formatted with two decimals.
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "TOTAL"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
