/*
 * Prints product labels on the default printer. Pega_Produto fills CODIGO, DESCRITIVO and PRECO
 * from the product lookup. butt_imprimir_Click sets FALTAM to the number of labels requested and
 * starts a PrintDocument, and Imprime_Etiqueta then draws one label per page from those shared
 * fields. Each page decrements FALTAM and asks for another page until it reaches zero. The bar
 * code is drawn as rectangles, using the BARRAS pattern that matches each character's position in
 * CODE39.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace quaroNix
{
    // Etiquetas de produto na impressora padrão: descrição, preço e o código em barras (Code 39),
    // uma etiqueta por página.
    public partial class Form_Etiqueta_Zebra : Form
    {
        /// <summary>
        /// A character's position here selects its pattern in BARRAS, so both must keep the same
        /// order and the same length of 40.
        /// </summary>
        private const string CODE39 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *";
        private static readonly string[] BARRAS = { "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
            "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100", "100000011", "001000011", "101000010",
            "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110", "110000001", "011000001", "111000000", "010010001", "110010000", "011010000",
            "010000101", "110000100", "011000100", "010010100" };
        private string CODIGO, DESCRITIVO;
        private decimal PRECO;
        /// <summary>
        /// Labels still to print; it is set before Print and decremented once per page.
        /// </summary>
        private int FALTAM;

        public Form_Etiqueta_Zebra()
        {
            InitializeComponent();
        }

        private void tx_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Pega_Produto();
        }

        private bool Pega_Produto()
        {
            decimal ESTOQUE;
            int STATUS, TRES, LISTA, COMANDA, SEM_ESTOQUE;
            // Upper-cased so that letters are found in CODE39, which holds only capitals.
            CODIGO = tx_codigo.Text.Trim().ToUpper();
            bool ACHOU = new Class_Rotinas().Ve_Produto_Existe(CODIGO, out DESCRITIVO, out PRECO, out ESTOQUE, out STATUS, out TRES, out LISTA, out COMANDA, out SEM_ESTOQUE);
            lbl_descricao.Text = ACHOU ? DESCRITIVO + "   R$ " + String.Format("{0:N2}", PRECO) : "PRODUTO NÃO ENCONTRADO";
            return ACHOU;
        }

        private void butt_imprimir_Click(object sender, EventArgs e)
        {
            if (!Pega_Produto()) return;
            // The NumericUpDown value is truncated to int, and zero or less prints nothing.
            FALTAM = (int)num_qte.Value;
            if (FALTAM < 1) return;
            PrintDocument DOC = new PrintDocument();
            DOC.DocumentName = "Etiqueta " + CODIGO;
            DOC.PrintPage += Imprime_Etiqueta;
            try
            {
                DOC.Print();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Etiquetas", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Imprime_Etiqueta(object sender, PrintPageEventArgs e)
        {
            Rectangle AREA = e.MarginBounds;
            using (Font FONTE = new Font("Arial", 8), FONTE_PRECO = new Font("Arial", 12, FontStyle.Bold))
            {
                e.Graphics.DrawString(DESCRITIVO, FONTE, Brushes.Black, AREA.Left, AREA.Top);
                e.Graphics.DrawString("R$ " + String.Format("{0:N2}", PRECO), FONTE_PRECO, Brushes.Black, AREA.Left, AREA.Top + 15);
                // Code 39 com * no início e no fim: 9 elementos por caractere (1 = largo), um espaço estreito entre eles
                string TEXTO = "*" + CODIGO + "*";
                // The narrow width spreads the code across the printable width at 13.5 units per
                // character. For example, a width of 400 and code 123 give TEXTO *123* of length
                // 5, so ESTREITO is 400 / 67.5, about 5.93.
                float ESTREITO = AREA.Width / (TEXTO.Length * 13.5f);
                float X = AREA.Left;
                foreach (char C in TEXTO)
                {
                    int POS = CODE39.IndexOf(C);
                    // A character absent from CODE39 falls back to the pattern at index 38, which
                    // is the position of the space.
                    string PADRAO = BARRAS[POS < 0 ? 38 : POS];
                    for (int I = 0; I < 9; I++)
                    {
                        float LARGURA = PADRAO[I] == '1' ? ESTREITO * 2.5f : ESTREITO;
                        // Even positions are bars and odd positions are gaps, so only even
                        // elements are filled, while X advances for every element.
                        if (I % 2 == 0) e.Graphics.FillRectangle(Brushes.Black, X, AREA.Top + 40, LARGURA, 40);
                        X += LARGURA;
                    }
                    // Narrow gap between characters.
                    X += ESTREITO;
                }
                e.Graphics.DrawString(CODIGO, FONTE, Brushes.Black, AREA.Left, AREA.Top + 82);
            }
            // Pre-decrement: with 3 labels requested, the pages report true, true and then false,
            // which ends the job.
            e.HasMorePages = --FALTAM > 0;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
