using System;
using System.Windows.Forms;

namespace quaroNix
{
    // Consulta de preço: código + Enter mostra descrição, preço e estoque; Esc fecha.
    public partial class Form_Consulta_Preco_Codigo : Form
    {
        public Form_Consulta_Preco_Codigo()
        {
            InitializeComponent();
        }

        private void tx_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            string DESCRITIVO;
            decimal PRECO, ESTOQUE;
            int STATUS, TRES, LISTA, COMANDA, SEM_ESTOQUE;
            if (new Class_Rotinas().Ve_Produto_Existe(tx_codigo.Text.Trim(), out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE))
            {
                lbl_descricao.Text = DESCRITIVO;
                lbl_preco.Text = String.Format("{0:N2}", PRECO);
                lbl_estoque.Text = String.Format("{0:N3}", ESTOQUE);
            }
            else
            {
                lbl_descricao.Text = lbl_preco.Text = lbl_estoque.Text = "";
                MessageBox.Show("PRODUTO NÃO ENCONTRADO.", "Consulta de Preço", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tx_codigo.Text = "";
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
