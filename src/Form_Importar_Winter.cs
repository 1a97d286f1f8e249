/*
 * Copies product records from a user-chosen Access .mdb file into the program's TAB_PRODUTOS
 * table. Picking a file loads its "[Tab - Produtos]" table into a read-only grid, and a
 * CellFormatting handler shows unit codes and yes/no flags in readable form. After confirmation,
 * the import deletes every TAB_PRODUTOS row in one committed transaction, then walks the grid
 * rows, reads each needed cell with a per-field fallback, and inserts each product in its own
 * transaction. The grid is the only state shared between loading and importing, so a file must be
 * loaded first; with an empty grid the import returns before anything is deleted.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace quaroNix;
/// <summary>
/// A WinForms dialog that previews source products in a grid and then rewrites the destination
/// product table from the grid rows.
/// </summary>
public class Form_Importar_Winter : Form
{
    private IContainer components;
    /// <summary>
    /// Holds the loaded source rows. The import reads cells by column Name, not by the
    /// DataPropertyName each column is bound to, so renaming a column breaks the lookups in
    /// butt_importar_Click.
    /// </summary>
    private DataGridView dataGridView1;
    private Button butt_importar;
    private Button butt_sair;

    private HelpProvider helpProvider1;

    private Label label2;

    private Button butt_seleciona_bd_destino;

    private TextBox textBox1;

    private Label label1;

    /// <summary>
    /// Filtered to *.mdb files; the chosen path goes straight into the Jet connection string.
    /// </summary>
    private OpenFileDialog openFileDialog1;

    /// <summary>
    /// Shows the number of rows loaded into the grid.
    /// </summary>
    private Label lbl_registros;

    /// <summary>
    /// Shows how many inserts have succeeded so far during the import.
    /// </summary>
    private Label lbl_copiados;

    /// <summary>
    /// Shows the share of grid rows that have been inserted, as a percentage from 0 to 100.
    /// </summary>
    private ProgressBar progressBar1;

    /// <summary>
    /// The import finds the product code by this exact accented Name; a row whose code cannot be
    /// read is skipped.
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn Código;

    /// <summary>
    /// Bound to the source column "Descrição pdv"; the import reads it through the Name
    /// "Descricao".
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn Descricao;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Setor;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Preco;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Custo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Promocao;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn categoriaimposto;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn SaidaEstoque;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn EntradaEstoque;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp1;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp1;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep1;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp2;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp2;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep2;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp3;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp3;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep3;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp4;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp4;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep4;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp5;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp5;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep5;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp6;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp6;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep6;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp7;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp7;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep7;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp8;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp8;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep8;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp9;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp9;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep9;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn CodComp10;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn QteComp10;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Dep10;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Pedepreparo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Registroconsumacao;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Registroacrdesconto;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn RegistroPizzaMeio;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn RegistroPizzaTres;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Aceitapzero;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn ControlaFicha;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Controlaestoque;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IncideConsMinima;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IncideComissao;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn preco_negativo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn lista_comanda_eletronica;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota1;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota2;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota3;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota4;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota5;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Sairemota6;

    /// <summary>
    /// Source flag that becomes PEGA_BALANCA as 1 or 0; the grid shows it as "Sim" or "Não".
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn Pedebalanca;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Registrodiaria;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Nome_Arq_Foto;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Numeroremota;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn alterado;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn data_validade;

    /// <summary>
    /// Holds a numeric unit code. The grid displays it as a unit abbreviation, but the bound
    /// DataTable keeps the number, which the import maps again itself.
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn tipo_unidade;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn fat_prod_dia;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn fat_prod_per;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn DescricaoTC20;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn preco_mr800;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn natureza_prod;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn reducao_icms;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn base_icms;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn pizza_meio_meio;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn pizza_tres_tres;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn registro_tempo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn minutos_registro_tempo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn pizza_preco_maior;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Departamento;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Lista;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn PrecoVenda2;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Imposto;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn comissao;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Fornecedor;

    /// <summary>
    /// Bound to "Saldo Anterior"; its value becomes QTE_ESTOQUE in the destination.
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn Saldo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn Estoqueminimo;

    /// <summary>
    /// Source fixed-price flag; the import writes it to INFORMAR_PRECO and defaults it to "True"
    /// when the cell cannot be read.
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn PrecoFixo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IncideDescontoAcrescimo;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IMP_LEI_12741;

    /// <summary>
    /// One of three tax parts that the import adds together into IMPOSTO_TOTAL.
    /// </summary>
    private global::System.Windows.Forms.DataGridViewTextBoxColumn IMPOSTO_FEDERAL;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IMPOSTO_ESTADUAL;

    private global::System.Windows.Forms.DataGridViewTextBoxColumn IMPOSTO_IMPORTADO;

    private OleDbConnection conn = new OleDbConnection();

    public Form_Importar_Winter()
    {
        InitializeComponent();
    }

    private void Form_Importar_Winter_Load(object sender, EventArgs e)
    {
        // Points the help provider at its help file; InitializeComponent has already set this
        // form's topic id and turned ShowHelp on, so the topic resolves once this path is set.
        helpProvider1.HelpNamespace = "lordafen-pdv-gerenciador.chm";
    }

    /// <summary>
    /// Loads the chosen file's product table into the grid. Nothing changes in the destination
    /// database here.
    /// </summary>
    private void butt_seleciona_bd_destino_Click(object sender, EventArgs e)
    {
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
            string fileName = openFileDialog1.FileName;
            textBox1.Text = fileName;
            try
            {
                // The Jet 4.0 OLE DB provider reads .mdb files; the path is appended as given by
                // the dialog.
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName;
                // The table name contains spaces and a hyphen, so it must stay bracketed.
                string selectCommandText = "SELECT * FROM [Tab - Produtos]";
                OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
                OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(selectCommandText, oleDbConnection);
                oleDbConnection.Open();
                DataSet dataSet = new DataSet();
                // The DataTable gets the bracketed name, but the next line takes Tables[0], so
                // that name is never used again.
                oleDbDataAdapter.Fill(dataSet, "[Tab - Produtos]");
                DataTable dataTable = dataSet.Tables[0];
                dataGridView1.DataSource = dataTable;
                // AllowUserToAddRows is false, so the count has no blank new-row placeholder and
                // equals the number of source rows.
                lbl_registros.Text = "Registros: " + dataGridView1.Rows.Count;
            }
            catch (Exception ex)
            {
                // Any failure, such as a wrong file or a missing table, shows the full exception
                // text and leaves the grid as it was.
                MessageBox.Show(ex.ToString());
            }
        }
    }

    private void butt_sair_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Only changes what is displayed. The underlying DataTable values stay raw, which is why the
    /// import maps tipo_unidade and reads the flags as "True"/"False" text on its own.
    /// </summary>
    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (dataGridView1.Columns[e.ColumnIndex].Name == "tipo_unidade")
        {
            // Code 0 to 5 maps to Un, Kg, Lt, Pc, Mt, Cm; for example 1 shows "Kg", and any other
            // number shows "Un".
            int codigoUnidade = Convert.ToInt32(e.Value.ToString());
            string unidade = "";
            switch (codigoUnidade)
            {
                case 0:
                    unidade = "Un";
                    break;
                case 1:
                    unidade = "Kg";
                    break;
                case 2:
                    unidade = "Lt";
                    break;
                case 3:
                    unidade = "Pc";
                    break;
                case 4:
                    unidade = "Mt";
                    break;
                case 5:
                    unidade = "Cm";
                    break;
                default:
                    unidade = "Un";
                    break;
            }
            e.Value = unidade;
        }
        else if (dataGridView1.Columns[e.ColumnIndex].Name == "Pedebalanca")
        {
            // Boolean cells render as "True"/"False" through ToString, so any value other than
            // "False" is shown as "Sim".
            if (e.Value.ToString() == "False")
            {
                e.Value = "Não";
            }
            else
            {
                e.Value = "Sim";
            }
        }
        else if (dataGridView1.Columns[e.ColumnIndex].Name == "PrecoFixo")
        {
            if (e.Value.ToString() == "False")
            {
                e.Value = "Não";
            }
            else
            {
                e.Value = "Sim";
            }
        }
        else if (dataGridView1.Columns[e.ColumnIndex].Name == "IncideDescontoAcrescimo")
        {
            if (e.Value.ToString() == "False")
            {
                e.Value = "Não";
            }
            else
            {
                e.Value = "Sim";
            }
        }
    }

    /// <summary>
    /// Replaces all destination products with the grid rows. The order is confirm, check the grid,
    /// delete, then insert row by row.
    /// </summary>
    private void butt_importar_Click(object sender, EventArgs e)
    {
        // Answering No closes and disposes the form and returns before any database work.
        if (MessageBox.Show("OS PRODUTOS CADASTRADOS SERÃO APAGADOS PARA SEREM SUBSTITUIDOS PELOS DO WINTER.\r\n\r\nDESEJA MESMO CONTINUAR ?", "COPIA PRODUTOS DO WINTER", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
            Close();
            Dispose();
            GC.Collect();
            return;
        }
        // Without loaded rows the method stops here, so the destination table is left untouched.
        if (dataGridView1.Rows.Count == 0)
        {
            return;
        }
        // The destination connection string is the string form of whatever
        // Variaveis_Globais.cria_conexao() returns.
        OleDbConnection oleDbConnection = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString());
        oleDbConnection.Open();
        // The delete gets its own transaction and is committed before any insert. Existing
        // products are therefore gone even if every later insert fails.
        OleDbTransaction oleDbTransaction = oleDbConnection.BeginTransaction();
        OleDbCommand oleDbCommand = new OleDbCommand("DELETE FROM TAB_PRODUTOS", oleDbConnection, oleDbTransaction);
        try
        {
            oleDbCommand.ExecuteNonQuery();
            oleDbTransaction.Commit();
        }
        catch
        {
            // If the delete fails, it is rolled back and the loop still runs against a table that
            // keeps its old rows.
            oleDbTransaction.Rollback();
        }
        // Counts successful inserts only. It drives the scroll position, the "Copiados" label and
        // the progress bar.
        int copiados = 0;
        foreach (DataGridViewRow row in (IEnumerable)dataGridView1.Rows)
        {
            // Because copiados counts only successes, the row scrolled to the top falls behind the
            // loop's current row whenever rows are skipped or rejected.
            dataGridView1.FirstDisplayedScrollingRowIndex = copiados;
            dataGridView1.Refresh();
            row.DataGridView.ClearSelection();
            row.Selected = true;
            string codigo = "";
            try
            {
                // A null cell value throws here and the row is skipped. An empty code gets past
                // this point but is filtered out by the length check before the insert.
                codigo = row.Cells["Código"].Value.ToString();
            }
            catch
            {
                codigo = "";
                continue;
            }
            // Each field below follows the same pattern: when reading or converting the cell
            // throws, a fixed default is used instead.
            string descricao = "";
            try
            {
                descricao = row.Cells["Descricao"].Value.ToString();
            }
            catch
            {
                // A null description becomes "Nao cadastrado". A DBNull description yields an
                // empty string, and that row is skipped at the length check.
                descricao = "Nao cadastrado";
            }
            string setor = "";
            try
            {
                setor = row.Cells["Setor"].Value.ToString();
            }
            catch
            {
                setor = "1";
            }
            string preco = "";
            try
            {
                preco = row.Cells["Preco"].Value.ToString();
            }
            catch
            {
                preco = "0";
            }
            string custo = "";
            try
            {
                custo = row.Cells["Custo"].Value.ToString();
            }
            catch
            {
                custo = "0";
            }
            string pegaBalanca = "";
            try
            {
                pegaBalanca = row.Cells["Pedebalanca"].Value.ToString();
            }
            catch
            {
                pegaBalanca = "False";
            }
            string unidade = "";
            try
            {
                // Same mapping as in CellFormatting, but the abbreviation text, such as "Kg", is
                // what gets stored in TIPO_UNIDADE, not the numeric code.
                switch (Convert.ToInt32(row.Cells["tipo_unidade"].Value.ToString()))
                {
                    case 0:
                        unidade = "Un";
                        break;
                    case 1:
                        unidade = "Kg";
                        break;
                    case 2:
                        unidade = "Lt";
                        break;
                    case 3:
                        unidade = "Pc";
                        break;
                    case 4:
                        unidade = "Mt";
                        break;
                    case 5:
                        unidade = "Cm";
                        break;
                    default:
                        unidade = "Un";
                        break;
                }
            }
            catch
            {
                unidade = "Un";
            }
            string imposto = "";
            try
            {
                imposto = row.Cells["Imposto"].Value.ToString();
            }
            catch
            {
                imposto = "0";
            }
            string valorComissao = "";
            try
            {
                valorComissao = row.Cells["comissao"].Value.ToString();
            }
            catch
            {
                valorComissao = "0";
            }
            string fornecedor = "";
            try
            {
                fornecedor = row.Cells["Fornecedor"].Value.ToString();
            }
            catch
            {
                fornecedor = "0";
            }
            string saldo = "";
            try
            {
                saldo = row.Cells["Saldo"].Value.ToString();
            }
            catch
            {
                saldo = "0";
            }
            string estoqueMinimo = "";
            try
            {
                estoqueMinimo = row.Cells["Estoqueminimo"].Value.ToString();
            }
            catch
            {
                estoqueMinimo = "0";
            }
            string precoFixo = "";
            try
            {
                precoFixo = row.Cells["PrecoFixo"].Value.ToString();
            }
            catch
            {
                // Unlike Pedebalanca, which defaults to "False", both PrecoFixo and
                // IncideDescontoAcrescimo default to "True" when their cells cannot be read.
                precoFixo = "True";
            }
            string incideDescAcr = "";
            try
            {
                incideDescAcr = row.Cells["IncideDescontoAcrescimo"].Value.ToString();
            }
            catch
            {
                incideDescAcr = "True";
            }
            string impostoFederal = "";
            try
            {
                impostoFederal = row.Cells["IMPOSTO_FEDERAL"].Value.ToString();
                // A DBNull cell turns into an empty string, which is replaced with "0" so that it
                // converts to decimal below.
                if (impostoFederal == "")
                {
                    impostoFederal = "0";
                }
            }
            catch
            {
                impostoFederal = "0";
            }
            string impostoEstadual = "";
            try
            {
                impostoEstadual = row.Cells["IMPOSTO_ESTADUAL"].Value.ToString();
                if (impostoEstadual == "")
                {
                    impostoEstadual = "0";
                }
            }
            catch
            {
                impostoEstadual = "0";
            }
            string impostoImportado = "";
            try
            {
                impostoImportado = row.Cells["IMPOSTO_IMPORTADO"].Value.ToString();
                if (impostoImportado == "")
                {
                    impostoImportado = "0";
                }
            }
            catch
            {
                impostoImportado = "0";
            }
            decimal valorFederal = Convert.ToDecimal(impostoFederal);
            decimal valorEstadual = Convert.ToDecimal(impostoEstadual);
            decimal valorImportado = Convert.ToDecimal(impostoImportado);
            // Adds the three parts; for example "4", "" and "13" become 4 + 0 + 13 = 17, which is
            // stored as IMPOSTO_TOTAL.
            decimal impostoTotal = valorFederal + valorEstadual + valorImportado;
            // Rows without a code or a description are skipped without a message and do not
            // advance copiados.
            if (codigo.Length > 0 && descricao.Length > 0)
            {
                try
                {
                    // Each row gets its own transaction, so a failed insert rolls back only that
                    // product and earlier rows stay committed.
                    oleDbTransaction = oleDbConnection.BeginTransaction();
                    // OleDb binds parameters by position rather than by name, so the AddWithValue
                    // calls below must stay in the same order as the column list.
                    oleDbCommand = new OleDbCommand("INSERT into TAB_PRODUTOS (CODIGO,SETOR,DESCRICAO,UNITARIO,CUSTO,INDICE_IF,TIPO_UNIDADE,FORNECEDOR,QTE_ESTOQUE,QTE_VENDA_DIA,FAT_PROD_DIA,TRES_DIGITOS,INCIDE_DESC_ACR,PEGA_BALANCA,COMISSAO,EST_MINIMO,FAB_PROPRIA,IMPOSTO_ICMS,IMPOSTO_TOTAL,DATA_VALIDADE,COR,TAMANHO,FAMILIA,ATIVO,TEM_PROMOCAO_BRINDE,TEM_PROMOCAO_BRINDE_SETOR,INFORMAR_PRECO,VENDE_SEM_ESTOQUE) VALUES(:CODIGO,:SETOR,:DESCRICAO,:UNITARIO,:CUSTO,:INDICE_IF,:TIPO_UNIDADE,:FORNECEDOR,:QTE_ESTOQUE,:QTE_VENDA_DIA,:FAT_PROD_DIA,:TRES_DIGITOS,:INCIDE_DESC_ACR,:PEGA_BALANCA,:COMISSAO,:EST_MINIMO,:FAB_PROPRIA,:IMPOSTO_ICMS,:IMPOSTO_TOTAL,:DATA_VALIDADE,:COR,:TAMANHO,:FAMILIA,:ATIVO,:TEM_PROMOCAO_BRINDE,:TEM_PROMOCAO_BRINDE_SETOR,:INFORMAR_PRECO,:VENDE_SEM_ESTOQUE)", oleDbConnection, oleDbTransaction);
                    oleDbCommand.Parameters.AddWithValue("CODIGO", codigo);
                    // Setor and Fornecedor must be whole numbers. A value that does not convert
                    // throws into the catch below and that row is not inserted.
                    oleDbCommand.Parameters.AddWithValue("SETOR", Convert.ToInt32(setor));
                    oleDbCommand.Parameters.AddWithValue("DESCRICAO", descricao);
                    oleDbCommand.Parameters.AddWithValue("UNITARIO", Convert.ToDecimal(preco));
                    oleDbCommand.Parameters.AddWithValue("CUSTO", Convert.ToDecimal(custo));
                    // Fields with no source counterpart are filled with constants: zero counters,
                    // empty COR/TAMANHO/FAMILIA, ATIVO = 1 and VENDE_SEM_ESTOQUE = 1.
                    oleDbCommand.Parameters.AddWithValue("INDICE_IF", 0);
                    oleDbCommand.Parameters.AddWithValue("TIPO_UNIDADE", unidade);
                    oleDbCommand.Parameters.AddWithValue("FORNECEDOR", Convert.ToInt32(fornecedor));
                    oleDbCommand.Parameters.AddWithValue("QTE_ESTOQUE", Convert.ToDecimal(saldo));
                    oleDbCommand.Parameters.AddWithValue("QTE_VENDA_DIA", 0);
                    oleDbCommand.Parameters.AddWithValue("FAT_PROD_DIA", 0);
                    oleDbCommand.Parameters.AddWithValue("TRES_DIGITOS", 0);
                    // Flags arrive as "True"/"False" text and are stored as 1 or 0. Any text other
                    // than exactly "True" becomes 0.
                    if (incideDescAcr == "True")
                    {
                        oleDbCommand.Parameters.AddWithValue("INCIDE_DESC_ACR", 1);
                    }
                    else
                    {
                        oleDbCommand.Parameters.AddWithValue("INCIDE_DESC_ACR", 0);
                    }
                    if (pegaBalanca == "True")
                    {
                        oleDbCommand.Parameters.AddWithValue("PEGA_BALANCA", 1);
                    }
                    else
                    {
                        oleDbCommand.Parameters.AddWithValue("PEGA_BALANCA", 0);
                    }
                    oleDbCommand.Parameters.AddWithValue("COMISSAO", Convert.ToDecimal(valorComissao));
                    oleDbCommand.Parameters.AddWithValue("EST_MINIMO", Convert.ToDecimal(estoqueMinimo));
                    oleDbCommand.Parameters.AddWithValue("FAB_PROPRIA", 0);
                    oleDbCommand.Parameters.AddWithValue("IMPOSTO_ICMS", Convert.ToDecimal(imposto));
                    oleDbCommand.Parameters.AddWithValue("IMPOSTO_TOTAL", impostoTotal);
                    // The expiry date is set to two months from the moment of import, not taken
                    // from the source's data_validade column.
                    oleDbCommand.Parameters.AddWithValue("DATA_VALIDADE", DateTime.Now.AddMonths(2));
                    oleDbCommand.Parameters.AddWithValue("COR", "");
                    oleDbCommand.Parameters.AddWithValue("TAMANHO", "");
                    oleDbCommand.Parameters.AddWithValue("FAMILIA", "");
                    oleDbCommand.Parameters.AddWithValue("ATIVO", 1);
                    oleDbCommand.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE", 0);
                    oleDbCommand.Parameters.AddWithValue("TEM_PROMOCAO_BRINDE_SETOR", 0);
                    // The source fixed-price flag is what decides INFORMAR_PRECO.
                    if (precoFixo == "True")
                    {
                        oleDbCommand.Parameters.AddWithValue("INFORMAR_PRECO", 1);
                    }
                    else
                    {
                        oleDbCommand.Parameters.AddWithValue("INFORMAR_PRECO", 0);
                    }
                    oleDbCommand.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", 1);
                    oleDbCommand.ExecuteNonQuery();
                    oleDbTransaction.Commit();
                    // Increments before display, so the label shows the new total. The progress
                    // bar uses integer division; for example, the 37th success out of 150 rows
                    // gives 3700 / 150 = 24.
                    lbl_copiados.Text = "Copiados: " + ++copiados;
                    progressBar1.Value = copiados * 100 / dataGridView1.Rows.Count;
                    Refresh();
                }
                catch
                {
                    // Any exception in building or executing the insert, including a failed
                    // conversion, rolls back that row and shows the duplicate-code message; the
                    // loop then goes on to the next row.
                    oleDbTransaction.Rollback();
                    MessageBox.Show("Código de Produto " + codigo + " DUPLICADO, click OK para prosseguir", "Código Duplicado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        // Shown once after the loop, however many rows were copied or rejected.
        MessageBox.Show("ATENÇÃO !!  NEM TODOS OS CAMPOS ´PUXADOS´ DO WINTER FORAM APROVEITADOS, MESMO PORQUE A ESTRUTURA DOS BANCOS DE DADOS SÃO DIFERENTES.\r\nSUGERIMOS VOLTAR AO CADASTRO DOS PRODUTOS E REPASSAR TODOS OS PRODUTOS A FIM DE ACERTAR OS CAMPOS FALTANTES.", "REPASSAR O CADASTRO DOS PRODUTOS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Releases the designer components container when disposing, then defers to the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Every grid column is read-only and bound through DataPropertyName to a
    /// source column name, and most are hidden. The visible ones are code, description, sector,
    /// prices, scale flag, unit, taxes, commission, supplier, stock and the fixed-price and
    /// discount flags. It also wires the Load, Click and CellFormatting handlers and sets the help
    /// topic for the form.
    /// </summary>
    private void InitializeComponent()
    {
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
        global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(global::quaroNix.Form_Importar_Winter));
        dataGridView1 = new global::System.Windows.Forms.DataGridView();
        Código = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Descricao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Setor = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Preco = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Custo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Promocao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        categoriaimposto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        SaidaEstoque = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        EntradaEstoque = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep7 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep8 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep9 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        CodComp10 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        QteComp10 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Dep10 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Pedepreparo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Registroconsumacao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Registroacrdesconto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        RegistroPizzaMeio = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        RegistroPizzaTres = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Aceitapzero = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        ControlaFicha = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Controlaestoque = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IncideConsMinima = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IncideComissao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        preco_negativo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        lista_comanda_eletronica = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota1 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota3 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota4 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota5 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Sairemota6 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Pedebalanca = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Registrodiaria = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Nome_Arq_Foto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Numeroremota = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        alterado = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        data_validade = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        tipo_unidade = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        fat_prod_dia = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        fat_prod_per = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        DescricaoTC20 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        preco_mr800 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        natureza_prod = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        reducao_icms = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        base_icms = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        pizza_meio_meio = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        pizza_tres_tres = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        registro_tempo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        minutos_registro_tempo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        pizza_preco_maior = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Departamento = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Lista = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        PrecoVenda2 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Imposto = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        comissao = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Fornecedor = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Saldo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        Estoqueminimo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        PrecoFixo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IncideDescontoAcrescimo = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IMP_LEI_12741 = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IMPOSTO_FEDERAL = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IMPOSTO_ESTADUAL = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        IMPOSTO_IMPORTADO = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
        helpProvider1 = new global::System.Windows.Forms.HelpProvider();
        label2 = new global::System.Windows.Forms.Label();
        butt_seleciona_bd_destino = new global::System.Windows.Forms.Button();
        textBox1 = new global::System.Windows.Forms.TextBox();
        label1 = new global::System.Windows.Forms.Label();
        openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
        butt_importar = new global::System.Windows.Forms.Button();
        butt_sair = new global::System.Windows.Forms.Button();
        lbl_registros = new global::System.Windows.Forms.Label();
        lbl_copiados = new global::System.Windows.Forms.Label();
        progressBar1 = new global::System.Windows.Forms.ProgressBar();
        ((global::System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
        SuspendLayout();
        dataGridView1.AllowUserToAddRows = false;
        dataGridView1.AllowUserToDeleteRows = false;
        dataGridViewCellStyle.BackColor = global::System.Drawing.Color.FromArgb(192, 192, 255);
        dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
        dataGridView1.BackgroundColor = global::System.Drawing.Color.LightGray;
        dataGridView1.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView1.Columns.AddRange(Código, Descricao, Setor, Preco, Custo, Promocao, categoriaimposto, SaidaEstoque, EntradaEstoque, CodComp1, QteComp1, Dep1, CodComp2, QteComp2, Dep2, CodComp3, QteComp3, Dep3, CodComp4, QteComp4, Dep4, CodComp5, QteComp5, Dep5,
            CodComp6, QteComp6, Dep6, CodComp7, QteComp7, Dep7, CodComp8, QteComp8, Dep8, CodComp9, QteComp9, Dep9, CodComp10, QteComp10, Dep10, Pedepreparo, Registroconsumacao, Registroacrdesconto, RegistroPizzaMeio, RegistroPizzaTres, Aceitapzero, ControlaFicha, Controlaestoque,
            IncideConsMinima, IncideComissao, preco_negativo, lista_comanda_eletronica, Sairemota1, Sairemota2, Sairemota3, Sairemota4, Sairemota5, Sairemota6, Pedebalanca, Registrodiaria, Nome_Arq_Foto, Numeroremota, alterado, data_validade, tipo_unidade, fat_prod_dia, fat_prod_per,
            DescricaoTC20, preco_mr800, natureza_prod, reducao_icms, base_icms, pizza_meio_meio, pizza_tres_tres, registro_tempo, minutos_registro_tempo, pizza_preco_maior, Departamento, Lista, PrecoVenda2, Imposto, comissao, Fornecedor, Saldo, Estoqueminimo, PrecoFixo,
            IncideDescontoAcrescimo, IMP_LEI_12741, IMPOSTO_FEDERAL, IMPOSTO_ESTADUAL, IMPOSTO_IMPORTADO);
        dataGridView1.Location = new global::System.Drawing.Point(16, 87);
        dataGridView1.Name = "dataGridView1";
        dataGridView1.ReadOnly = true;
        dataGridView1.RowHeadersWidth = 10;
        dataGridView1.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.Size = new global::System.Drawing.Size(924, 339);
        dataGridView1.TabIndex = 23;
        dataGridView1.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
        Código.DataPropertyName = "Código";
        Código.HeaderText = "Código";
        Código.Name = "Código";
        Código.ReadOnly = true;
        Código.Width = 90;
        Descricao.DataPropertyName = "Descrição pdv";
        Descricao.HeaderText = "Descrição";
        Descricao.Name = "Descricao";
        Descricao.ReadOnly = true;
        Descricao.Width = 150;
        Setor.DataPropertyName = "Setor";
        dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        Setor.DefaultCellStyle = dataGridViewCellStyle2;
        Setor.HeaderText = "Setor";
        Setor.Name = "Setor";
        Setor.ReadOnly = true;
        Setor.Width = 60;
        Preco.DataPropertyName = "Preço de Venda";
        dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle3.Format = "N2";
        dataGridViewCellStyle3.NullValue = null;
        Preco.DefaultCellStyle = dataGridViewCellStyle3;
        Preco.HeaderText = "Preco";
        Preco.Name = "Preco";
        Preco.ReadOnly = true;
        Preco.Width = 70;
        Custo.DataPropertyName = "Preço de Custo";
        dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = "N2";
        dataGridViewCellStyle4.NullValue = null;
        Custo.DefaultCellStyle = dataGridViewCellStyle4;
        Custo.HeaderText = "Custo";
        Custo.Name = "Custo";
        Custo.ReadOnly = true;
        Custo.Width = 70;
        Promocao.DataPropertyName = "Promocao";
        Promocao.HeaderText = "Promocao";
        Promocao.Name = "Promocao";
        Promocao.ReadOnly = true;
        Promocao.Visible = false;
        categoriaimposto.DataPropertyName = "categoria do imposto";
        categoriaimposto.HeaderText = "categoria do imposto";
        categoriaimposto.Name = "categoriaimposto";
        categoriaimposto.ReadOnly = true;
        categoriaimposto.Visible = false;
        SaidaEstoque.DataPropertyName = "Saida de Estoque";
        SaidaEstoque.HeaderText = "Saida de Estoque";
        SaidaEstoque.Name = "SaidaEstoque";
        SaidaEstoque.ReadOnly = true;
        SaidaEstoque.Visible = false;
        EntradaEstoque.DataPropertyName = "Entrada de Estoque";
        EntradaEstoque.HeaderText = "Entrada de Estoque";
        EntradaEstoque.Name = "EntradaEstoque";
        EntradaEstoque.ReadOnly = true;
        EntradaEstoque.Visible = false;
        CodComp1.DataPropertyName = "Cod Comp 1";
        CodComp1.HeaderText = "Cod Comp 1";
        CodComp1.Name = "CodComp1";
        CodComp1.ReadOnly = true;
        CodComp1.Visible = false;
        QteComp1.DataPropertyName = "Qte Comp 1";
        QteComp1.HeaderText = "Qte Comp 1";
        QteComp1.Name = "QteComp1";
        QteComp1.ReadOnly = true;
        QteComp1.Visible = false;
        Dep1.DataPropertyName = "Dep1";
        Dep1.HeaderText = "Dep1";
        Dep1.Name = "Dep1";
        Dep1.ReadOnly = true;
        Dep1.Visible = false;
        CodComp2.DataPropertyName = "Cod Comp 2";
        CodComp2.HeaderText = "Cod Comp 2";
        CodComp2.Name = "CodComp2";
        CodComp2.ReadOnly = true;
        CodComp2.Visible = false;
        QteComp2.DataPropertyName = "Qte Comp 2";
        QteComp2.HeaderText = "Qte Comp 2";
        QteComp2.Name = "QteComp2";
        QteComp2.ReadOnly = true;
        QteComp2.Visible = false;
        Dep2.DataPropertyName = "Dep2";
        Dep2.HeaderText = "Dep2";
        Dep2.Name = "Dep2";
        Dep2.ReadOnly = true;
        Dep2.Visible = false;
        CodComp3.DataPropertyName = "Cod Comp 3";
        CodComp3.HeaderText = "Cod Comp 3";
        CodComp3.Name = "CodComp3";
        CodComp3.ReadOnly = true;
        CodComp3.Visible = false;
        QteComp3.DataPropertyName = "Qte Comp 3";
        QteComp3.HeaderText = "Qte Comp 3";
        QteComp3.Name = "QteComp3";
        QteComp3.ReadOnly = true;
        QteComp3.Visible = false;
        Dep3.DataPropertyName = "Dep3";
        Dep3.HeaderText = "Dep3";
        Dep3.Name = "Dep3";
        Dep3.ReadOnly = true;
        Dep3.Visible = false;
        CodComp4.DataPropertyName = "Cod Comp 4";
        CodComp4.HeaderText = "Cod Comp 4";
        CodComp4.Name = "CodComp4";
        CodComp4.ReadOnly = true;
        CodComp4.Visible = false;
        QteComp4.DataPropertyName = "Qte Comp 4";
        QteComp4.HeaderText = "Qte Comp 4";
        QteComp4.Name = "QteComp4";
        QteComp4.ReadOnly = true;
        QteComp4.Visible = false;
        Dep4.DataPropertyName = "Dep4";
        Dep4.HeaderText = "Dep4";
        Dep4.Name = "Dep4";
        Dep4.ReadOnly = true;
        Dep4.Visible = false;
        CodComp5.DataPropertyName = "Cod Comp 5";
        CodComp5.HeaderText = "Cod Comp 5";
        CodComp5.Name = "CodComp5";
        CodComp5.ReadOnly = true;
        CodComp5.Visible = false;
        QteComp5.DataPropertyName = "Qte Comp 5";
        QteComp5.HeaderText = "Qte Comp 5";
        QteComp5.Name = "QteComp5";
        QteComp5.ReadOnly = true;
        QteComp5.Visible = false;
        Dep5.DataPropertyName = "Dep5";
        Dep5.HeaderText = "Dep5";
        Dep5.Name = "Dep5";
        Dep5.ReadOnly = true;
        Dep5.Visible = false;
        CodComp6.DataPropertyName = "Cod Comp 6";
        CodComp6.HeaderText = "Cod Comp 6";
        CodComp6.Name = "CodComp6";
        CodComp6.ReadOnly = true;
        CodComp6.Visible = false;
        QteComp6.DataPropertyName = "Qte Comp 6";
        QteComp6.HeaderText = "Qte Comp 6";
        QteComp6.Name = "QteComp6";
        QteComp6.ReadOnly = true;
        QteComp6.Visible = false;
        Dep6.DataPropertyName = "Dep6";
        Dep6.HeaderText = "Dep6";
        Dep6.Name = "Dep6";
        Dep6.ReadOnly = true;
        Dep6.Visible = false;
        CodComp7.DataPropertyName = "Cod Comp 7";
        CodComp7.HeaderText = "Cod Comp 7";
        CodComp7.Name = "CodComp7";
        CodComp7.ReadOnly = true;
        CodComp7.Visible = false;
        QteComp7.DataPropertyName = "Qte Comp 7";
        QteComp7.HeaderText = "Qte Comp 7";
        QteComp7.Name = "QteComp7";
        QteComp7.ReadOnly = true;
        QteComp7.Visible = false;
        Dep7.DataPropertyName = "Dep7";
        Dep7.HeaderText = "Dep7";
        Dep7.Name = "Dep7";
        Dep7.ReadOnly = true;
        Dep7.Visible = false;
        CodComp8.DataPropertyName = "Cod Comp 8";
        CodComp8.HeaderText = "Cod Comp 8";
        CodComp8.Name = "CodComp8";
        CodComp8.ReadOnly = true;
        CodComp8.Visible = false;
        QteComp8.DataPropertyName = "Qte Comp 8";
        QteComp8.HeaderText = "Qte Comp 8";
        QteComp8.Name = "QteComp8";
        QteComp8.ReadOnly = true;
        QteComp8.Visible = false;
        Dep8.DataPropertyName = "Dep8";
        Dep8.HeaderText = "Dep8";
        Dep8.Name = "Dep8";
        Dep8.ReadOnly = true;
        Dep8.Visible = false;
        CodComp9.DataPropertyName = "Cod Comp 9";
        CodComp9.HeaderText = "Cod Comp 9";
        CodComp9.Name = "CodComp9";
        CodComp9.ReadOnly = true;
        CodComp9.Visible = false;
        QteComp9.DataPropertyName = "Qte Comp 9";
        QteComp9.HeaderText = "Qte Comp 9";
        QteComp9.Name = "QteComp9";
        QteComp9.ReadOnly = true;
        QteComp9.Visible = false;
        Dep9.DataPropertyName = "Dep9";
        Dep9.HeaderText = "Dep9";
        Dep9.Name = "Dep9";
        Dep9.ReadOnly = true;
        Dep9.Visible = false;
        CodComp10.DataPropertyName = "Cod Comp 10";
        CodComp10.HeaderText = "Cod Comp 10";
        CodComp10.Name = "CodComp10";
        CodComp10.ReadOnly = true;
        CodComp10.Visible = false;
        QteComp10.DataPropertyName = "Qte Comp 10";
        QteComp10.HeaderText = "Qte Comp 10";
        QteComp10.Name = "QteComp10";
        QteComp10.ReadOnly = true;
        QteComp10.Visible = false;
        Dep10.DataPropertyName = "Dep10";
        Dep10.HeaderText = "Dep10";
        Dep10.Name = "Dep10";
        Dep10.ReadOnly = true;
        Dep10.Visible = false;
        Pedepreparo.DataPropertyName = "Pede tipo de preparo";
        Pedepreparo.HeaderText = "Pede tipo de preparo";
        Pedepreparo.Name = "Pedepreparo";
        Pedepreparo.ReadOnly = true;
        Pedepreparo.Visible = false;
        Registroconsumacao.DataPropertyName = "Registro de consumação minima";
        Registroconsumacao.HeaderText = "Registro de consumação minima";
        Registroconsumacao.Name = "Registroconsumacao";
        Registroconsumacao.ReadOnly = true;
        Registroconsumacao.Visible = false;
        Registroacrdesconto.DataPropertyName = "Registro de acréscimo desconto";
        Registroacrdesconto.HeaderText = "Registro de acréscimo desconto";
        Registroacrdesconto.Name = "Registroacrdesconto";
        Registroacrdesconto.ReadOnly = true;
        Registroacrdesconto.Visible = false;
        RegistroPizzaMeio.DataPropertyName = "Registro de Tipo Pizza 1/2";
        RegistroPizzaMeio.HeaderText = "Registro de Tipo Pizza 1/2";
        RegistroPizzaMeio.Name = "RegistroPizzaMeio";
        RegistroPizzaMeio.ReadOnly = true;
        RegistroPizzaMeio.Visible = false;
        RegistroPizzaTres.DataPropertyName = "Registro de Tipo Pizza 3/3";
        RegistroPizzaTres.HeaderText = "Registro de Tipo Pizza 3/3";
        RegistroPizzaTres.Name = "RegistroPizzaTres";
        RegistroPizzaTres.ReadOnly = true;
        RegistroPizzaTres.Visible = false;
        Aceitapzero.DataPropertyName = "Aceita preço zero";
        Aceitapzero.HeaderText = "Aceita preço zero";
        Aceitapzero.Name = "Aceitapzero";
        Aceitapzero.ReadOnly = true;
        Aceitapzero.Visible = false;
        ControlaFicha.DataPropertyName = "Controla Ficha tecnica";
        ControlaFicha.HeaderText = "Controla Ficha tecnica";
        ControlaFicha.Name = "ControlaFicha";
        ControlaFicha.ReadOnly = true;
        ControlaFicha.Visible = false;
        Controlaestoque.DataPropertyName = "Controla estoque";
        Controlaestoque.HeaderText = "Controla estoque";
        Controlaestoque.Name = "Controlaestoque";
        Controlaestoque.ReadOnly = true;
        Controlaestoque.Visible = false;
        IncideConsMinima.DataPropertyName = "Incide Consumação Minima";
        IncideConsMinima.HeaderText = "Incide Consumação Minima";
        IncideConsMinima.Name = "IncideConsMinima";
        IncideConsMinima.ReadOnly = true;
        IncideConsMinima.Visible = false;
        IncideComissao.DataPropertyName = "Incide Comissão";
        IncideComissao.HeaderText = "Incide Comissão";
        IncideComissao.Name = "IncideComissao";
        IncideComissao.ReadOnly = true;
        IncideComissao.Visible = false;
        preco_negativo.DataPropertyName = "preco_negativo";
        preco_negativo.HeaderText = "preco_negativo";
        preco_negativo.Name = "preco_negativo";
        preco_negativo.ReadOnly = true;
        preco_negativo.Visible = false;
        lista_comanda_eletronica.DataPropertyName = "lista_comanda_eletronica";
        lista_comanda_eletronica.HeaderText = "lista_comanda_eletronica";
        lista_comanda_eletronica.Name = "lista_comanda_eletronica";
        lista_comanda_eletronica.ReadOnly = true;
        lista_comanda_eletronica.Visible = false;
        Sairemota1.DataPropertyName = "Sai na remota1";
        Sairemota1.HeaderText = "Sai na remota1";
        Sairemota1.Name = "Sairemota1";
        Sairemota1.ReadOnly = true;
        Sairemota1.Visible = false;
        Sairemota2.DataPropertyName = "Sai na remota2";
        Sairemota2.HeaderText = "Sai na remota2";
        Sairemota2.Name = "Sairemota2";
        Sairemota2.ReadOnly = true;
        Sairemota2.Visible = false;
        Sairemota3.DataPropertyName = "Sai na remota3";
        Sairemota3.HeaderText = "Sai na remota3";
        Sairemota3.Name = "Sairemota3";
        Sairemota3.ReadOnly = true;
        Sairemota3.Visible = false;
        Sairemota4.DataPropertyName = "Sai na remota4";
        Sairemota4.HeaderText = "Sai na remota4";
        Sairemota4.Name = "Sairemota4";
        Sairemota4.ReadOnly = true;
        Sairemota4.Visible = false;
        Sairemota5.DataPropertyName = "Sai na remota5";
        Sairemota5.HeaderText = "Sai na remota5";
        Sairemota5.Name = "Sairemota5";
        Sairemota5.ReadOnly = true;
        Sairemota5.Visible = false;
        Sairemota6.DataPropertyName = "Sai na remota6";
        Sairemota6.HeaderText = "Sai na remota6";
        Sairemota6.Name = "Sairemota6";
        Sairemota6.ReadOnly = true;
        Sairemota6.Visible = false;
        Pedebalanca.DataPropertyName = "Pede peso balanca";
        dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        Pedebalanca.DefaultCellStyle = dataGridViewCellStyle5;
        Pedebalanca.HeaderText = "Peso balança";
        Pedebalanca.Name = "Pedebalanca";
        Pedebalanca.ReadOnly = true;
        Registrodiaria.DataPropertyName = "Registro de diaria";
        Registrodiaria.HeaderText = "Registro de diaria";
        Registrodiaria.Name = "Registrodiaria";
        Registrodiaria.ReadOnly = true;
        Registrodiaria.Visible = false;
        Nome_Arq_Foto.DataPropertyName = "Nome_Arq_Foto";
        Nome_Arq_Foto.HeaderText = "Nome_Arq_Foto";
        Nome_Arq_Foto.Name = "Nome_Arq_Foto";
        Nome_Arq_Foto.ReadOnly = true;
        Nome_Arq_Foto.Visible = false;
        Numeroremota.DataPropertyName = "Numero remota";
        Numeroremota.HeaderText = "Numero remota";
        Numeroremota.Name = "Numeroremota";
        Numeroremota.ReadOnly = true;
        Numeroremota.Visible = false;
        alterado.DataPropertyName = "alterado";
        alterado.HeaderText = "alterado";
        alterado.Name = "alterado";
        alterado.ReadOnly = true;
        alterado.Visible = false;
        data_validade.DataPropertyName = "data_validade";
        data_validade.HeaderText = "data_validade";
        data_validade.Name = "data_validade";
        data_validade.ReadOnly = true;
        data_validade.Visible = false;
        tipo_unidade.DataPropertyName = "tipo_unidade";
        dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        tipo_unidade.DefaultCellStyle = dataGridViewCellStyle6;
        tipo_unidade.HeaderText = "Unidade";
        tipo_unidade.Name = "tipo_unidade";
        tipo_unidade.ReadOnly = true;
        tipo_unidade.Width = 80;
        fat_prod_dia.DataPropertyName = "fat_prod_dia";
        fat_prod_dia.HeaderText = "fat_prod_dia";
        fat_prod_dia.Name = "fat_prod_dia";
        fat_prod_dia.ReadOnly = true;
        fat_prod_dia.Visible = false;
        fat_prod_per.DataPropertyName = "fat_prod_per";
        fat_prod_per.HeaderText = "fat_prod_per";
        fat_prod_per.Name = "fat_prod_per";
        fat_prod_per.ReadOnly = true;
        fat_prod_per.Visible = false;
        DescricaoTC20.DataPropertyName = "Descrição pdv TC20";
        DescricaoTC20.HeaderText = "Descrição pdv TC20";
        DescricaoTC20.Name = "DescricaoTC20";
        DescricaoTC20.ReadOnly = true;
        DescricaoTC20.Visible = false;
        preco_mr800.DataPropertyName = "preco_mr800";
        preco_mr800.HeaderText = "preco_mr800";
        preco_mr800.Name = "preco_mr800";
        preco_mr800.ReadOnly = true;
        preco_mr800.Visible = false;
        natureza_prod.DataPropertyName = "natureza_prod";
        natureza_prod.HeaderText = "natureza_prod";
        natureza_prod.Name = "natureza_prod";
        natureza_prod.ReadOnly = true;
        natureza_prod.Visible = false;
        reducao_icms.DataPropertyName = "reducao_icms";
        reducao_icms.HeaderText = "reducao_icms";
        reducao_icms.Name = "reducao_icms";
        reducao_icms.ReadOnly = true;
        reducao_icms.Visible = false;
        base_icms.DataPropertyName = "base_icms";
        base_icms.HeaderText = "base_icms";
        base_icms.Name = "base_icms";
        base_icms.ReadOnly = true;
        base_icms.Visible = false;
        pizza_meio_meio.DataPropertyName = "pizza_meio_meio";
        pizza_meio_meio.HeaderText = "pizza_meio_meio";
        pizza_meio_meio.Name = "pizza_meio_meio";
        pizza_meio_meio.ReadOnly = true;
        pizza_meio_meio.Visible = false;
        pizza_tres_tres.DataPropertyName = "pizza_tres_tres";
        pizza_tres_tres.HeaderText = "pizza_tres_tres";
        pizza_tres_tres.Name = "pizza_tres_tres";
        pizza_tres_tres.ReadOnly = true;
        pizza_tres_tres.Visible = false;
        registro_tempo.DataPropertyName = "registro_tempo";
        registro_tempo.HeaderText = "registro_tempo";
        registro_tempo.Name = "registro_tempo";
        registro_tempo.ReadOnly = true;
        registro_tempo.Visible = false;
        minutos_registro_tempo.DataPropertyName = "minutos_registro_tempo";
        minutos_registro_tempo.HeaderText = "minutos_registro_tempo";
        minutos_registro_tempo.Name = "minutos_registro_tempo";
        minutos_registro_tempo.ReadOnly = true;
        minutos_registro_tempo.Visible = false;
        pizza_preco_maior.DataPropertyName = "pizza_preco_maior";
        pizza_preco_maior.HeaderText = "pizza_preco_maior";
        pizza_preco_maior.Name = "pizza_preco_maior";
        pizza_preco_maior.ReadOnly = true;
        pizza_preco_maior.Visible = false;
        Departamento.DataPropertyName = "Departamento";
        dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        Departamento.DefaultCellStyle = dataGridViewCellStyle7;
        Departamento.HeaderText = "Depto";
        Departamento.Name = "Departamento";
        Departamento.ReadOnly = true;
        Departamento.Visible = false;
        Departamento.Width = 60;
        Lista.DataPropertyName = "Descrição Lista";
        Lista.HeaderText = "Lista";
        Lista.Name = "Lista";
        Lista.ReadOnly = true;
        Lista.Visible = false;
        PrecoVenda2.DataPropertyName = "Preço de Venda2";
        PrecoVenda2.HeaderText = "Preço de Venda2";
        PrecoVenda2.Name = "PrecoVenda2";
        PrecoVenda2.ReadOnly = true;
        PrecoVenda2.Visible = false;
        Imposto.DataPropertyName = "Imposto";
        dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle8.Format = "N2";
        dataGridViewCellStyle8.NullValue = null;
        Imposto.DefaultCellStyle = dataGridViewCellStyle8;
        Imposto.HeaderText = "Imposto";
        Imposto.Name = "Imposto";
        Imposto.ReadOnly = true;
        Imposto.Width = 70;
        comissao.DataPropertyName = "comissao";
        dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle9.Format = "N2";
        dataGridViewCellStyle9.NullValue = null;
        comissao.DefaultCellStyle = dataGridViewCellStyle9;
        comissao.HeaderText = "Comissão";
        comissao.Name = "comissao";
        comissao.ReadOnly = true;
        comissao.Width = 70;
        Fornecedor.DataPropertyName = "Código do Fornecedor";
        dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        Fornecedor.DefaultCellStyle = dataGridViewCellStyle10;
        Fornecedor.HeaderText = "Fornecedor";
        Fornecedor.Name = "Fornecedor";
        Fornecedor.ReadOnly = true;
        Fornecedor.Width = 80;
        Saldo.DataPropertyName = "Saldo Anterior";
        dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle11.Format = "N3";
        dataGridViewCellStyle11.NullValue = null;
        Saldo.DefaultCellStyle = dataGridViewCellStyle11;
        Saldo.HeaderText = "Saldo Anterior";
        Saldo.Name = "Saldo";
        Saldo.ReadOnly = true;
        Estoqueminimo.DataPropertyName = "Estoque minimo";
        dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle12.Format = "N3";
        dataGridViewCellStyle12.NullValue = null;
        Estoqueminimo.DefaultCellStyle = dataGridViewCellStyle12;
        Estoqueminimo.HeaderText = "Est minimo";
        Estoqueminimo.Name = "Estoqueminimo";
        Estoqueminimo.ReadOnly = true;
        PrecoFixo.DataPropertyName = "Preço Fixo";
        dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        PrecoFixo.DefaultCellStyle = dataGridViewCellStyle13;
        PrecoFixo.HeaderText = "Preço Fixo";
        PrecoFixo.Name = "PrecoFixo";
        PrecoFixo.ReadOnly = true;
        IncideDescontoAcrescimo.DataPropertyName = "Incide Desconto e Acrescimo";
        dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        IncideDescontoAcrescimo.DefaultCellStyle = dataGridViewCellStyle14;
        IncideDescontoAcrescimo.HeaderText = "Incide Desc/Acr";
        IncideDescontoAcrescimo.Name = "IncideDescontoAcrescimo";
        IncideDescontoAcrescimo.ReadOnly = true;
        IMP_LEI_12741.DataPropertyName = "IMP_LEI_12741";
        dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle15.Format = "N2";
        dataGridViewCellStyle15.NullValue = null;
        IMP_LEI_12741.DefaultCellStyle = dataGridViewCellStyle15;
        IMP_LEI_12741.HeaderText = "Lei 12741";
        IMP_LEI_12741.Name = "IMP_LEI_12741";
        IMP_LEI_12741.ReadOnly = true;
        IMP_LEI_12741.Width = 70;
        IMPOSTO_FEDERAL.DataPropertyName = "IMPOSTO_FEDERAL";
        IMPOSTO_FEDERAL.HeaderText = "Imp Federal";
        IMPOSTO_FEDERAL.Name = "IMPOSTO_FEDERAL";
        IMPOSTO_FEDERAL.ReadOnly = true;
        IMPOSTO_ESTADUAL.DataPropertyName = "IMPOSTO_ESTADUAL";
        IMPOSTO_ESTADUAL.HeaderText = "Imp Estadual";
        IMPOSTO_ESTADUAL.Name = "IMPOSTO_ESTADUAL";
        IMPOSTO_ESTADUAL.ReadOnly = true;
        IMPOSTO_IMPORTADO.DataPropertyName = "IMPOSTO_IMPORTADO";
        IMPOSTO_IMPORTADO.HeaderText = "Imp Importado";
        IMPOSTO_IMPORTADO.Name = "IMPOSTO_IMPORTADO";
        IMPOSTO_IMPORTADO.ReadOnly = true;
        label2.AutoSize = true;
        label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        label2.Location = new global::System.Drawing.Point(272, 9);
        label2.Name = "label2";
        label2.Size = new global::System.Drawing.Size(450, 20);
        label2.TabIndex = 29;
        label2.Text = "Selecione o banco de dados do Winter \"WINTER.MDB\"";
        butt_seleciona_bd_destino.BackColor = global::System.Drawing.Color.FromArgb(192, 64, 0);
        butt_seleciona_bd_destino.ForeColor = global::System.Drawing.Color.White;
        butt_seleciona_bd_destino.Location = new global::System.Drawing.Point(699, 32);
        butt_seleciona_bd_destino.Name = "butt_seleciona_bd_destino";
        butt_seleciona_bd_destino.Size = new global::System.Drawing.Size(229, 30);
        butt_seleciona_bd_destino.TabIndex = 28;
        butt_seleciona_bd_destino.Text = "Selecione Banco de Dados do Winter";
        butt_seleciona_bd_destino.UseVisualStyleBackColor = false;
        butt_seleciona_bd_destino.Click += new global::System.EventHandler(butt_seleciona_bd_destino_Click);
        textBox1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        textBox1.Location = new global::System.Drawing.Point(371, 36);
        textBox1.Name = "textBox1";
        textBox1.Size = new global::System.Drawing.Size(322, 22);
        textBox1.TabIndex = 27;
        label1.AutoSize = true;
        label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        label1.Location = new global::System.Drawing.Point(128, 41);
        label1.Name = "label1";
        label1.Size = new global::System.Drawing.Size(217, 13);
        label1.TabIndex = 26;
        label1.Text = "Local do Banco de Dados do Winter:";
        openFileDialog1.FileName = "WINTER";
        openFileDialog1.Filter = "MDB files|*.mdb";
        butt_importar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        butt_importar.Image = global::quaroNix.Properties.Resources.add_database_48x48;
        butt_importar.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        butt_importar.Location = new global::System.Drawing.Point(163, 443);
        butt_importar.Name = "butt_importar";
        butt_importar.Size = new global::System.Drawing.Size(315, 67);
        butt_importar.TabIndex = 25;
        butt_importar.Text = "&Copiar os produtos para iPDV";
        butt_importar.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
        butt_importar.UseVisualStyleBackColor = true;
        butt_importar.Click += new global::System.EventHandler(butt_importar_Click);
        butt_sair.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        butt_sair.Image = global::quaroNix.Properties.Resources.blue_excluii;
        butt_sair.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        butt_sair.Location = new global::System.Drawing.Point(532, 443);
        butt_sair.Name = "butt_sair";
        butt_sair.Size = new global::System.Drawing.Size(228, 67);
        butt_sair.TabIndex = 24;
        butt_sair.Text = "&Sair";
        butt_sair.UseVisualStyleBackColor = true;
        butt_sair.Click += new global::System.EventHandler(butt_sair_Click);
        lbl_registros.AutoSize = true;
        lbl_registros.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        lbl_registros.Location = new global::System.Drawing.Point(15, 71);
        lbl_registros.Name = "lbl_registros";
        lbl_registros.Size = new global::System.Drawing.Size(64, 13);
        lbl_registros.TabIndex = 30;
        lbl_registros.Text = "Registros:";
        lbl_copiados.AutoSize = true;
        lbl_copiados.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        lbl_copiados.Location = new global::System.Drawing.Point(414, 71);
        lbl_copiados.Name = "lbl_copiados";
        lbl_copiados.Size = new global::System.Drawing.Size(63, 13);
        lbl_copiados.TabIndex = 31;
        lbl_copiados.Text = "Copiados:";
        progressBar1.Location = new global::System.Drawing.Point(570, 67);
        progressBar1.Name = "progressBar1";
        progressBar1.Size = new global::System.Drawing.Size(370, 17);
        progressBar1.TabIndex = 32;
        base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new global::System.Drawing.Size(961, 522);
        base.Controls.Add(progressBar1);
        base.Controls.Add(lbl_copiados);
        base.Controls.Add(lbl_registros);
        base.Controls.Add(label2);
        base.Controls.Add(butt_seleciona_bd_destino);
        base.Controls.Add(textBox1);
        base.Controls.Add(label1);
        base.Controls.Add(butt_importar);
        base.Controls.Add(butt_sair);
        base.Controls.Add(dataGridView1);
        helpProvider1.SetHelpKeyword(this, "570");
        helpProvider1.SetHelpNavigator(this, global::System.Windows.Forms.HelpNavigator.TopicId);
        base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "Form_Importar_Winter";
        helpProvider1.SetShowHelp(this, true);
        base.ShowInTaskbar = false;
        base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Importar Produtos do Winter";
        base.Load += new global::System.EventHandler(Form_Importar_Winter_Load);
        ((global::System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
