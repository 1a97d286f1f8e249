/*
 * Loads the TAB_ENCOMENDAS rows with ENTREGUE = 0, sorted by DATA_ENTREGA, into the grid when the
 * form opens, and shows beside them the value Class_Consulta_BD.Soma returns for the VALOR column.
 * The exit button only closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Consulta de Encomendas: as encomendas ainda não entregues (TAB_ENCOMENDAS), pela data de entrega, com o total.
    public partial class Form_Consulta_Encomendas : Form
    {
        public Form_Consulta_Encomendas()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Encomendas_Load(object sender, EventArgs e)
        {
            DataTable TB = Class_Consulta_BD.Consulta("SELECT DATA_ENTREGA, NOME_CLIENTE, TELEFONE, DESCRICAO, VALOR, DATA FROM TAB_ENCOMENDAS WHERE ENTREGUE = 0 ORDER BY DATA_ENTREGA");
            dataGridView1.DataSource = TB;
            // N2 gives two decimals with group separators in the current culture, so 1234.5 shows
            // as "1,234.50" under en-US.
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "VALOR"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
