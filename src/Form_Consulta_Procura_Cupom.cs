using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Procura um cupom de venda pelo número (SEQUENCIAL): mostra o cabeçalho (pagamentos,
    // cancelado, CPF/CNPJ, operador) e os itens; só leitura.
    public partial class Form_Consulta_Procura_Cupom : Form
    {
        public Form_Consulta_Procura_Cupom()
        {
            InitializeComponent();
        }

        private void Form_Consulta_Procura_Cupom_Load(object sender, EventArgs e)
        {
            tx_cupom.Focus();
        }

        private void tx_cupom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                butt_procurar_Click(sender, e);
        }

        private void butt_procurar_Click(object sender, EventArgs e)
        {
            long SEQUENCIAL;
            if (!long.TryParse(tx_cupom.Text.Trim(), out SEQUENCIAL))
            {
                MessageBox.Show("INFORME O NÚMERO DO CUPOM.", "Procura Cupom", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            dataGridView_caixa.DataSource = Class_Consulta_BD.Consulta("SELECT PDV, SEQUENCIAL, COO, DATA_HORA, VALOR_VENDA, DINHEIRO, CHEQUE as PIX, CARTAO, CONVENIO, ACRESCIMOS, DESCONTOS, TROCO, " +
                "CANCELADO, VALOR_CANCELADO, CPF_CNPJ, NOME_CLIENTE, OPERADOR, VENDEDOR, MODELO_ECF FROM TAB_LOG_VENDA_CAIXA WHERE SEQUENCIAL = ? ORDER BY PDV", SEQUENCIAL);
            dataGridView_itens.DataSource = Class_Consulta_BD.Consulta("SELECT PDV, ITEM, CODIGO, DESCRICAO, QTE, UNITARIO, DESCONTOS, ACRESCIMOS, TOTALIZADOR_PARCIAL, ITEM_CANCELADO " +
                "FROM TAB_LOG_VENDA_PRODUTOS WHERE SEQUENCIAL = ? ORDER BY PDV, ITEM", SEQUENCIAL);
            if (dataGridView_caixa.Rows.Count == 0)
                MessageBox.Show("CUPOM NÃO ENCONTRADO.", "Procura Cupom", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
