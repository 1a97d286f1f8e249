/*
 * Copies the local product and sector tables into cloud tables through DatabaseHelper, replacing
 * whatever the cloud held for the chosen identifier and store. Both methods take the identifier
 * from the CNPJ box, or from the CPF box when that is empty, and the store number from tx_loja.
 * They then count and read the local table over OleDb, ask the helper to delete the remote rows,
 * and re-send every local row. Products go up in batches of 400 through InsertListProdutos, while
 * sectors go up one at a time through InsertSetor. Each method reports progress on lbl_info and
 * progressBar_tabela and returns an empty string on success, or a message, exception text or the
 * identifier the helper handed back.
 */
using DevExpress.XtraEditors;
using quaroNix.Helpers;
using quaroNix.Models;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quaroNix
{
	public partial class Form_ISatMobile : Form
	{

        /// <summary>
        /// Returns "" when the upload finished or the local table was empty, and otherwise the text
        /// to show the user. The cloud delete runs before any insert, so a failure after it leaves
        /// the cloud holding only the batches already sent. Label and progress bar updates happen
        /// after awaits, so the continuations must run on the thread that owns the controls, as
        /// they do when the method starts from the form's UI thread.
        /// </summary>
        private async Task<string> Upload_TAB_PRODUTOS()
        {
            // Stays empty unless the catch block below stores exception text, so an empty result
            // means no error was caught.
            String ret = "";
            TAB_PRODUTOS Prds = new TAB_PRODUTOS();
            // The CNPJ box is checked first, so when both boxes are filled the CPF is ignored.
            // Each value is passed through Class_Rotinas.retira_so_numericos before it is stored.
            if (tx_cnpj.Text.Length > 0)
            {
                Prds.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                Prds.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                // Returns before any database work, so nothing local or remote is touched when
                // neither document box is filled.
                return "Falta informar CPF / CNPJ";
            }

            // TryParse leaves loja at 0 when the text is not a number, and zero is then replaced
            // by 1. For example, "A" gives store 1, while "3" gives store 3.
            Int32.TryParse(tx_loja.Text, out int loja);
            if(loja == 0)
            {
                loja = 1;
            }

            // This store number is copied onto the helper and onto every uploaded row, so it
            // decides which remote rows are deleted and written.
            Prds.NUMERO_LOJA = loja;


            // Comes after the parse, so an empty box is still rejected even though the parse step
            // has already turned it into store 1.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }


            // The using block disposes the connection on every exit, including the early returns
            // inside the try and the catch path.
            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conn.Open();
            // The count runs in its own short transaction that is committed straight away. The
            // full read below then opens a second transaction on the same connection.
            OleDbTransaction vTransaction = conn.BeginTransaction();
            OleDbCommand vCommand = new OleDbCommand("select count(*) from TAB_PRODUTOS", conn, vTransaction);
            // ExecuteScalar returns the single count value. It is converted through its string
            // form, so NUMERO holds the row count used for the progress bar maximum, the countdown
            // and the time estimate.
            int NUMERO = System.Convert.ToInt32(vCommand.ExecuteScalar().ToString());
            vTransaction.Commit();
            // When the local table is empty, nothing is deleted remotely and the method returns
            // "". The cloud copy is kept as it was rather than being emptied.
            if (NUMERO > 0)
            {
                // The bar's range is the counted rows. Rows skipped below for missing key fields
                // still count here, so the bar can stop short of full until the final assignment
                // after the loop.
                progressBar_tabela.Maximum = NUMERO;

                // This command carries the new transaction because OleDb requires commands on a
                // connection with an open transaction to be enlisted in it.
                vTransaction = conn.BeginTransaction();
                vCommand = new OleDbCommand("select * from TAB_PRODUTOS", conn, vTransaction);
                System.Data.DataTable tbl = new System.Data.DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(vCommand);
                // Fill loads every column of every product row into memory. The loop then reads
                // the columns by name, so a missing column throws and ends in the catch block.
                adapter.Fill(tbl);



                // Guards the case where the count saw rows but the select returned none. No remote
                // delete happens then.
                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        // The helper is scoped to one identifier and store through these two
                        // properties. They must be set before DeleteAllProdutos and
                        // InsertListProdutos are called.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = Prds.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = Prds.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // The remote table is cleared first so that the inserts below rebuild it
                        // from scratch. A false result stops the upload before any row is sent.
                        if (!await Helper.DeleteAllProdutos(Prds))
                        {
                            return "Erro ao apagar tabela dos Produtos";
                        }

                        // prds is a scratch record that is refilled for every row. Each accepted
                        // row is then copied into a fresh object, so the list never holds several
                        // references to one instance.
                        TAB_PRODUTOS prds = new TAB_PRODUTOS();
                        List<TAB_PRODUTOS> PRODUTOS = new List<TAB_PRODUTOS>();

                        // CONTADOR counts accepted rows overall. TOTAL_REGISTROS counts down from
                        // NUMERO to detect the last row. CONT_LOCAL counts rows waiting in the
                        // current batch.
                        int CONTADOR = 0;
                        int TOTAL_REGISTROS = NUMERO;
                        int CONT_LOCAL = 0;

                        // Rows are accepted only when CODIGO, SETOR and DESCRICAO are all
                        // non-empty. Any other row is skipped silently and does not move any
                        // counter.
                        foreach (DataRow row in tbl.Rows)
                        {
                            // The identifier and store are re-set on every row because prds may
                            // have been replaced by the object InsertListProdutos returned after
                            // the previous batch.
                            prds.IDENTIFICADOR = Prds.IDENTIFICADOR;
                            prds.NUMERO_LOJA = Prds.NUMERO_LOJA;
                            // A DBNull value's ToString gives an empty string, so a null column
                            // and an empty text column are both treated as missing here and in
                            // every check below.
                            if (!String.IsNullOrEmpty(row["CODIGO"].ToString()))
                            {
                                prds.CODIGO = row["CODIGO"].ToString();
                                if (!String.IsNullOrEmpty(row["SETOR"].ToString()))
                                {
                                    // The sector conversion is not guarded. A non-numeric value
                                    // throws FormatException, which aborts the whole upload
                                    // through the catch block.
                                    prds.SETOR = Convert.ToInt32(row["SETOR"].ToString());
                                    if (!String.IsNullOrEmpty(row["DESCRICAO"].ToString()))
                                    {
                                        prds.DESCRICAO = row["DESCRICAO"].ToString();
                                        // Each optional numeric column follows the same pattern:
                                        // empty gives a default, otherwise it is converted. The
                                        // conversions use the current culture, so a value such as
                                        // "1,50" is read with that culture's decimal separator.
                                        if (String.IsNullOrEmpty(row["UNITARIO"].ToString()))
                                        {
                                            prds.UNITARIO = 0;
                                        }
                                        else
                                        {
                                            prds.UNITARIO = Convert.ToDecimal(row["UNITARIO"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["CUSTO"].ToString()))
                                        {
                                            prds.CUSTO = 0;
                                        }
                                        else
                                        {
                                            prds.CUSTO = Convert.ToDecimal(row["CUSTO"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["TIPO_UNIDADE"].ToString()))
                                        {
                                            // An empty unit type falls back to "un".
                                            prds.TIPO_UNIDADE = "un";
                                        }
                                        else
                                        {
                                            prds.TIPO_UNIDADE = row["TIPO_UNIDADE"].ToString();
                                        }
                                        // FORNECEDOR is copied without a default, so a null column
                                        // ends up as an empty string.
                                        prds.FORNECEDOR = row["FORNECEDOR"].ToString();
                                        if (String.IsNullOrEmpty(row["QTE_ESTOQUE"].ToString()))
                                        {
                                            prds.QTE_ESTOQUE = 0;
                                        }
                                        else
                                        {
                                            prds.QTE_ESTOQUE = Convert.ToDecimal(row["QTE_ESTOQUE"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["QTE_VENDA_DIA"].ToString()))
                                        {
                                            prds.QTE_VENDA_DIA = 0;
                                        }
                                        else
                                        {
                                            prds.QTE_VENDA_DIA = Convert.ToDecimal(row["QTE_VENDA_DIA"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["FAT_PROD_DIA"].ToString()))
                                        {
                                            prds.FAT_PROD_DIA = 0;
                                        }
                                        else
                                        {
                                            prds.FAT_PROD_DIA = Convert.ToDecimal(row["FAT_PROD_DIA"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["TRES_DIGITOS"].ToString()))
                                        {
                                            prds.TRES_DIGITOS = 0;
                                        }
                                        else
                                        {
                                            // The nested conversion gives the same result as a
                                            // single Convert.ToInt32 on the text.
                                            prds.TRES_DIGITOS = Convert.ToInt32(Convert.ToInt32(row["TRES_DIGITOS"].ToString()));
                                        }
                                        if (String.IsNullOrEmpty(row["INCIDE_DESC_ACR"].ToString()))
                                        {
                                            prds.INCIDE_DESC_ACR = 0;
                                        }
                                        else
                                        {
                                            prds.INCIDE_DESC_ACR = Convert.ToInt32(row["INCIDE_DESC_ACR"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["PEGA_BALANCA"].ToString()))
                                        {
                                            prds.PEGA_BALANCA = 0;
                                        }
                                        else
                                        {
                                            prds.PEGA_BALANCA = Convert.ToInt32(row["PEGA_BALANCA"].ToString());
                                            // For the flag columns, a stored 78 becomes 0 and a
                                            // stored 83 becomes 1, while every other number passes
                                            // through unchanged. For example, 83 becomes 1, 0
                                            // stays 0, and 5 stays 5.
                                            if (prds.PEGA_BALANCA == 78)
                                            {
                                                prds.PEGA_BALANCA = 0;
                                            }
                                            if (prds.PEGA_BALANCA == 83)
                                            {
                                                prds.PEGA_BALANCA = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["COMISSAO"].ToString()))
                                        {
                                            prds.COMISSAO = 0;
                                        }
                                        else
                                        {
                                            prds.COMISSAO = Convert.ToDecimal(row["COMISSAO"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["EST_MINIMO"].ToString()))
                                        {
                                            prds.EST_MINIMO = 0;
                                        }
                                        else
                                        {
                                            prds.EST_MINIMO = Convert.ToDecimal(row["EST_MINIMO"].ToString());
                                        }
                                        // Unlike most flags, an empty FAB_PROPRIA defaults to 1
                                        // rather than 0. It still goes through the same 78 and 83
                                        // mapping when it has a value.
                                        if (String.IsNullOrEmpty(row["FAB_PROPRIA"].ToString()))
                                        {
                                            prds.FAB_PROPRIA = 1;
                                        }
                                        else
                                        {
                                            prds.FAB_PROPRIA = Convert.ToInt32(row["FAB_PROPRIA"].ToString());
                                            if (prds.FAB_PROPRIA == 78)
                                            {
                                                prds.FAB_PROPRIA = 0;
                                            }
                                            if (prds.FAB_PROPRIA == 83)
                                            {
                                                prds.FAB_PROPRIA = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["IMPOSTO_ICMS"].ToString()))
                                        {
                                            prds.IMPOSTO_ICMS = 0;
                                        }
                                        else
                                        {
                                            prds.IMPOSTO_ICMS = Convert.ToDecimal(row["IMPOSTO_ICMS"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["IMPOSTO_TOTAL"].ToString()))
                                        {
                                            prds.IMPOSTO_TOTAL = 0;
                                        }
                                        else
                                        {
                                            prds.IMPOSTO_TOTAL = Convert.ToDecimal(row["IMPOSTO_TOTAL"].ToString());
                                        }
                                        // An empty expiry date is replaced by the moment of the
                                        // upload, so repeated uploads give such products different
                                        // dates.
                                        if (String.IsNullOrEmpty(row["DATA_VALIDADE"].ToString()))
                                        {
                                            prds.DATA_VALIDADE = DateTime.Now;
                                        }
                                        else
                                        {
                                            // The date text is parsed with the current culture, so
                                            // a value the culture cannot read throws and ends the
                                            // upload in the catch block.
                                            prds.DATA_VALIDADE = Convert.ToDateTime(row["DATA_VALIDADE"].ToString());
                                        }
                                        // COR, TAMANHO and FAMILIA are copied as text with no
                                        // default, so nulls become empty strings.
                                        prds.COR = row["COR"].ToString();
                                        prds.TAMANHO = row["TAMANHO"].ToString();
                                        prds.FAMILIA = row["FAMILIA"].ToString();
                                        // ATIVO defaults to 1 when empty, so a product with no
                                        // value is uploaded as 1.
                                        if (String.IsNullOrEmpty(row["ATIVO"].ToString()))
                                        {
                                            prds.ATIVO = 1;
                                        }
                                        else
                                        {
                                            prds.ATIVO = Convert.ToInt32(row["ATIVO"].ToString());
                                            if (prds.ATIVO == 78)
                                            {
                                                prds.ATIVO = 0;
                                            }
                                            if (prds.ATIVO == 83)
                                            {
                                                prds.ATIVO = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["INFORMAR_PRECO"].ToString()))
                                        {
                                            prds.INFORMAR_PRECO = 0;
                                        }
                                        else
                                        {
                                            prds.INFORMAR_PRECO = Convert.ToInt32(row["INFORMAR_PRECO"].ToString());
                                            if (prds.INFORMAR_PRECO == 78)
                                            {
                                                prds.INFORMAR_PRECO = 0;
                                            }
                                            if (prds.INFORMAR_PRECO == 83)
                                            {
                                                prds.INFORMAR_PRECO = 1;
                                            }
                                        }
                                        // VENDE_SEM_ESTOQUE also defaults to 1 when empty, while
                                        // INFORMAR_PRECO just above defaults to 0.
                                        if (String.IsNullOrEmpty(row["VENDE_SEM_ESTOQUE"].ToString()))
                                        {
                                            prds.VENDE_SEM_ESTOQUE = 1;
                                        }
                                        else
                                        {
                                            prds.VENDE_SEM_ESTOQUE = Convert.ToInt32(row["VENDE_SEM_ESTOQUE"].ToString());
                                            if (prds.VENDE_SEM_ESTOQUE == 78)
                                            {
                                                prds.VENDE_SEM_ESTOQUE = 0;
                                            }
                                            if (prds.VENDE_SEM_ESTOQUE == 83)
                                            {
                                                prds.VENDE_SEM_ESTOQUE = 1;
                                            }
                                        }

                                        // COMANDA is converted without the 78 and 83 mapping that
                                        // LISTA_NA_COMANDA below applies.
                                        if (String.IsNullOrEmpty(row["COMANDA"].ToString()))
                                        {
                                            prds.COMANDA = 0;
                                        }
                                        else
                                        {
                                            prds.COMANDA = Convert.ToInt32(row["COMANDA"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["LISTA_NA_COMANDA"].ToString()))
                                        {
                                            prds.LISTA_NA_COMANDA = 0;
                                        }
                                        else
                                        {
                                            prds.LISTA_NA_COMANDA = Convert.ToInt32(row["LISTA_NA_COMANDA"].ToString());
                                            if (prds.LISTA_NA_COMANDA == 78)
                                            {
                                                prds.LISTA_NA_COMANDA = 0;
                                            }
                                            if (prds.LISTA_NA_COMANDA == 83)
                                            {
                                                prds.LISTA_NA_COMANDA = 1;
                                            }
                                        }
                                        //*******SAT ELETRONICO******


                                        if (String.IsNullOrEmpty(row["SAT_PRODUTO_E_SERVICO"].ToString()))
                                        {
                                            // The SAT flag columns follow the same pattern: empty
                                            // gives 0, and a stored 78 or 83 is mapped to 0 or 1.
                                            prds.SAT_PRODUTO_E_SERVICO = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_PRODUTO_E_SERVICO = Convert.ToInt32(row["SAT_PRODUTO_E_SERVICO"].ToString());
                                            if (prds.SAT_PRODUTO_E_SERVICO == 78)
                                            {
                                                prds.SAT_PRODUTO_E_SERVICO = 0;
                                            }
                                            if (prds.SAT_PRODUTO_E_SERVICO == 83)
                                            {
                                                prds.SAT_PRODUTO_E_SERVICO = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_PRODUTO_E_COMBUSTIVEL"].ToString()))
                                        {
                                            prds.SAT_PRODUTO_E_COMBUSTIVEL = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_PRODUTO_E_COMBUSTIVEL = Convert.ToInt32(row["SAT_PRODUTO_E_COMBUSTIVEL"].ToString());
                                            if (prds.SAT_PRODUTO_E_COMBUSTIVEL == 78)
                                            {
                                                prds.SAT_PRODUTO_E_COMBUSTIVEL = 0;
                                            }
                                            if (prds.SAT_PRODUTO_E_COMBUSTIVEL == 83)
                                            {
                                                prds.SAT_PRODUTO_E_COMBUSTIVEL = 1;
                                            }
                                        }

                                        // Text columns in this group are given an explicit "" when
                                        // empty. The result is the same as what ToString gives for
                                        // DBNull.
                                        if (String.IsNullOrEmpty(row["SAT_SITUACAO_TRIBUTARIA"].ToString()))
                                        {
                                            prds.SAT_SITUACAO_TRIBUTARIA = "";
                                        }
                                        else
                                        {
                                            prds.SAT_SITUACAO_TRIBUTARIA = row["SAT_SITUACAO_TRIBUTARIA"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ORIGEM"].ToString()))
                                        {
                                            prds.SAT_ORIGEM = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ORIGEM = Convert.ToInt32(row["SAT_ORIGEM"].ToString());
                                        }
                                        // SAT_ISSQN is the only SAT numeric column here that
                                        // defaults to 1 instead of 0 when empty.
                                        if (String.IsNullOrEmpty(row["SAT_ISSQN"].ToString()))
                                        {
                                            prds.SAT_ISSQN = 1;
                                        }
                                        else
                                        {
                                            prds.SAT_ISSQN = Convert.ToInt32(row["SAT_ISSQN"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_PIS"].ToString()))
                                        {
                                            prds.SAT_PIS = "";
                                        }
                                        else
                                        {
                                            prds.SAT_PIS = row["SAT_PIS"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_COFINS"].ToString()))
                                        {
                                            prds.SAT_COFINS = "";
                                        }
                                        else
                                        {
                                            prds.SAT_COFINS = row["SAT_COFINS"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ALIQUOTA_PIS"].ToString()))
                                        {
                                            prds.SAT_ALIQUOTA_PIS = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ALIQUOTA_PIS = Convert.ToDecimal(row["SAT_ALIQUOTA_PIS"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ALIQUOTA_COFINS"].ToString()))
                                        {
                                            prds.SAT_ALIQUOTA_COFINS = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ALIQUOTA_COFINS = Convert.ToDecimal(row["SAT_ALIQUOTA_COFINS"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ALIQUOTA_ICMS"].ToString()))
                                        {
                                            prds.SAT_ALIQUOTA_ICMS = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ALIQUOTA_ICMS = Convert.ToDecimal(row["SAT_ALIQUOTA_ICMS"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_NCM"].ToString()))
                                        {
                                            prds.SAT_NCM = 0;
                                        }
                                        else
                                        {
                                            // NCM and CEST below are read as Int64 rather than
                                            // Int32, so codes longer than the Int32 range still
                                            // convert.
                                            prds.SAT_NCM = Convert.ToInt64(row["SAT_NCM"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_CFOP"].ToString()))
                                        {
                                            prds.SAT_CFOP = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_CFOP = Convert.ToInt32(row["SAT_CFOP"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ISS_ALIQUOTA"].ToString()))
                                        {
                                            prds.SAT_ISS_ALIQUOTA = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ISS_ALIQUOTA = Convert.ToDecimal(row["SAT_ISS_ALIQUOTA"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ISS_COD_SERVICO"].ToString()))
                                        {
                                            prds.SAT_ISS_COD_SERVICO = "";
                                        }
                                        else
                                        {
                                            prds.SAT_ISS_COD_SERVICO = row["SAT_ISS_COD_SERVICO"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ISS_ITEM_LISTA_SERVICO"].ToString()))
                                        {
                                            prds.SAT_ISS_ITEM_LISTA_SERVICO = "";
                                        }
                                        else
                                        {
                                            prds.SAT_ISS_ITEM_LISTA_SERVICO = row["SAT_ISS_ITEM_LISTA_SERVICO"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_ISS_TEM_INCENTIVO"].ToString()))
                                        {
                                            prds.SAT_ISS_TEM_INCENTIVO = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_ISS_TEM_INCENTIVO = Convert.ToInt32(row["SAT_ISS_TEM_INCENTIVO"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_COD_COMBUSTIVEL"].ToString()))
                                        {
                                            prds.SAT_COD_COMBUSTIVEL = "";
                                        }
                                        else
                                        {
                                            prds.SAT_COD_COMBUSTIVEL = row["SAT_COD_COMBUSTIVEL"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["SAT_PROD_SUBSTITUICAO"].ToString()))
                                        {
                                            prds.SAT_PROD_SUBSTITUICAO = 0;
                                        }
                                        else
                                        {
                                            prds.SAT_PROD_SUBSTITUICAO = Convert.ToInt32(row["SAT_PROD_SUBSTITUICAO"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["DIAS_VALIDADE"].ToString()))
                                        {
                                            prds.DIAS_VALIDADE = 0;
                                        }
                                        else
                                        {
                                            prds.DIAS_VALIDADE = Convert.ToInt32(row["DIAS_VALIDADE"].ToString());
                                        }
                                        // PRODUTO_IMPORTADO and PEDE_DESCR_ADICIONAL below use the
                                        // same 78 and 83 mapping as the other flags.
                                        if (String.IsNullOrEmpty(row["PRODUTO_IMPORTADO"].ToString()))
                                        {
                                            prds.PRODUTO_IMPORTADO = 0;
                                        }
                                        else
                                        {
                                            prds.PRODUTO_IMPORTADO = Convert.ToInt32(row["PRODUTO_IMPORTADO"].ToString());
                                            if (prds.PRODUTO_IMPORTADO == 78)
                                            {
                                                prds.PRODUTO_IMPORTADO = 0;
                                            }
                                            if (prds.PRODUTO_IMPORTADO == 83)
                                            {
                                                prds.PRODUTO_IMPORTADO = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["CEST"].ToString()))
                                        {
                                            prds.CEST = 0;
                                        }
                                        else
                                        {
                                            prds.CEST = Convert.ToInt64(row["CEST"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["PART_NUMBER"].ToString()))
                                        {
                                            prds.PART_NUMBER = "";
                                        }
                                        else
                                        {
                                            prds.PART_NUMBER = row["PART_NUMBER"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["PEDE_DESCR_ADICIONAL"].ToString()))
                                        {
                                            prds.PEDE_DESCR_ADICIONAL = 0;
                                        }
                                        else
                                        {
                                            prds.PEDE_DESCR_ADICIONAL = Convert.ToInt32(row["PEDE_DESCR_ADICIONAL"].ToString());
                                            if (prds.PEDE_DESCR_ADICIONAL == 78)
                                            {
                                                prds.PEDE_DESCR_ADICIONAL = 0;
                                            }
                                            if (prds.PEDE_DESCR_ADICIONAL == 83)
                                            {
                                                prds.PEDE_DESCR_ADICIONAL = 1;
                                            }
                                        }
                                        if (String.IsNullOrEmpty(row["DESCRICAO_ADICIONAL"].ToString()))
                                        {
                                            prds.DESCRICAO_ADICIONAL = "";
                                        }
                                        else
                                        {
                                            prds.DESCRICAO_ADICIONAL = row["DESCRICAO_ADICIONAL"].ToString();
                                        }

                                        // The NFCE and NFE integer columns are converted without
                                        // any value mapping, and NFE_PREDBC is read as a decimal.
                                        if (String.IsNullOrEmpty(row["NFCE_MOD_BASE_CALC"].ToString()))
                                        {
                                            prds.NFCE_MOD_BASE_CALC = 0;
                                        }
                                        else
                                        {
                                            prds.NFCE_MOD_BASE_CALC = Convert.ToInt32(row["NFCE_MOD_BASE_CALC"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_MOD_BASE_CALC_ST"].ToString()))
                                        {
                                            prds.NFE_MOD_BASE_CALC_ST = 0;
                                        }
                                        else
                                        {
                                            prds.NFE_MOD_BASE_CALC_ST = Convert.ToInt32(row["NFE_MOD_BASE_CALC_ST"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_TIPO_CALCULO_P_V"].ToString()))
                                        {
                                            prds.NFE_TIPO_CALCULO_P_V = 0;
                                        }
                                        else
                                        {
                                            prds.NFE_TIPO_CALCULO_P_V = Convert.ToInt32(row["NFE_TIPO_CALCULO_P_V"].ToString());
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_PREDBC"].ToString()))
                                        {
                                            prds.NFE_PREDBC = 0;
                                        }
                                        else
                                        {
                                            prds.NFE_PREDBC = Convert.ToDecimal(row["NFE_PREDBC"].ToString());
                                        }
                                        // The NFE tax text columns are given an explicit "" when
                                        // empty.
                                        if (String.IsNullOrEmpty(row["NFE_IPI"].ToString()))
                                        {
                                            prds.NFE_IPI = "";
                                        }
                                        else
                                        {
                                            prds.NFE_IPI = row["NFE_IPI"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_SITUACAO_TRIBUTARIA"].ToString()))
                                        {
                                            prds.NFE_SITUACAO_TRIBUTARIA = "";
                                        }
                                        else
                                        {
                                            prds.NFE_SITUACAO_TRIBUTARIA = row["NFE_SITUACAO_TRIBUTARIA"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_PIS"].ToString()))
                                        {
                                            prds.NFE_PIS = "";
                                        }
                                        else
                                        {
                                            prds.NFE_PIS = row["NFE_PIS"].ToString();
                                        }
                                        if (String.IsNullOrEmpty(row["NFE_COFINS"].ToString()))
                                        {
                                            prds.NFE_COFINS = "";
                                        }
                                        else
                                        {
                                            prds.NFE_COFINS = row["NFE_COFINS"].ToString();
                                        }

                                        // Every field of the scratch record is copied into a new
                                        // object. Reusing prds directly would make every list
                                        // entry point to the last row's values.
                                        PRODUTOS.Add(new TAB_PRODUTOS
                                        {
                                            IDENTIFICADOR = prds.IDENTIFICADOR,
                                            NUMERO_LOJA = prds.NUMERO_LOJA,
                                            CODIGO = prds.CODIGO,
                                            SETOR = prds.SETOR,
                                            DESCRICAO = prds.DESCRICAO,
                                            UNITARIO = prds.UNITARIO,
                                            CUSTO = prds.CUSTO,
                                            TIPO_UNIDADE = prds.TIPO_UNIDADE,
                                            FORNECEDOR = prds.FORNECEDOR,
                                            QTE_ESTOQUE = prds.QTE_ESTOQUE,
                                            QTE_VENDA_DIA = prds.QTE_VENDA_DIA,
                                            FAT_PROD_DIA = prds.FAT_PROD_DIA,
                                            TRES_DIGITOS = prds.TRES_DIGITOS,
                                            INCIDE_DESC_ACR = prds.INCIDE_DESC_ACR,
                                            PEGA_BALANCA = prds.PEGA_BALANCA,
                                            COMISSAO = prds.COMISSAO,
                                            EST_MINIMO = prds.EST_MINIMO,
                                            FAB_PROPRIA = prds.FAB_PROPRIA,
                                            IMPOSTO_ICMS = prds.IMPOSTO_ICMS,
                                            IMPOSTO_TOTAL = prds.IMPOSTO_TOTAL,
                                            DATA_VALIDADE = prds.DATA_VALIDADE,
                                            COR = prds.COR,
                                            TAMANHO = prds.TAMANHO,
                                            FAMILIA = prds.FAMILIA,
                                            ATIVO = prds.ATIVO,
                                            INFORMAR_PRECO = prds.INFORMAR_PRECO,
                                            VENDE_SEM_ESTOQUE = prds.VENDE_SEM_ESTOQUE,
                                            COMANDA = prds.COMANDA,
                                            LISTA_NA_COMANDA = prds.LISTA_NA_COMANDA,
                                            SAT_PRODUTO_E_SERVICO = prds.SAT_PRODUTO_E_SERVICO,
                                            SAT_PRODUTO_E_COMBUSTIVEL = prds.SAT_PRODUTO_E_COMBUSTIVEL,
                                            SAT_SITUACAO_TRIBUTARIA = prds.SAT_SITUACAO_TRIBUTARIA,
                                            SAT_ORIGEM = prds.SAT_ORIGEM,
                                            SAT_ISSQN = prds.SAT_ISSQN,
                                            SAT_PIS = prds.SAT_PIS,
                                            SAT_COFINS = prds.SAT_COFINS,
                                            SAT_ALIQUOTA_PIS = prds.SAT_ALIQUOTA_PIS,
                                            SAT_ALIQUOTA_COFINS = prds.SAT_ALIQUOTA_COFINS,
                                            SAT_ALIQUOTA_ICMS = prds.SAT_ALIQUOTA_ICMS,
                                            SAT_NCM = prds.SAT_NCM,
                                            SAT_CFOP = prds.SAT_CFOP,
                                            SAT_ISS_ALIQUOTA = prds.SAT_ISS_ALIQUOTA,
                                            SAT_ISS_COD_SERVICO = prds.SAT_ISS_COD_SERVICO,
                                            SAT_ISS_ITEM_LISTA_SERVICO = prds.SAT_ISS_ITEM_LISTA_SERVICO,
                                            SAT_ISS_TEM_INCENTIVO = prds.SAT_ISS_TEM_INCENTIVO,
                                            SAT_COD_COMBUSTIVEL = prds.SAT_COD_COMBUSTIVEL,
                                            SAT_PROD_SUBSTITUICAO = prds.SAT_PROD_SUBSTITUICAO,
                                            DIAS_VALIDADE = prds.DIAS_VALIDADE,
                                            PRODUTO_IMPORTADO = prds.PRODUTO_IMPORTADO,
                                            CEST = prds.CEST,
                                            PART_NUMBER = prds.PART_NUMBER,
                                            PEDE_DESCR_ADICIONAL = prds.PEDE_DESCR_ADICIONAL,
                                            DESCRICAO_ADICIONAL = prds.DESCRICAO_ADICIONAL,
                                            NFCE_MOD_BASE_CALC = prds.NFCE_MOD_BASE_CALC,
                                            NFE_MOD_BASE_CALC_ST = prds.NFE_MOD_BASE_CALC_ST,
                                            NFE_TIPO_CALCULO_P_V = prds.NFE_TIPO_CALCULO_P_V,
                                            NFE_PREDBC = prds.NFE_PREDBC,
                                            NFE_IPI = prds.NFE_IPI,
                                            NFE_SITUACAO_TRIBUTARIA = prds.NFE_SITUACAO_TRIBUTARIA,
                                            NFE_PIS = prds.NFE_PIS,
                                            NFE_COFINS = prds.NFE_COFINS
                                        });
                                        // All three counters move only for accepted rows.
                                        CONTADOR++;

                                        CONT_LOCAL++;

                                        TOTAL_REGISTROS--;


                                        // A batch is sent once it reaches 400 rows or once the
                                        // countdown hits zero. With 1000 accepted rows, batches go
                                        // at 400, 800 and 1000. If 10 rows are skipped, the
                                        // countdown stops at 10, and the last 190 rows are sent
                                        // after the loop.
                                        if (CONT_LOCAL >= 400 || TOTAL_REGISTROS <= 0)
                                        {
                                            // stopwatch is a form member that is reset before each
                                            // send, so it measures only the latest batch call.
                                            stopwatch.Reset();
                                            stopwatch.Start();

                                            // The helper's returned record replaces prds. Its
                                            // IDENTIFICADOR is the outcome: the same identifier
                                            // means success, and anything else is returned to the
                                            // caller as the result text.
                                            prds = await Helper.InsertListProdutos(PRODUTOS);

                                            if (prds.IDENTIFICADOR != Prds.IDENTIFICADOR)
                                            {
                                                return prds.IDENTIFICADOR;
                                            }

                                            // The batch counter and the list are cleared only
                                            // after a successful send, so an early return leaves
                                            // the unsent rows unused.
                                            CONT_LOCAL = 0;
                                            PRODUTOS.Clear();

                                            stopwatch.Stop();

                                            // Remaining time is estimated from the last batch,
                                            // scaled to the rows left at 400 per batch. For a 2000
                                            // ms batch with NUMERO 1000 and CONTADOR 400,
                                            // 2000*600/400 = 3000 ms gives 3 seconds. The long
                                            // division truncates before the result is divided by
                                            // 1000.0.
                                            TimeSpan ts = TimeSpan.FromSeconds((stopwatch.ElapsedMilliseconds * (NUMERO - CONTADOR) / 400) / 1000.0);
                                            // Only the hours, minutes and seconds components are
                                            // shown, so any whole days in the estimate are dropped
                                            // from the text.
                                            String tempo_restante = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
                                            lbl_info.Text = "Enviando produtos " + CONTADOR.ToString() + " de " + NUMERO.ToString() + " Restam " + tempo_restante;
                                            // The bar tracks accepted rows against the counted
                                            // total, so skipped rows leave it short of the maximum
                                            // until the loop ends.
                                            progressBar_tabela.Value = CONTADOR;
                                        }
                                    }
                                }
                            }
                        }
                        // Sends the rows left over when skipped rows kept the countdown above
                        // zero. No timing estimate is computed for this batch.
                        if (PRODUTOS.Count > 0)
                        {
                            prds = await Helper.InsertListProdutos(PRODUTOS);
                            if (prds.IDENTIFICADOR != Prds.IDENTIFICADOR)
                            {
                                return prds.IDENTIFICADOR;
                            }
                        }


                        // The bar is forced full at the end, even when some rows were skipped.
                        progressBar_tabela.Value = progressBar_tabela.Maximum;
                    }
                    catch (Exception Msg)
                    {
                        // Any exception from conversion, the helper or the controls becomes the
                        // result, as full exception text including the stack trace. Batches
                        // already sent remain in the cloud.
                        ret = Msg.ToString();
                    }
                }
            }
            }
            // An empty string here means either a completed upload or an empty local table.
            return ret;
        }
        /// <summary>
        /// Sends every local sector row to the cloud with one awaited InsertSetor call per row,
        /// after the remote sector table has been cleared. The identifier and store checks match
        /// the product upload, and so does the result convention: "" on success, otherwise a
        /// message, exception text or the identifier returned by the helper.
        /// </summary>
        private async Task<string> Upload_TAB_SETOR()
        {
            String ret = "";
            TAB_SETOR Sets = new TAB_SETOR();
            if (tx_cnpj.Text.Length > 0)
            {
                Sets.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                Sets.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                // Returns before any database work when neither document box is filled.
                return "Falta informar CPF / CNPJ";
            }




            // A non-numeric or zero store text becomes store 1. The length check below still
            // rejects an empty box.
            Int32.TryParse(tx_loja.Text, out int loja);
            if (loja == 0)
            {
                loja = 1;
            }

            Sets.NUMERO_LOJA = loja;

            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }


            // The connection is disposed on every exit from the block, including the early returns
            // inside the try.
            using (OleDbConnection conn = new OleDbConnection(Variaveis_Globais.cria_conexao().ToString()))
            {
            conn.Open();
            OleDbTransaction vTransaction = conn.BeginTransaction();
            OleDbCommand vCommand = new OleDbCommand("select count(*) from TAB_SETOR", conn, vTransaction);

            // The count is used only for the progress bar maximum and the "of N" label text. The
            // loop walks the rows that were actually read.
            int NUMERO = System.Convert.ToInt32(vCommand.ExecuteScalar().ToString());

            vTransaction.Commit();
            // An empty local table skips the remote delete, so the cloud sectors are left as they
            // were and "" is returned.
            if (NUMERO > 0)
            {
                progressBar_tabela.Maximum = NUMERO;

                vTransaction = conn.BeginTransaction();
                vCommand = new OleDbCommand("select * from TAB_SETOR", conn, vTransaction);
                System.Data.DataTable tbl = new System.Data.DataTable();
                OleDbDataAdapter adapter = new OleDbDataAdapter(vCommand);
                adapter.Fill(tbl);


                if (tbl.Rows.Count > 0)
                {
                    try
                    {
                        // The helper must be given the identifier and store before DeleteAllSetor
                        // and InsertSetor are called, since both properties are set only here.
                        DatabaseHelper Helper = new DatabaseHelper();
                        Helper.AUTORIZADO.CPF_CNPJ = Sets.IDENTIFICADOR;
                        Helper.LOJA_SELECIONADA = Sets.NUMERO_LOJA;

                        lbl_info.Text = "Apagando tabela na Nuvem";
                        // Clearing comes first so that the one-by-one inserts rebuild the remote
                        // table. A false result stops the upload before any sector is sent.
                        if (!await Helper.DeleteAllSetor(Sets))
                        {
                            return "Erro ao apagar tabela dos Setores";
                        }

                        // A single record is refilled for each row and then replaced by whatever
                        // InsertSetor returns, so the next row writes its values onto that
                        // returned instance.
                        TAB_SETOR set = new TAB_SETOR();
                        // Starts at 1 so that the label shows a count starting at one. After N
                        // rows the bar value equals N.
                        int CONTADOR = 1;
                        foreach (DataRow row in tbl.Rows)
                        {
                            // The sector number is not guarded. Empty or non-numeric text throws
                            // and ends the whole upload in the outer catch.
                            set.SETOR = Convert.ToInt32(row["SETOR"].ToString());
                            set.NOME_SETOR = row["NOME_SETOR"].ToString();

                            // Any failure reading or converting this column, including an empty
                            // value or a missing column, falls back to 1 instead of aborting the
                            // upload.
                            try
                            {
                                set.MOSTRA_PRODUTO_P_VENDA = Convert.ToInt32(row["MOSTRA_PRODUTO_P_VENDA"].ToString());
                            }
                            catch
                            {
                                set.MOSTRA_PRODUTO_P_VENDA = 1;
                            }



                            // Each sector is its own awaited round trip, with no batching as the
                            // product upload has.
                            set = await Helper.InsertSetor(set);
                            // A returned identifier that differs from the requested one is passed
                            // back as the result, which stops the upload after the sectors already
                            // sent.
                            if (set.IDENTIFICADOR != Sets.IDENTIFICADOR)
                            {
                                return set.IDENTIFICADOR;
                            }
                            lbl_info.Text = "Enviando Setor " + CONTADOR.ToString() + " de " + NUMERO.ToString();
                            // The bar is set to the current count before the counter increments.
                            // For example, the third row sets the value to 3 and leaves CONTADOR
                            // at 4.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    catch (Exception Msg)
                    {
                        // The exception text, including the stack trace, becomes the result, and
                        // the sectors sent before the failure remain in the cloud.
                        ret = Msg.ToString();
                    }
                }
            }
            }
            // An empty string here means either that all sectors were sent or that the local table
            // was empty.
            return ret;
        }



    }

}
