/*
 * Replaces the contents of one fiscal lookup table with the rows of a spreadsheet the user picks.
 * Each of the seven buttons stores its index into LAYOUT in Tag, and Importa takes the table name
 * and required columns from that entry. It reads the file with Le_Planilha, checks the columns,
 * then deletes and reinserts inside one OleDb transaction, so a failing row also undoes the
 * delete. Le_Planilha returns every value as a string, keyed by upper-cased header names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace quaroNix
{
    // importa as planilhas fiscais (CSV com ';' ou Excel .xls/.xlsx, primeira linha com os nomes das colunas)
    // para as tabelas do SAT/NFC-e: esvazia a tabela e grava as linhas da planilha
    public partial class Form_Importar_SAT_NFCe : Form
    {
        // tabela : colunas exigidas na planilha (# número inteiro sem pontos, $ valor decimal)
        static readonly string[] LAYOUT = {
            "TAB_CEST:CEST,NCM,DESCRICAO", "TAB_CFOP:CFOP#,DESCRICAO", "TAB_IBGE:CODIGO#,UF,CIDADE", "TAB_IBPT:NCM#,IMPOSTO$",
            "TAB_NCM:NCM#,DESCRICAO", "TAB_COMBUSTIVEL:CODIGO,DESCRICAO", "TAB_SERVICO_LC116:CODIGO,DESCRICAO" };

        public Form_Importar_SAT_NFCe()
        {
            InitializeComponent();
        }

        // lê a planilha: CSV separado por ';' ou Excel pelo NPOI
        public static DataTable Le_Planilha(string arquivo)
        {
            DataTable dt = new DataTable();
            // The extension test ignores case; any other extension is handed to NPOI.
            if (Path.GetExtension(arquivo).ToLower() == ".csv")
            {
                foreach (string linha in File.ReadAllLines(arquivo))
                {
                    string[] campos = linha.Split(';');
                    // The first line becomes the column list, and later lines are data.
                    if (dt.Columns.Count == 0) { foreach (string c in campos) dt.Columns.Add(c.Trim().ToUpper()); continue; }
                    // Each line is padded with nulls or cut to the header width; with three header
                    // columns, "1;A" becomes "1", "A", null.
                    Array.Resize(ref campos, dt.Columns.Count);
                    // Blank lines are skipped, but only after the header has been taken.
                    if (linha.Trim().Length > 0) dt.Rows.Add(campos);
                }
                return dt;
            }
            using (FileStream fs = File.OpenRead(arquivo))
            {
                // WorkbookFactory accepts both .xls and .xlsx; only the first sheet is read.
                ISheet sheet = WorkbookFactory.Create(fs).GetSheetAt(0);
                DataFormatter formato = new DataFormatter(CultureInfo.InvariantCulture);
                // The loop starts at FirstRowNum and skips missing rows, so the header is the
                // first row that exists.
                for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    if (row == null) continue;
                    if (dt.Columns.Count == 0) { foreach (ICell c in row) dt.Columns.Add(formato.FormatCellValue(c).Trim().ToUpper()); continue; }
                    DataRow dr = dt.NewRow();
                    // um número vem com todos os dígitos (o formato Geral escreveria 7891110000001 como 7,89111E+12)
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        ICell c = row.GetCell(j);
                        // Date-formatted numeric cells and text cells go through the invariant
                        // formatter, so dates keep their displayed form.
                        dr[j] = c != null && c.CellType == CellType.Numeric && !DateUtil.IsCellDateFormatted(c) ? c.NumericCellValue.ToString(CultureInfo.InvariantCulture) : formato.FormatCellValue(c);
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        private void Importa(object sender, EventArgs e)
        {
            // Tag "3" selects "TAB_IBPT:NCM#,IMPOSTO$"; layout[0] is the table and layout[1] the
            // marked column list.
            string[] layout = LAYOUT[Convert.ToInt32(((Button)sender).Tag)].Split(':');
            string[] colunas = layout[1].Split(',');
            OpenFileDialog arquivo = new OpenFileDialog();
            arquivo.Filter = "Planilhas (*.xls;*.xlsx;*.csv)|*.xls;*.xlsx;*.csv";
            if (arquivo.ShowDialog() != DialogResult.OK) return;
            DataTable dt;
            try
            {
                // A read error is reported before any connection is opened, so the table is
                // untouched.
                dt = Le_Planilha(arquivo.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERRO AO LER A PLANILHA: " + ex.Message, "Importar " + layout[0], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            dataGridView1.DataSource = dt;
            // Markers are stripped for the check, so "CFOP#" requires a column named CFOP; extra
            // spreadsheet columns are ignored.
            foreach (string c in colunas)
                if (!dt.Columns.Contains(c.TrimEnd('#', '$')))
                {
                    MessageBox.Show("PLANILHA FORA DO LAYOUT DE " + layout[0] + ", FALTA A COLUNA " + c.TrimEnd('#', '$') + ". COLUNAS: " + layout[1].Replace("#", "").Replace("$", ""), "Importar " + layout[0], MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
            conn.Open();
            OleDbTransaction trans = conn.BeginTransaction();
            int linha = 0;
            try
            {
                // The delete runs in the same transaction as the inserts, so a rollback restores
                // the old rows.
                new OleDbCommand("DELETE from " + layout[0], conn, trans).ExecuteNonQuery();
                // For TAB_CFOP this yields "insert into TAB_CFOP (CFOP,DESCRICAO) values (?,?)";
                // TAB_NCM also gets a DATA column filled with current_timestamp.
                string sql = "insert into " + layout[0] + " (" + layout[1].Replace("#", "").Replace("$", "") + (layout[0] == "TAB_NCM" ? ",DATA" : "") + ") values (" + string.Join(",", Array.ConvertAll(colunas, c => "?")) + (layout[0] == "TAB_NCM" ? ",current_timestamp" : "") + ")";
                progressBar1.Maximum = dt.Rows.Count;
                foreach (DataRow row in dt.Rows)
                {
                    // The counter numbers data rows from 1 (header and skipped blank lines not
                    // counted) and is the row reported on error.
                    linha++;
                    OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
                    foreach (string c in colunas)
                    {
                        string valor = row[c.TrimEnd('#', '$')].ToString().Trim();
                        // Parameters are positional and follow the column list order; "#" drops
                        // dots before parsing ("1.234.567" becomes 1234567), "$" turns commas into
                        // dots ("12,5" becomes 12.5), and an empty or non-numeric value throws,
                        // rolling back the whole import.
                        if (c.EndsWith("#")) cmd.Parameters.AddWithValue(c, Convert.ToInt64(valor.Replace(".", "")));
                        else if (c.EndsWith("$")) cmd.Parameters.AddWithValue(c, decimal.Parse(valor.Replace(',', '.'), CultureInfo.InvariantCulture));
                        else cmd.Parameters.AddWithValue(c, valor);
                    }
                    cmd.ExecuteNonQuery();
                    progressBar1.Value = linha;
                }
                // The commit happens only after every row has been inserted.
                trans.Commit();
                MessageBox.Show("IMPORTADOS " + linha + " REGISTROS EM " + layout[0], "Importar " + layout[0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Rolling back undoes the delete as well, so the table keeps its previous
                // contents.
                trans.Rollback();
                MessageBox.Show("ERRO NA LINHA " + linha + " DA PLANILHA, NADA FOI IMPORTADO: " + ex.Message, "Importar " + layout[0], MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // The connection is closed whether the import committed or rolled back.
                conn.Close();
            }
        }

        private void butt_sair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
