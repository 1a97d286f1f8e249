/*
 * Load resets every receipt field in Variaveis_Globais to zero with the result CANCELADO, fills
 * the card list from TAB_CARTOES and prefills the cash box with the amount due. Each edit of the
 * three amount boxes reruns Calcula, which shows the change. Confirmar reruns it, validates,
 * copies the amounts and the change into Variaveis_Globais and marks the result RECEBIDO. Closing
 * any other way leaves the values Load wrote.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace quaroNix
{
    /// <summary>
    /// Pede como o valor foi pago (dinheiro, Pix/cheque, cartão) e deixa o resultado em Variaveis_Globais:
    /// RECEBE_*, TROCO, TOTAL_RECEBIDO e RESULTADO_RECEBIMENTO ("CANCELADO" quando sai sem confirmar).
    /// Sem valor devido, todo o recebido fica como crédito (sem troco).
    /// </summary>
    public partial class Form_Recebe : Form
    {
        /// <summary>
        /// Amount due; zero or less turns off both the shortfall check and any change.
        /// </summary>
        private decimal VALOR;

        public Form_Recebe(string valor, string titulo)
        {
            InitializeComponent();
            // quem abre esta tela não a descarta: descartada ao fechar, o Mono não finaliza as mensagens dela sobre ela
            FormClosed += (s, e) => BeginInvoke((Action)Dispose);
            // Convert.ToDecimal throws if the text passed in is not a number in the current
            // culture.
            VALOR = Convert.ToDecimal(valor);
            lbl_titulo.Text = titulo;
            lbl_valor.Text = string.Format("{0:N2}", VALOR);
        }

        private void Form_Recebe_Load(object sender, EventArgs e)
        {
            Variaveis_Globais.RESULTADO_RECEBIMENTO = "CANCELADO";
            Variaveis_Globais.RECEBE_DINHEIRO = 0;
            Variaveis_Globais.RECEBE_CHEQUE = 0;
            Variaveis_Globais.RECEBE_CARTAO = 0;
            Variaveis_Globais.RECEBE_COD_CARTAO = 0;
            Variaveis_Globais.RECEBE_CONVENIO = 0;
            Variaveis_Globais.TROCO = 0;
            Variaveis_Globais.TOTAL_RECEBIDO = 0;
            DataTable t = Form_Fornecedor.Le_Tabela("select ID, NOME_CARTAO from TAB_CARTOES order by ID");
            combo_cartao.DisplayMember = "NOME_CARTAO";
            combo_cartao.ValueMember = "ID";
            combo_cartao.DataSource = t;
            // The N2 text, such as 1.234,56, parses back through Valor because decimal.TryParse
            // accepts group separators of the current culture.
            text_dinheiro.Text = lbl_valor.Text;
            text_dinheiro.Focus();
            text_dinheiro.SelectAll();
        }

        private static decimal Valor(TextBox tx)
        {
            decimal v;
            return decimal.TryParse(tx.Text, out v) ? v : 0;
        }

        private void Calcula(object sender, EventArgs e)
        {
            decimal total = Valor(text_dinheiro) + Valor(text_pix) + Valor(text_cartao);
            // Change is given only in cash, so it is the excess capped at the cash entered: with
            // 100 due, 10 in cash and 120 by Pix, the excess is 30 but the change is 10.
            decimal troco = VALOR > 0 && total > VALOR ? Math.Min(total - VALOR, Valor(text_dinheiro)) : 0;
            lbl_troco.Text = string.Format("{0:N2}", troco);
        }

        private void butt_ok_Click(object sender, EventArgs e)
        {
            // Refreshes lbl_troco, whose text is read back as TROCO below.
            Calcula(null, null);
            decimal total = Valor(text_dinheiro) + Valor(text_pix) + Valor(text_cartao);
            if (VALOR > 0 && total < VALOR)
            {
                MessageBox.Show("VALOR RECEBIDO MENOR QUE O VALOR DEVIDO.", "Recebimento", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Valor(text_cartao) > 0 && combo_cartao.SelectedValue == null)
            {
                MessageBox.Show("SELECIONE O CARTÃO.", "Recebimento", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            Variaveis_Globais.RECEBE_DINHEIRO = Valor(text_dinheiro);
            Variaveis_Globais.RECEBE_CHEQUE = Valor(text_pix);
            Variaveis_Globais.RECEBE_CARTAO = Valor(text_cartao);
            // With no card amount the card code stays 0, even if a card is selected.
            Variaveis_Globais.RECEBE_COD_CARTAO = Valor(text_cartao) > 0 ? Convert.ToInt32(combo_cartao.SelectedValue) : 0;
            Variaveis_Globais.TROCO = Convert.ToDecimal(lbl_troco.Text);
            // Continuing the example, 130 received minus 10 change records 120.
            Variaveis_Globais.TOTAL_RECEBIDO = total - Variaveis_Globais.TROCO;
            Variaveis_Globais.RESULTADO_RECEBIMENTO = "RECEBIDO";
            Close();
        }

        private void butt_cancelar_Click(object sender, EventArgs e)
        {
            Variaveis_Globais.RESULTADO_RECEBIMENTO = "CANCELADO";
            Close();
        }
    }
}
