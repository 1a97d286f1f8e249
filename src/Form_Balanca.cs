/*
 * Products are read once when the form opens, and that same table is what gets exported. Later
 * edits therefore need the form reopened. Generating reads the scale model from this station's
 * parameter row, asks for a folder and writes one fixed-width line per product.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace quaroNix
{
    // Arquivo de itens para a balança do parâmetro MODELO_BALANCA com os produtos de balança
    // (PEGA_BALANCA = 1): TOLEDO (MGV, ITENSMGV.TXT) ou FILIZOLA (CADTXT.TXT).
    public partial class Form_Balanca : Form
    {
        private DataTable PRODUTOS;

        public Form_Balanca()
        {
            InitializeComponent();
        }

        private void Form_Balanca_Load(object sender, EventArgs e)
        {
            PRODUTOS = Class_Consulta_BD.Consulta("SELECT CODIGO, DESCRICAO, UNITARIO, DIAS_VALIDADE, TIPO_UNIDADE FROM TAB_PRODUTOS WHERE PEGA_BALANCA = 1 AND ATIVO = 1 ORDER BY CODIGO");
            dataGridView1.DataSource = PRODUTOS;
        }

        private void butt_gerar_Click(object sender, EventArgs e)
        {
            DataTable TB = Class_Consulta_BD.Consulta("select MODELO_BALANCA from TAB_PARAMETROS where ID=?", Variaveis_Globais.NUMERO_PDV);
            // With no parameter row the model is empty, and the check below rejects it.
            string MODELO = TB.Rows.Count > 0 ? TB.Rows[0][0].ToString().Trim() : "";
            if (MODELO != "TOLEDO" && MODELO != "FILIZOLA")
            {
                MessageBox.Show("SELECIONE O MODELO DA BALANÇA NOS PARÂMETROS.", "Arquivos para Balança", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FolderBrowserDialog PASTA = new FolderBrowserDialog();
            if (PASTA.ShowDialog() != DialogResult.OK) return;
            StringBuilder LINHAS = new StringBuilder();
            foreach (DataRow P in PRODUTOS.Rows)
            {
                long CODIGO;
                // A code that is not a whole number leaves CODIGO at 0.
                long.TryParse(P["CODIGO"].ToString().Trim(), out CODIGO);
                // Price in cents. Math.Round on decimal rounds halves to even, so 12.345 gives
                // 1234.5 and then 1234.
                long PRECO = (long)Math.Round((P["UNITARIO"] == DBNull.Value ? 0 : Convert.ToDecimal(P["UNITARIO"])) * 100);
                int VALIDADE = P["DIAS_VALIDADE"] == DBNull.Value ? 0 : Convert.ToInt32(P["DIAS_VALIDADE"]);
                // A unit starting with K, such as KG, marks a weighed item.
                bool PESO = P["TIPO_UNIDADE"].ToString().Trim().ToUpper().StartsWith("K");
                string DESCRICAO = P["DESCRICAO"].ToString();
                // Toledo line: 01, then 0 for weighed or 1 per unit, 6-digit code, 6-digit cents,
                // 3-digit days and a 25-char description. Filizola line: code, P or U, 22-char
                // description, 7-digit cents and days. PadRight then Substring pads short names
                // and cuts long ones. Modulo keeps only the low digits, so code 1234567 becomes
                // 234567.
                if (MODELO == "TOLEDO")
                    LINHAS.AppendLine("01" + (PESO ? "0" : "1") + (CODIGO % 1000000).ToString("000000") + (PRECO % 1000000).ToString("000000") + (VALIDADE % 1000).ToString("000") + DESCRICAO.PadRight(25).Substring(0, 25));
                else
                    LINHAS.AppendLine((CODIGO % 1000000).ToString("000000") + (PESO ? "P" : "U") + DESCRICAO.PadRight(22).Substring(0, 22) + (PRECO % 10000000).ToString("0000000") + (VALIDADE % 1000).ToString("000"));
            }
            string ARQUIVO = Path.Combine(PASTA.SelectedPath, MODELO == "TOLEDO" ? "ITENSMGV.TXT" : "CADTXT.TXT");
            // WriteAllText overwrites an existing file of the same name.
            File.WriteAllText(ARQUIVO, LINHAS.ToString(), Encoding.Default);
            // The count shown equals the number of lines written.
            MessageBox.Show(PRODUTOS.Rows.Count + " PRODUTOS GRAVADOS EM " + ARQUIVO, "Arquivos para Balança", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
