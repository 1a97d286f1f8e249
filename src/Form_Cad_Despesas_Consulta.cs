/*
 * Lists the expense launches dated between the two calendars, both ends included, and shows their
 * total. Loading the form and a date change on either calendar both run Lista, so the grid and the
 * total come from the same query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Despesas lançadas no período, com o total.
    public partial class Form_Cad_Despesas_Consulta : Form
    {
        public Form_Cad_Despesas_Consulta()
        {
            InitializeComponent();
        }

        private void Form_Cad_Despesas_Consulta_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // The LEFT JOIN keeps launches whose type code has no row in TAB_DESPESAS; their
            // DESPESA column comes back empty.
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_DESPESAS_LANCAMENTOS.DATA, TAB_DESPESAS.DESCRICAO as DESPESA, TAB_DESPESAS_LANCAMENTOS.DESCRICAO, TAB_DESPESAS_LANCAMENTOS.VALOR " +
                "FROM TAB_DESPESAS_LANCAMENTOS LEFT JOIN TAB_DESPESAS ON TAB_DESPESAS_LANCAMENTOS.CODIGO_DESPESA = TAB_DESPESAS.CODIGO " +
                "WHERE TAB_DESPESAS_LANCAMENTOS.DATA >= ? AND TAB_DESPESAS_LANCAMENTOS.DATA <= ? ORDER BY TAB_DESPESAS_LANCAMENTOS.DATA",
                Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            dataGridView1.DataSource = TB;
            // N2 gives two decimals with group separators in the current culture. For example,
            // 1234.5 shows as 1.234,50 under pt-BR.
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "VALOR"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
