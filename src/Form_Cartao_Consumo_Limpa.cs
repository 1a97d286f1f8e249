/*
 * Lists every card with items in TAB_PEDIDO_TERMINAL and its total. It can delete the items and
 * client data of the selected card or of all cards. Lista runs on load and after each clear
 * button, even when the user answers No, so the grid always matches the tables after an action.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Limpa (libera) cartões de consumo: apaga os itens lançados de um cartão ou de todos.
    public partial class Form_Cartao_Consumo_Limpa : Form
    {
        public Form_Cartao_Consumo_Limpa()
        {
            InitializeComponent();
        }

        private void Form_Cartao_Consumo_Limpa_Load(object sender, EventArgs e)
        {
            Lista();
        }

        private void Lista()
        {
            // TOTAL sums quantity times unit price per card; for example, 2 × 5.00 plus 1 × 3.50
            // gives 13.50. A card with client data but no items is not listed.
            dataGridView_cartao.DataSource = Class_Consulta_BD.Consulta("SELECT TAB_PEDIDO_TERMINAL.CODIGO_CARTAO, Sum(TAB_PEDIDO_TERMINAL.QUANTIDADE * TAB_PEDIDO_TERMINAL.UNITARIO) as TOTAL " +
                "FROM TAB_PEDIDO_TERMINAL GROUP BY TAB_PEDIDO_TERMINAL.CODIGO_CARTAO ORDER BY TAB_PEDIDO_TERMINAL.CODIGO_CARTAO");
        }

        private void butt_limpar_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row.
            if (dataGridView_cartao.CurrentRow == null) return;
            // The value keeps its database type and is passed as it is to both deletes.
            object CARTAO = dataGridView_cartao.CurrentRow.Cells["CODIGO_CARTAO"].Value;
            if (MessageBox.Show("LIMPAR O CARTÃO " + CARTAO + " ?", "Limpar Cartões", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Items and client data go in separate statements keyed by the same card.
                Class_Consulta_BD.Executa("delete from TAB_PEDIDO_TERMINAL where CODIGO_CARTAO=?", null, CARTAO);
                Class_Consulta_BD.Executa("delete from TAB_PEDIDO_DADOS_CRT where CODIGO_CARTAO=?", null, CARTAO);
            }
            Lista();
        }

        private void butt_limpar_todos_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("LIMPAR TODOS OS CARTÕES ?", "Limpar Cartões", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // Without a WHERE, both tables are emptied, including client data of cards that
                // have no items.
                Class_Consulta_BD.Executa("delete from TAB_PEDIDO_TERMINAL", null);
                Class_Consulta_BD.Executa("delete from TAB_PEDIDO_DADOS_CRT", null);
            }
            Lista();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
