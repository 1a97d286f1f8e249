/*
 * Records items on a consumption card. Each click on Lançar checks the card, seller and quantity,
 * then looks up the product to get its price. It inserts one row into TAB_PEDIDO_TERMINAL and,
 * when a client name is typed, stores the name and phone for that card. The grid is filled only
 * after a launch, with every item of that card.
 */
using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Abre / lança na conta de um cartão de consumo (comanda): produtos com o preço do cadastro
    // em TAB_PEDIDO_TERMINAL, que aparecem em "Contas Abertas com Cartão"; nome e fone do cliente em TAB_PEDIDO_DADOS_CRT.
    public partial class Form_Cartao_Consumo_Lanca : Form
    {
        public Form_Cartao_Consumo_Lanca()
        {
            InitializeComponent();
        }

        private void Form_Cartao_Consumo_Lanca_Load(object sender, EventArgs e)
        {
            // An empty TEXTO_CARTAO_COMANDA keeps the designer caption "Cartão".
            if (Variaveis_Globais.TEXTO_CARTAO_COMANDA != "")
                label1.Text = Variaveis_Globais.TEXTO_CARTAO_COMANDA;
        }

        private void butt_lancar_Click(object sender, EventArgs e)
        {
            long CARTAO;
            int VENDEDOR;
            decimal QTE;
            // All three must parse and the quantity must be above zero, so a quantity of "0" or
            // "abc" stops here before any lookup or write.
            if (!long.TryParse(tx_cartao.Text.Trim(), out CARTAO) || !int.TryParse(tx_vendedor.Text.Trim(), out VENDEDOR) || !decimal.TryParse(tx_qte.Text.Trim(), out QTE) || QTE <= 0)
            {
                MessageBox.Show("INFORME O CARTÃO, O VENDEDOR E A QUANTIDADE.", "Lançamento no Cartão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string DESCRITIVO;
            decimal PRECO, ESTOQUE;
            int STATUS, TRES, LISTA, COMANDA, SEM_ESTOQUE;
            // Of the outputs only PRECO is used; it is stored as UNITARIO, so later price changes
            // don't touch items already recorded.
            if (!new Class_Rotinas().Ve_Produto_Existe(tx_produto.Text.Trim(), out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE))
            {
                MessageBox.Show("PRODUTO NÃO ENCONTRADO.", "Lançamento no Cartão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Each click adds a new row, so launching the same product twice gives two lines on
            // the card.
            Class_Consulta_BD.Executa("insert into TAB_PEDIDO_TERMINAL (CODIGO_CARTAO,CODIGO_VENDEDOR,CODIGO_PRODUTO,QUANTIDADE,UNITARIO) values(?,?,?,?,?)", null,
                CARTAO, VENDEDOR, tx_produto.Text.Trim(), QTE, PRECO);
            // An empty name writes nothing, so earlier client data stays; otherwise UPDATE OR
            // INSERT MATCHING keeps one row per card and overwrites it.
            if (tx_nome.Text.Trim() != "")
                Class_Consulta_BD.Executa("update or insert into TAB_PEDIDO_DADOS_CRT (CODIGO_CARTAO,NOME_CLIENTE,TELEFONE) values(?,?,?) matching (CODIGO_CARTAO)", null,
                    CARTAO, tx_nome.Text.Trim(), tx_telefone.Text.Trim());
            // Card and seller stay filled for the next item on the same card.
            tx_produto.Text = "";
            tx_qte.Text = "1";
            // The inner join leaves out items whose product code has no TAB_PRODUTOS row.
            dataGridView_compra.DataSource = Class_Consulta_BD.Consulta("SELECT TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO, TAB_PRODUTOS.DESCRICAO, TAB_PEDIDO_TERMINAL.QUANTIDADE, TAB_PEDIDO_TERMINAL.UNITARIO, TAB_PEDIDO_TERMINAL.CODIGO_VENDEDOR " +
                "FROM TAB_PEDIDO_TERMINAL INNER JOIN TAB_PRODUTOS ON TAB_PEDIDO_TERMINAL.CODIGO_PRODUTO = TAB_PRODUTOS.CODIGO WHERE TAB_PEDIDO_TERMINAL.CODIGO_CARTAO=?", CARTAO);
            tx_produto.Focus();
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
