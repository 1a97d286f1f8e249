/*
 * Looks up an active product by its code when Enter is pressed in the code box, shows its
 * description and stored picture, and lets the user write an image file's bytes into
 * TAB_PRODUTOS.FOTO or clear that column. The description label doubles as the "product found"
 * flag: Gravar and Remover refuse to act while it is empty, so a successful lookup must come
 * before either of them.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace quaroNix
{
    // Fotos dos produtos: a foto de um produto ativo fica em TAB_PRODUTOS.FOTO (BLOB).
    public partial class Form_Fotografa : Form
    {
        public Form_Fotografa()
        {
            InitializeComponent();
        }

        private void tx_codigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Marks the Enter keystroke as handled so it is not passed on to the text box.
            e.SuppressKeyPress = true;
            DataTable dt = Class_Consulta_BD.Consulta("select DESCRICAO, FOTO from TAB_PRODUTOS where ATIVO = 1 and CODIGO = ?", tx_codigo.Text.Trim());
            // Cleared before the result is checked, so a previous product's picture never stays on
            // screen after a failed lookup or for a product without a photo.
            pictureBox1.Image = null;
            if (dt.Rows.Count == 0)
            {
                // Emptying the label also blocks Gravar and Remover until another product is
                // found.
                lbl_descricao.Text = "";
                MessageBox.Show("PRODUTO NÃO CADASTRADO OU INATIVO.", "Fotos dos produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lbl_descricao.Text = dt.Rows[0]["DESCRICAO"].ToString();
            // A NULL FOTO leaves the box empty; otherwise the stored bytes are decoded as an image
            // through a memory stream.
            if (dt.Rows[0]["FOTO"] != DBNull.Value) pictureBox1.Image = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["FOTO"]));
        }

        private void butt_procurar_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp" };
            if (dlg.ShowDialog() == DialogResult.OK) tx_arquivo.Text = dlg.FileName;
        }

        private void butt_gravar_Click(object sender, EventArgs e)
        {
            // An empty or missing path fails File.Exists, so both a found product and a real file
            // are required.
            if (lbl_descricao.Text == "" || !File.Exists(tx_arquivo.Text))
            {
                MessageBox.Show("INFORME O PRODUTO E O ARQUIVO DA FOTO.", "Fotos dos produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            byte[] FOTO = File.ReadAllBytes(tx_arquivo.Text);
            // The file's bytes are stored unchanged; a negative result from Executa stops here,
            // without refreshing the picture or confirming.
            if (Class_Consulta_BD.Executa("update TAB_PRODUTOS set FOTO = ? where CODIGO = ?", null, FOTO, tx_codigo.Text.Trim()) < 0) return;
            // Shows the bytes just written, so the screen matches what was stored.
            pictureBox1.Image = Image.FromStream(new MemoryStream(FOTO));
            MessageBox.Show("FOTO GRAVADA.", "Fotos dos produtos", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void butt_remover_Click(object sender, EventArgs e)
        {
            if (lbl_descricao.Text == "") return;
            if (Class_Consulta_BD.Executa("update TAB_PRODUTOS set FOTO = null where CODIGO = ?", null, tx_codigo.Text.Trim()) < 0) return;
            pictureBox1.Image = null;
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
