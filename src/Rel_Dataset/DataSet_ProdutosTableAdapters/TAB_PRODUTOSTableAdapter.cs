/*
 * Fills a given DataTable with every row and column of TAB_PRODUTOS, optionally clearing it first,
 * and returns the count the adapter reports as added.
 */
using System.Data;
using System.Data.OleDb;

namespace quaroNix.Rel_Dataset.DataSet_ProdutosTableAdapters
{
    /// <summary>Fills DataSet_Produtos.TAB_PRODUTOS with every row of TAB_PRODUTOS.</summary>
    public class TAB_PRODUTOSTableAdapter : System.ComponentModel.Component
    {
        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable dataTable)
        {
            // ClearBeforeFill defaults to false, so without it rows are added to what the table
            // already holds.
            if (ClearBeforeFill) dataTable.Clear();
            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
                return new OleDbDataAdapter(new OleDbCommand("SELECT * FROM TAB_PRODUTOS", conn)).Fill(dataTable);
            }
        }
    }
}
