using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Orçamentos em aberto (CONVERTIDO_EM_VENDA = 0), um por linha; o clique mostra os itens.
    public partial class Form_Consulta_Orcamentos : Form
    {
        public Form_Consulta_Orcamentos()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Orcamentos_Load(object sender, EventArgs e)
        {
            dataGridView_orcamento.DataSource = Class_Consulta_BD.Consulta("SELECT SEQUENCIAL_ORCAMENTO, DATA, CODIGO_CLIENTE, CODIGO_VENDEDOR, " +
                "Sum(QUANTIDADE * UNITARIO - DESCONTO_VALOR + ACRESCIMO_VALOR) as TOTAL FROM TAB_ORCAMENTO WHERE CONVERTIDO_EM_VENDA = 0 " +
                "GROUP BY SEQUENCIAL_ORCAMENTO, DATA, CODIGO_CLIENTE, CODIGO_VENDEDOR ORDER BY SEQUENCIAL_ORCAMENTO");
        }

        private void dataGridView_orcamento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dataGridView_itens.DataSource = Class_Consulta_BD.Consulta("SELECT TAB_ORCAMENTO.CODIGO_PRODUTO, TAB_PRODUTOS.DESCRICAO, TAB_ORCAMENTO.QUANTIDADE, TAB_ORCAMENTO.UNITARIO, " +
                "TAB_ORCAMENTO.DESCONTO_VALOR, TAB_ORCAMENTO.ACRESCIMO_VALOR, TAB_ORCAMENTO.OBSERVACAO FROM TAB_ORCAMENTO LEFT JOIN TAB_PRODUTOS ON TAB_ORCAMENTO.CODIGO_PRODUTO = TAB_PRODUTOS.CODIGO " +
                "WHERE TAB_ORCAMENTO.SEQUENCIAL_ORCAMENTO = ?", dataGridView_orcamento.Rows[e.RowIndex].Cells["SEQUENCIAL_ORCAMENTO"].Value);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
