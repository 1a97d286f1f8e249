using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Itens das vendas em andamento agora no Frente de Caixa (TAB_TEMP_VENDA_PROD) de um PDV.
    public partial class Form_Consulta_Vendas_Abertas : Form
    {
        public Form_Consulta_Vendas_Abertas()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Vendas_Abertas_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = Class_Consulta_BD.Consulta("select ID from TAB_PARAMETROS");
            if (dataGridView1.Rows.Count == 0)
                MessageBox.Show("NÃO EXISTEM PDV´s CADASTRADOS.", "Visualizar venda de PDV´s", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataTable TB = Class_Consulta_BD.Consulta("SELECT SEQUENCIAL, ITEM, CODIGO, DESCRICAO, QTE, UNITARIO, DESCONTOS, ACRESCIMOS, TOTALIZADOR_PARCIAL, ITEM_CANCELADO, OPERADOR, VENDEDOR, COMANDA, DATA_HORA " +
                "FROM TAB_TEMP_VENDA_PROD WHERE PDV = ? ORDER BY SEQUENCIAL, ITEM", Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[0].Value));
            dataGridView_itens.DataSource = TB;
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "TOTALIZADOR_PARCIAL"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
