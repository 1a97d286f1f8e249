/*
 * Exports every row of TAB_PRODUTOS to the first sheet of an .xls workbook, with a header row of
 * column names and then one row per product, and imports such a workbook back. Import reads the
 * first sheet into an all-string DataTable, shows it in the grid, requires a CODIGO column and
 * asks for confirmation. For each row it first tries an update keyed on CODIGO and falls back to
 * an insert when the update reports zero rows. Both directions reach the database through
 * Class_Consulta_BD, and the two handlers share only the grid and the count label.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace quaroNix
{
    // Exporta o cadastro de produtos (TAB_PRODUTOS) para planilha Excel (.xls, NPOI) e importa
    // uma planilha igual: altera o produto de mesmo CODIGO ou inclui.
    public partial class Form_Importar_Exportar : Form
    {
        public Form_Importar_Exportar()
        {
            InitializeComponent();
        }

        private void butt_exportar_Click(object sender, EventArgs e)
        {
            SaveFileDialog ARQUIVO = new SaveFileDialog { Filter = "Planilha Excel (*.xls)|*.xls", FileName = "PRODUTOS.XLS" };
            // Cancelling the dialog returns before the database is queried, so nothing is read or
            // written.
            if (ARQUIVO.ShowDialog() != DialogResult.OK) return;
            DataTable TB = Class_Consulta_BD.Consulta("select * from TAB_PRODUTOS order by CODIGO");
            dataGridView1.DataSource = TB;
            HSSFWorkbook PLANILHA = new HSSFWorkbook();
            ISheet FOLHA = PLANILHA.CreateSheet("PRODUTOS");
            IRow CABECALHO = FOLHA.CreateRow(0);
            // Header row 0 holds the column names in DataTable order, which lets the import map
            // cells back to columns by name.
            for (int I = 0; I < TB.Columns.Count; I++) CABECALHO.CreateCell(I).SetCellValue(TB.Columns[I].ColumnName);
            for (int L = 0; L < TB.Rows.Count; L++)
            {
                // Data rows are offset by one because row 0 is the header.
                IRow LINHA = FOLHA.CreateRow(L + 1);
                for (int I = 0; I < TB.Columns.Count; I++)
                {
                    object VALOR = TB.Rows[L][I];
                    // Dates are written as text, so they come back as strings on import; the
                    // listed numeric types become numeric cells (decimal 12.5 becomes 12.5).
                    // DBNull and byte[] values create no cell, which the import later reads as ""
                    // and stores as NULL.
                    if (VALOR is DateTime) LINHA.CreateCell(I).SetCellValue(((DateTime)VALOR).ToString("yyyy-MM-dd HH:mm:ss"));
                    else if (VALOR is decimal || VALOR is double || VALOR is float || VALOR is int || VALOR is short || VALOR is long) LINHA.CreateCell(I).SetCellValue(Convert.ToDouble(VALOR));
                    else if (VALOR != DBNull.Value && !(VALOR is byte[])) LINHA.CreateCell(I).SetCellValue(VALOR.ToString());
                }
            }
            // File.Create overwrites an existing file of the same name.
            using (FileStream SAIDA = File.Create(ARQUIVO.FileName)) PLANILHA.Write(SAIDA);
            lbl_registros.Text = "Exportados: " + TB.Rows.Count;
        }

        private void butt_importar_Click(object sender, EventArgs e)
        {
            OpenFileDialog ARQUIVO = new OpenFileDialog { Filter = "Planilha Excel (*.xls)|*.xls" };
            if (ARQUIVO.ShowDialog() != DialogResult.OK) return;
            ISheet FOLHA;
            try
            {
                // Only the first sheet is read; an error opening or parsing it is reported and
                // stops the import before any database change.
                using (FileStream ENTRADA = File.OpenRead(ARQUIVO.FileName)) FOLHA = new HSSFWorkbook(ENTRADA).GetSheetAt(0);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Importar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A sheet without a header row is ignored without a message.
            if (FOLHA.GetRow(0) == null) return;
            DataTable TB = new DataTable();
            // Header names are trimmed and upper-cased, so " codigo " becomes "CODIGO" and matches
            // the required column.
            foreach (ICell CAMPO in FOLHA.GetRow(0)) TB.Columns.Add(CAMPO.ToString().Trim().ToUpper());
            for (int L = 1; L <= FOLHA.LastRowNum; L++)
            {
                IRow LINHA = FOLHA.GetRow(L);
                if (LINHA == null) continue;
                DataRow NOVA = TB.Rows.Add();
                for (int I = 0; I < TB.Columns.Count; I++)
                {
                    ICell C = LINHA.GetCell(I);
                    // Numeric cells use InvariantCulture so 12.5 stays "12.5" rather than a local
                    // "12,5"; missing cells become "", and cells beyond the header width are
                    // ignored.
                    NOVA[I] = C == null ? "" : C.CellType == CellType.Numeric ? C.NumericCellValue.ToString(CultureInfo.InvariantCulture) : C.ToString();
                }
            }
            dataGridView1.DataSource = TB;
            if (!TB.Columns.Contains("CODIGO"))
            {
                MessageBox.Show("A PLANILHA NÃO TEM A COLUNA CODIGO.", "Importar Produtos", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (MessageBox.Show("IMPORTAR " + TB.Rows.Count + " PRODUTOS ?\r\nOS PRODUTOS DE MESMO CÓDIGO SERÃO ALTERADOS.", "Importar Produtos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            // The three lists follow the same column order; for CODIGO,DESCRICAO they become
            // "CODIGO,DESCRICAO", "?,?" and "CODIGO=?,DESCRICAO=?".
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
                // One extra slot holds the value for the positional "where CODIGO=?" parameter
                // that follows the set list.
                object[] DADOS = new object[TB.Columns.Count + 1];
                for (int I = 0; I < TB.Columns.Count; I++)
                    DADOS[I] = LINHA[I].ToString() == "" ? (object)DBNull.Value : LINHA[I].ToString();
                DADOS[TB.Columns.Count] = LINHA["CODIGO"].ToString();
                int FEITO = Class_Consulta_BD.Executa("update TAB_PRODUTOS set " + ALTERA + " where CODIGO=?", null, DADOS);
                if (FEITO == 0)
                {
                    // The trailing key slot is dropped so the parameter count matches the insert's
                    // placeholder list.
                    Array.Resize(ref DADOS, TB.Columns.Count);
                    FEITO = Class_Consulta_BD.Executa("insert into TAB_PRODUTOS (" + COLUNAS + ") values(" + VALORES + ")", null, DADOS);
                }
                // The counter rises only when a statement reported affected rows; Refresh repaints
                // the label because the loop keeps the UI thread busy.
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
