using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace quaroNix
{
    // Exporta o cadastro de produtos (TAB_PRODUTOS) para planilha CSV (separador ";", números com
    // ponto) e importa uma planilha igual: altera o produto de mesmo CODIGO ou inclui.
    public partial class Form_Importar_Exportar : Form
    {
        public Form_Importar_Exportar()
        {
            InitializeComponent();
        }

        private void butt_exportar_Click(object sender, EventArgs e)
        {
            SaveFileDialog ARQUIVO = new SaveFileDialog { Filter = "Planilha CSV (*.csv)|*.csv", FileName = "PRODUTOS.CSV" };
            if (ARQUIVO.ShowDialog() != DialogResult.OK) return;
            DataTable TB = Class_Consulta_BD.Consulta("select * from TAB_PRODUTOS order by CODIGO");
            dataGridView1.DataSource = TB;
            StringBuilder LINHAS = new StringBuilder();
            string[] CAMPOS = new string[TB.Columns.Count];
            for (int I = 0; I < CAMPOS.Length; I++) CAMPOS[I] = TB.Columns[I].ColumnName;
            LINHAS.AppendLine(String.Join(";", CAMPOS));
            foreach (DataRow LINHA in TB.Rows)
            {
                for (int I = 0; I < CAMPOS.Length; I++)
                    CAMPOS[I] = LINHA[I] is DateTime ? ((DateTime)LINHA[I]).ToString("yyyy-MM-dd HH:mm:ss") : LINHA[I] is byte[] ? ""
                        : Convert.ToString(LINHA[I], CultureInfo.InvariantCulture).Replace(";", ",").Replace("\r", " ").Replace("\n", " ");
                LINHAS.AppendLine(String.Join(";", CAMPOS));
            }
            File.WriteAllText(ARQUIVO.FileName, LINHAS.ToString(), Encoding.UTF8);
            lbl_registros.Text = "Exportados: " + TB.Rows.Count;
        }

        private void butt_importar_Click(object sender, EventArgs e)
        {
            OpenFileDialog ARQUIVO = new OpenFileDialog { Filter = "Planilha CSV (*.csv)|*.csv" };
            if (ARQUIVO.ShowDialog() != DialogResult.OK) return;
            string[] LINHAS = File.ReadAllLines(ARQUIVO.FileName, Encoding.UTF8);
            if (LINHAS.Length == 0) return;
            DataTable TB = new DataTable();
            string[] CAMPOS = LINHAS[0].Split(';');
            foreach (string CAMPO in CAMPOS) TB.Columns.Add(CAMPO.Trim().ToUpper());
            for (int I = 1; I < LINHAS.Length; I++)
                if (LINHAS[I].Trim() != "") TB.Rows.Add(LINHAS[I].Split(';'));
            dataGridView1.DataSource = TB;
            if (!TB.Columns.Contains("CODIGO"))
            {
                MessageBox.Show("A PLANILHA NÃO TEM A COLUNA CODIGO.", "Importar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("IMPORTAR " + TB.Rows.Count + " PRODUTOS ?\r\nOS PRODUTOS DE MESMO CÓDIGO SERÃO ALTERADOS.", "Importar Produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            string COLUNAS = "", VALORES = "", ALTERA = "";
            foreach (DataColumn C in TB.Columns)
            {
                COLUNAS += (COLUNAS == "" ? "" : ",") + C.ColumnName;
                VALORES += (VALORES == "" ? "?" : ",?");
                ALTERA += (ALTERA == "" ? "" : ",") + C.ColumnName + "=?";
            }
            int IMPORTADOS = 0;
            foreach (DataRow LINHA in TB.Rows)
            {
                object[] DADOS = new object[TB.Columns.Count + 1];
                for (int I = 0; I < TB.Columns.Count; I++)
                    DADOS[I] = LINHA[I].ToString() == "" ? (object)DBNull.Value : LINHA[I].ToString();
                DADOS[TB.Columns.Count] = LINHA["CODIGO"].ToString();
                int FEITO = Class_Consulta_BD.Executa("update TAB_PRODUTOS set " + ALTERA + " where CODIGO=?", null, DADOS);
                if (FEITO == 0)
                {
                    Array.Resize(ref DADOS, TB.Columns.Count);
                    FEITO = Class_Consulta_BD.Executa("insert into TAB_PRODUTOS (" + COLUNAS + ") values(" + VALORES + ")", null, DADOS);
                }
                if (FEITO > 0) lbl_registros.Text = "Importados: " + ++IMPORTADOS;
                lbl_registros.Refresh();
            }
            MessageBox.Show(IMPORTADOS + " PRODUTOS IMPORTADOS.", "Importar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
