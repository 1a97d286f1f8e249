using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    // Vendas de um produto no período: cada venda com data, PDV, quantidade, unitário e total.
    public partial class Form_Consulta_VendaPProd : Form
    {
        public Form_Consulta_VendaPProd()
        {
            InitializeComponent();
        }

        private void Form_Consulta_VendaPProd_Load(object sender, EventArgs e)
        {
            tx_codigo.Focus();
        }

        private void tx_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Lista();
        }

        private void Data_Inicial_DateChanged(object sender, DateRangeEventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            if (tx_codigo.Text.Trim() == "") return;
            string DESCRITIVO;
            decimal PRECO, ESTOQUE;
            int STATUS, TRES, LISTA, COMANDA, SEM_ESTOQUE;
            new Class_Rotinas().Ve_Produto_Existe(tx_codigo.Text.Trim(), out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE);
            lbl_descricao.Text = DESCRITIVO;
            DataTable TB = Class_Consulta_BD.Consulta("SELECT TAB_LOG_VENDA_PRODUTOS.DATA_HORA, TAB_LOG_VENDA_PRODUTOS.PDV, TAB_LOG_VENDA_PRODUTOS.SEQUENCIAL, TAB_LOG_VENDA_PRODUTOS.QTE, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                "TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS as TOTAL FROM TAB_LOG_VENDA_PRODUTOS " +
                "WHERE TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO = 0 AND TAB_LOG_VENDA_PRODUTOS.CODIGO = ? AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= ? " +
                "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= ? ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA_HORA",
                tx_codigo.Text.Trim(), Data_Inicial.SelectionStart.Date, Data_Final.SelectionStart.Date);
            dataGridView1.DataSource = TB;
            lbl_qte.Text = String.Format("{0:N3}", Class_Consulta_BD.Soma(TB, "QTE"));
            lbl_total.Text = String.Format("{0:N2}", Class_Consulta_BD.Soma(TB, "TOTAL"));
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
