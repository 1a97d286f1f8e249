/*
 * These methods replace four local tables (products, sectors, sizes and clients) with rows fetched
 * through DatabaseHelper, and write them over an OLE DB connection built from
 * Variaveis_Globais.cria_conexao. Each one takes the customer identifier from tx_cnpj, or else
 * tx_cpf, keeping digits only, and a store number from tx_loja, and sets both on a new
 * DatabaseHelper. It then fetches the rows and checks that the first row's IDENTIFICADOR equals
 * that identifier. Next it deletes the local table in a committed transaction and inserts each row
 * in its own transaction, updating lbl_info and progressBar_tabela as it goes. The result is an
 * empty string on success or when there is nothing to import, a Portuguese message for missing
 * input or a mismatched identifier, or the text of the exception that stopped the import.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using quaroNix.Models;
using System.Threading.Tasks;
using quaroNix.Helpers;
using System.Windows;

namespace quaroNix {
    public partial class Form_ISatMobile : Form {


        #region downloads
        /// <summary>
        /// Fetches products in pages of at most 400 rows, using the count from GetCountProdutos to
        /// drive the loop, and inserts every page into Tab_Produtos. Because the delete is
        /// committed before any insert, an error partway through leaves the local table holding
        /// only the rows inserted up to that point.
        /// </summary>
        private async Task<string> Download_TAB_PRODUTOS() {
            string ret = "";
            var prods = new TAB_PRODUTOS();
            // CNPJ takes priority: when both boxes are filled, the CPF is ignored.
            // retira_so_numericos removes punctuation, so the later comparison with IDENTIFICADOR
            // uses digits only.
            if (tx_cnpj.Text.Length > 0)
                prods.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                prods.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";
            // TryParse leaves 0 when the text is not a number, and 0 is mapped to store 1. Empty
            // text still returns "Falta Loja" below, so this default only applies to text that is
            // non-empty but not a positive number.
            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            prods.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
                return "Falta Loja";
            var constr = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(constr.ToString());
            try {
                var Helper = new DatabaseHelper();
                // The helper carries the identifier and store for its remote calls, so both must
                // be set before GetCountProdutos and GetAllProdutosPaginado run.
                Helper.AUTORIZADO.CPF_CNPJ = prods.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = prods.NUMERO_LOJA;
                OleDbTransaction trans;
                OleDbCommand qry;
                List<TAB_PRODUTOS> list = new List<TAB_PRODUTOS>();
                // verifica total registros
                int TOTAL_REGISTROS = await Helper.GetCountProdutos();
                // TT keeps the original total for the progress text, because TOTAL_REGISTROS is
                // counted down as pages are consumed.
                int TT = TOTAL_REGISTROS;
                lbl_info.Text = "Baixando Produtos";
                // Returning here with zero products happens before the connection is opened and
                // before the delete, so the existing local products are kept.
                if (TOTAL_REGISTROS == 0) return ret;
                progressBar_tabela.Maximum = TOTAL_REGISTROS;
                int OFFSET = 0;
                // FETCH is the page size. It shrinks to the remainder on the last page.
                int FETCH = 400;
                int CONTADOR = 1;
                conn.Open();
                // The delete runs and commits on its own, before any download page is requested.
                trans = conn.BeginTransaction();
                qry = new OleDbCommand("delete from Tab_Produtos", conn, trans);
                qry.ExecuteNonQuery();
                trans.Commit();

                // Trace with 1000 products: page 1 has offset 0 and fetch 400, leaving 600. Page 2
                // has offset 400 and fetch 400, leaving 200. Page 3 drops FETCH to 200 at offset
                // 800, and subtracting 200 brings the total to 0, which ends the loop.
                while (TOTAL_REGISTROS > 0) {
                    // PEDE_REL_CAIXA is used here only to carry the SQL_FETCH and SQL_OFFSET
                    // paging values to GetAllProdutosPaginado.
                    var limit = new PEDE_REL_CAIXA();
                    if (TOTAL_REGISTROS < FETCH)
                        FETCH = TOTAL_REGISTROS;
                    limit.SQL_FETCH = FETCH;
                    limit.SQL_OFFSET = OFFSET;
                    list = await Helper.GetAllProdutosPaginado(limit);
                    // Each page is checked against the requested identifier by looking at its
                    // first row only. A mismatch stops the whole import, and the rows from earlier
                    // pages stay in the table.
                    if (list[0].IDENTIFICADOR != prods.IDENTIFICADOR)
                        return "Erro ao obter a tabela de produtos";
                    if (list.Count > 0) {
                        foreach (TAB_PRODUTOS p in list) {
                            // Any FORNECEDOR that Convert.ToInt32 rejects, such as non-numeric
                            // text or a value out of int range, is replaced with "0". This lets
                            // the conversion at the FORNECEDOR parameter below succeed instead of
                            // aborting the row.
                            try {
                                var fornec = Convert.ToInt32(p.FORNECEDOR);
                            } catch {
                                p.FORNECEDOR = "0";
                            }
                            // Each product is committed in its own transaction, so rows already
                            // inserted survive a failure on a later row.
                            trans = conn.BeginTransaction();
                            // OleDbCommand binds parameters by position, not by name. The
                            // AddWithValue calls below must therefore follow the exact order of
                            // the column list in this statement.
                            qry = new OleDbCommand(@"insert into Tab_Produtos (CODIGO,SETOR,DESCRICAO,UNITARIO,CUSTO,TIPO_UNIDADE,FORNECEDOR,QTE_ESTOQUE,QTE_VENDA_DIA,FAT_PROD_DIA,TRES_DIGITOS,INCIDE_DESC_ACR,PEGA_BALANCA,COMISSAO,EST_MINIMO,FAB_PROPRIA,IMPOSTO_ICMS,IMPOSTO_TOTAL,DATA_VALIDADE,COR,TAMANHO,FAMILIA,ATIVO,INFORMAR_PRECO,VENDE_SEM_ESTOQUE,COMANDA,LISTA_NA_COMANDA,SAT_PRODUTO_E_SERVICO,SAT_PRODUTO_E_COMBUSTIVEL,SAT_SITUACAO_TRIBUTARIA,SAT_ORIGEM,SAT_ISSQN,SAT_PIS,SAT_COFINS,SAT_ALIQUOTA_PIS,SAT_ALIQUOTA_COFINS,SAT_ALIQUOTA_ICMS,SAT_NCM,SAT_CFOP,SAT_ISS_ALIQUOTA,SAT_ISS_COD_SERVICO,SAT_ISS_ITEM_LISTA_SERVICO,SAT_ISS_TEM_INCENTIVO,SAT_COD_COMBUSTIVEL,SAT_PROD_SUBSTITUICAO,DIAS_VALIDADE,PRODUTO_IMPORTADO,CEST,PART_NUMBER,PEDE_DESCR_ADICIONAL,DESCRICAO_ADICIONAL,NFCE_MOD_BASE_CALC,NFE_MOD_BASE_CALC_ST,NFE_TIPO_CALCULO_P_V,NFE_IPI,NFE_SITUACAO_TRIBUTARIA,NFE_PIS,NFE_COFINS,NFE_PREDBC)values(:CODIGO,:SETOR,:DESCRICAO,:UNITARIO,:CUSTO,:TIPO_UNIDADE,:FORNECEDOR,:QTE_ESTOQUE,:QTE_VENDA_DIA,:FAT_PROD_DIA,:TRES_DIGITOS,:INCIDE_DESC_ACR,:PEGA_BALANCA,:COMISSAO,:EST_MINIMO,:FAB_PROPRIA,:IMPOSTO_ICMS,:IMPOSTO_TOTAL,:DATA_VALIDADE,:COR,:TAMANHO,:FAMILIA,:ATIVO,:INFORMAR_PRECO,:VENDE_SEM_ESTOQUE,:COMANDA,:LISTA_NA_COMANDA,:SAT_PRODUTO_E_SERVICO,:SAT_PRODUTO_E_COMBUSTIVEL,:SAT_SITUACAO_TRIBUTARIA,:SAT_ORIGEM,:SAT_ISSQN,:SAT_PIS,:SAT_COFINS,:SAT_ALIQUOTA_PIS,:SAT_ALIQUOTA_COFINS,:SAT_ALIQUOTA_ICMS,:SAT_NCM,:SAT_CFOP,:SAT_ISS_ALIQUOTA,:SAT_ISS_COD_SERVICO,:SAT_ISS_ITEM_LISTA_SERVICO,:SAT_ISS_TEM_INCENTIVO,:SAT_COD_COMBUSTIVEL,:SAT_PROD_SUBSTITUICAO,:DIAS_VALIDADE,:PRODUTO_IMPORTADO,:CEST,:PART_NUMBER,:PEDE_DESCR_ADICIONAL,:DESCRICAO_ADICIONAL,:NFCE_MOD_BASE_CALC,:NFE_MOD_BASE_CALC_ST,:NFE_TIPO_CALCULO_P_V,:NFE_IPI,:NFE_SITUACAO_TRIBUTARIA,:NFE_PIS,:NFE_COFINS,:NFE_PREDBC) ", conn, trans);
                            try {
                                qry.Parameters.AddWithValue("CODIGO", p.CODIGO);
                                qry.Parameters.AddWithValue("SETOR", p.SETOR);
                                qry.Parameters.AddWithValue("DESCRICAO", p.DESCRICAO);
                                qry.Parameters.AddWithValue("UNITARIO", p.UNITARIO);
                                qry.Parameters.AddWithValue("CUSTO", p.CUSTO);
                                qry.Parameters.AddWithValue("TIPO_UNIDADE", p.TIPO_UNIDADE);
                                // This conversion cannot fail here, because the earlier check has
                                // already replaced any unconvertible FORNECEDOR with "0".
                                qry.Parameters.AddWithValue("FORNECEDOR", Convert.ToInt32(p.FORNECEDOR));
                                qry.Parameters.AddWithValue("QTE_ESTOQUE", p.QTE_ESTOQUE);
                                qry.Parameters.AddWithValue("QTE_VENDA_DIA", p.QTE_VENDA_DIA);
                                qry.Parameters.AddWithValue("FAT_PROD_DIA", p.FAT_PROD_DIA);
                                qry.Parameters.AddWithValue("TRES_DIGITOS", p.TRES_DIGITOS);
                                qry.Parameters.AddWithValue("INCIDE_DESC_ACR", p.INCIDE_DESC_ACR);
                                qry.Parameters.AddWithValue("PEGA_BALANCA", p.PEGA_BALANCA);
                                qry.Parameters.AddWithValue("COMISSAO", p.COMISSAO);
                                qry.Parameters.AddWithValue("EST_MINIMO", p.EST_MINIMO);
                                qry.Parameters.AddWithValue("FAB_PROPRIA", p.FAB_PROPRIA);
                                qry.Parameters.AddWithValue("IMPOSTO_ICMS", p.IMPOSTO_ICMS);
                                qry.Parameters.AddWithValue("IMPOSTO_TOTAL", p.IMPOSTO_TOTAL);
                                qry.Parameters.AddWithValue("DATA_VALIDADE", p.DATA_VALIDADE);
                                qry.Parameters.AddWithValue("COR", p.COR);
                                qry.Parameters.AddWithValue("TAMANHO", p.TAMANHO);
                                qry.Parameters.AddWithValue("FAMILIA", p.FAMILIA);
                                qry.Parameters.AddWithValue("ATIVO", p.ATIVO);
                                qry.Parameters.AddWithValue("INFORMAR_PRECO", p.INFORMAR_PRECO);
                                qry.Parameters.AddWithValue("VENDE_SEM_ESTOQUE", p.VENDE_SEM_ESTOQUE);
                                qry.Parameters.AddWithValue("COMANDA", p.COMANDA);
                                qry.Parameters.AddWithValue("LISTA_NA_COMANDA", p.LISTA_NA_COMANDA);
                                qry.Parameters.AddWithValue("SAT_PRODUTO_E_SERVICO", p.SAT_PRODUTO_E_SERVICO);
                                qry.Parameters.AddWithValue("SAT_PRODUTO_E_COMBUSTIVEL", p.SAT_PRODUTO_E_COMBUSTIVEL);
                                qry.Parameters.AddWithValue("SAT_SITUACAO_TRIBUTARIA", p.SAT_SITUACAO_TRIBUTARIA);
                                qry.Parameters.AddWithValue("SAT_ORIGEM", p.SAT_ORIGEM);
                                qry.Parameters.AddWithValue("SAT_ISSQN", p.SAT_ISSQN);
                                qry.Parameters.AddWithValue("SAT_PIS", p.SAT_PIS);
                                qry.Parameters.AddWithValue("SAT_COFINS", p.SAT_COFINS);
                                qry.Parameters.AddWithValue("SAT_ALIQUOTA_PIS", p.SAT_ALIQUOTA_PIS);
                                qry.Parameters.AddWithValue("SAT_ALIQUOTA_COFINS", p.SAT_ALIQUOTA_COFINS);
                                qry.Parameters.AddWithValue("SAT_ALIQUOTA_ICMS", p.SAT_ALIQUOTA_ICMS);
                                qry.Parameters.AddWithValue("SAT_NCM", p.SAT_NCM);
                                qry.Parameters.AddWithValue("SAT_CFOP", p.SAT_CFOP);
                                qry.Parameters.AddWithValue("SAT_ISS_ALIQUOTA", p.SAT_ISS_ALIQUOTA);
                                qry.Parameters.AddWithValue("SAT_ISS_COD_SERVICO", p.SAT_ISS_COD_SERVICO);
                                qry.Parameters.AddWithValue("SAT_ISS_ITEM_LISTA_SERVICO", p.SAT_ISS_ITEM_LISTA_SERVICO);
                                qry.Parameters.AddWithValue("SAT_ISS_TEM_INCENTIVO", p.SAT_ISS_TEM_INCENTIVO);
                                qry.Parameters.AddWithValue("SAT_COD_COMBUSTIVEL", p.SAT_COD_COMBUSTIVEL);
                                qry.Parameters.AddWithValue("SAT_PROD_SUBSTITUICAO", p.SAT_PROD_SUBSTITUICAO);
                                qry.Parameters.AddWithValue("DIAS_VALIDADE", p.DIAS_VALIDADE);
                                qry.Parameters.AddWithValue("PRODUTO_IMPORTADO", p.PRODUTO_IMPORTADO);
                                qry.Parameters.AddWithValue("CEST", p.CEST);
                                qry.Parameters.AddWithValue("PART_NUMBER", p.PART_NUMBER);
                                qry.Parameters.AddWithValue("PEDE_DESCR_ADICIONAL", p.PEDE_DESCR_ADICIONAL);
                                qry.Parameters.AddWithValue("DESCRICAO_ADICIONAL", p.DESCRICAO_ADICIONAL);
                                qry.Parameters.AddWithValue("NFCE_MOD_BASE_CALC", p.NFCE_MOD_BASE_CALC);
                                qry.Parameters.AddWithValue("NFE_MOD_BASE_CALC_ST", p.NFE_MOD_BASE_CALC_ST);
                                qry.Parameters.AddWithValue("NFE_TIPO_CALCULO_P_V", p.NFE_TIPO_CALCULO_P_V);
                                qry.Parameters.AddWithValue("NFE_IPI", p.NFE_IPI);
                                qry.Parameters.AddWithValue("NFE_SITUACAO_TRIBUTARIA", p.NFE_SITUACAO_TRIBUTARIA);
                                qry.Parameters.AddWithValue("NFE_PIS", p.NFE_PIS);
                                qry.Parameters.AddWithValue("NFE_COFINS", p.NFE_COFINS);
                                qry.Parameters.AddWithValue("NFE_PREDBC", p.NFE_PREDBC);
                                qry.ExecuteNonQuery();
                                trans.Commit();
                            } catch (Exception ex) {
                                // The rollback undoes only the current row. The break leaves only
                                // this page's foreach; the outer while goes on to fetch and insert
                                // the next pages, and ret keeps this error text unless a later
                                // error replaces it.
                                trans.Rollback();
                                ret = ex.ToString();
                                break;
                            }
                            // The label shows the running count against the original total, for
                            // example "Importando produtos 401 de 1000" for the first row of page
                            // 2.
                            lbl_info.Text = "Importando produtos " + CONTADOR.ToString() + " de " + TT.ToString();
                            // The post-increment sets the bar to the current row number and then
                            // advances the counter. CONTADOR is not reset between pages, so the
                            // bar runs from 1 to the total.
                            progressBar_tabela.Value = CONTADOR++;
                        }
                    }
                    // The offset moves forward by the size of the page just requested, which is
                    // also the number of rows skipped on the next call.
                    OFFSET += FETCH;
                    if (TOTAL_REGISTROS >= FETCH)
                        TOTAL_REGISTROS -= FETCH;
                }
            } catch (Exception ex) {
                // Errors thrown outside the per-row try, such as from opening the connection, the
                // delete or a page fetch, end the whole download with the exception text.
                ret = ex.ToString();
            }
            // Close is called on both the success and the caught-exception paths that reach here.
            conn.Close();
            return ret;
        }


        /// <summary>
        /// Downloads all sectors in one call to GetAllSetor and rewrites TAB_SETOR with SETOR,
        /// NOME_SETOR and MOSTRA_PRODUTO_P_VENDA for each row.
        /// </summary>
        private async Task<string> Download_TAB_SETOR() {
            string ret = "";
            var setores = new TAB_SETOR();
            // Same identifier rule as the products download: the CNPJ box wins, then the CPF box,
            // digits only.
            if (tx_cnpj.Text.Length > 0)
                setores.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                setores.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";
            // A non-numeric or zero store becomes 1, and empty text still returns "Falta Loja".
            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            setores.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
                return "Falta Loja";
            var constr = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(constr.ToString());
            try {
                var Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = setores.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = setores.NUMERO_LOJA;
                OleDbTransaction trans;
                OleDbCommand qry;
                List<TAB_SETOR> list = new List<TAB_SETOR>();
                lbl_info.Text = "Baixando Setores";
                // The list is fetched before the connection is opened. An empty result therefore
                // returns with the local TAB_SETOR left untouched.
                list = await Helper.GetAllSetor();
                if (list.Count == 0) return ret;
                // Only the first row's identifier is compared with the requested one before the
                // local table is cleared.
                if (list[0].IDENTIFICADOR != setores.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos Setores";
                conn.Open();
                trans = conn.BeginTransaction();
                // The delete is committed before the inserts start. A failing insert leaves the
                // table holding just the sectors inserted before it.
                qry = new OleDbCommand("delete from TAB_SETOR", conn, trans);
                qry.ExecuteNonQuery();
                trans.Commit();
                if (list.Count > 0) {
                    // The bar maximum equals the number of sectors, and cont runs from 1 to that
                    // count.
                    progressBar_tabela.Maximum = list.Count;
                    int cont = 1;
                    foreach (TAB_SETOR x in list) {
                        trans = conn.BeginTransaction();
                        // Parameters are positional, so SETOR, NOME_SETOR and
                        // MOSTRA_PRODUTO_P_VENDA must be added in the column order used here.
                        qry = new OleDbCommand(@"insert into TAB_SETOR (SETOR,NOME_SETOR,MOSTRA_PRODUTO_P_VENDA) values(:SETOR,:NOME_SETOR,:MOSTRA_PRODUTO_P_VENDA)", conn, trans);
                        try {
                            qry.Parameters.AddWithValue("SETOR", x.SETOR);
                            qry.Parameters.AddWithValue("NOME_SETOR", x.NOME_SETOR);
                            qry.Parameters.AddWithValue("MOSTRA_PRODUTO_P_VENDA", x.MOSTRA_PRODUTO_P_VENDA);
                            qry.ExecuteNonQuery();
                            trans.Commit();
                        } catch (Exception ex) {
                            // Only the failing row is rolled back. The break ends the loop, and
                            // the exception text becomes the result.
                            trans.Rollback();
                            ret = ex.ToString();
                            break;
                        }
                        lbl_info.Text = "Importando Setor " + cont.ToString();
                        progressBar_tabela.Value = cont++;
                    }
                }
            } catch (Exception ex) {
                ret = ex.ToString();
            }
            conn.Close();
            return ret;
        }


        /// <summary>
        /// Downloads all sizes in one call to GetAllTamanhos and rewrites TAB_TAMANHOS, inserting
        /// only the TAMANHOS value of each row.
        /// </summary>
        private async Task<string> Download_TAB_TAMANHOS() {
            string ret = "";
            var tamanhos = new TAB_TAMANHOS();
            // Same identifier rule: the CNPJ box wins, then the CPF box, digits only.
            if (tx_cnpj.Text.Length > 0)
                tamanhos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                tamanhos.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";
            // A non-numeric or zero store becomes 1, and empty text returns "Falta Loja".
            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            tamanhos.NUMERO_LOJA = loja;
            if (tx_loja.Text.Length == 0)
                return "Falta Loja";
            var constr = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(constr.ToString());
            try {
                var Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = tamanhos.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = tamanhos.NUMERO_LOJA;
                OleDbTransaction trans;
                OleDbCommand qry;
                List<TAB_TAMANHOS> list = new List<TAB_TAMANHOS>();
                lbl_info.Text = "Baixando Tamanhos";
                // An empty result returns before the connection is opened, so the existing local
                // sizes are kept.
                list = await Helper.GetAllTamanhos();
                if (list.Count == 0) return ret;
                // Only the first row's identifier is checked against the requested one.
                if (list[0].IDENTIFICADOR != tamanhos.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos Tamanhos";
                conn.Open();
                trans = conn.BeginTransaction();
                // The delete is committed on its own before the inserts, as in the other
                // downloads.
                qry = new OleDbCommand("delete from TAB_TAMANHOS", conn, trans);
                qry.ExecuteNonQuery();
                trans.Commit();
                if (list.Count > 0) {
                    progressBar_tabela.Maximum = list.Count;
                    int cont = 1;
                    foreach (TAB_TAMANHOS x in list) {
                        trans = conn.BeginTransaction();
                        // Each size is inserted and committed in its own transaction.
                        qry = new OleDbCommand(@"insert into TAB_TAMANHOS (TAMANHOS) values(:TAMANHOS)", conn, trans);
                        try {
                            qry.Parameters.AddWithValue("TAMANHOS", x.TAMANHOS);
                            qry.ExecuteNonQuery();
                            trans.Commit();
                        } catch (Exception ex) {
                            // On an insert error, that row is rolled back, the loop stops, and the
                            // exception text is returned.
                            trans.Rollback();
                            ret = ex.ToString();
                            break;
                        }
                        lbl_info.Text = "Importando Tamanhos " + cont.ToString();
                        progressBar_tabela.Value = cont++;
                    }
                }
            } catch (Exception ex) {
                ret = ex.ToString();
            }
            conn.Close();
            return ret;
        }


        /// <summary>
        /// Downloads clients with GetAllClienteAvulso and maps each TAB_CLIENTES_AVULSOS row into
        /// the wider TAB_CLIENTE layout. It splits CPF_CNPJ by length, translates
        /// TIPO_CONTRIBUINTE, copies the main address into the delivery fields, and fills the
        /// remaining columns with fixed values.
        /// </summary>
        private async Task<string> Download_TAB_CLIENTES() {
            string ret = "";
            var clientes = new TAB_CLIENTES_AVULSOS();
            if (tx_cnpj.Text.Length > 0)
                clientes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            else if (tx_cpf.Text.Length > 0)
                clientes.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";
            // The store number is parsed and defaulted as in the other downloads, but it is not
            // passed to the helper. Clients are requested with LOJA_SELECIONADA set to 0.
            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            if (tx_loja.Text.Length == 0)
                return "Falta Loja";
            var constr = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(constr.ToString());
            try {
                var Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = clientes.IDENTIFICADOR;
                // Store 0 is sent for clients, whatever value tx_loja holds.
                Helper.LOJA_SELECIONADA = 0;
                OleDbTransaction trans;
                OleDbCommand qry;
                List<TAB_CLIENTES_AVULSOS> list = new List<TAB_CLIENTES_AVULSOS>();
                lbl_info.Text = "Baixando Clientes";
                list = await Helper.GetAllClienteAvulso();
                // An empty client list returns before the delete, so the existing local clients
                // are kept.
                if (list.Count == 0) return ret;
                if (list[0].IDENTIFICADOR != clientes.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos clientes";
                conn.Open();
                trans = conn.BeginTransaction();
                // The local table is TAB_CLIENTE, while the fetched rows are TAB_CLIENTES_AVULSOS.
                // The delete is committed before any insert.
                qry = new OleDbCommand("delete from TAB_CLIENTE", conn, trans);
                qry.ExecuteNonQuery();
                trans.Commit();
                if (list.Count > 0) {
                    // The maximum is one above the number of clients, while cont stops at
                    // list.Count.
                    progressBar_tabela.Maximum = list.Count + 1;
                    int cont = 1;
                    foreach (TAB_CLIENTES_AVULSOS x in list) {
                        trans = conn.BeginTransaction();
                        // Positional binding applies here too: every branch below must add exactly
                        // one value per column, in the column order of this statement.
                        qry = new OleDbCommand(@"INSERT into TAB_CLIENTE (RAZAO_SOCIAL,CPF,CNPJ,IE,IM,TIPO_CONTRIBUINTE,CONSUMIDOR_FINAL,RUA,NUMERO,COMPLEMENTO,BAIRRO,CIDADE,ESTADO,CEP,CODIGO_MUNICIPIO,RUA_ENTREGA,NUMERO_ENTREGA,COMPLEMENTO_ENTREGA,BAIRRO_ENTREGA,CIDADE_ENTREGA,ESTADO_ENTREGA,CEP_ENTREGA,CODIGO_MUNICIPIO_ENTREGA,TELEFONE_ENTREGA,CELULAR_ENTREGA,TELEFONE,FAX,CONTATO,EMAIL,EMAIL2,DATA_CADASTRO,DATA_ULTIMA_COMPRA,DATA_ANIVERSARIO,LIMITE_CREDITO,DEBITO,CREDITO,COMENTARIOS)VALUES(:RAZAO_SOCIAL,:CPF,:CNPJ,:IE,:IM,:TIPO_CONTRIBUINTE,:CONSUMIDOR_FINAL,:RUA,:NUMERO,:COMPLEMENTO,:BAIRRO,:CIDADE,:ESTADO,:CEP,:CODIGO_MUNICIPIO,:RUA_ENTREGA,:NUMERO_ENTREGA,:COMPLEMENTO_ENTREGA,:BAIRRO_ENTREGA,:CIDADE_ENTREGA,:ESTADO_ENTREGA,:CEP_ENTREGA,:CODIGO_MUNICIPIO_ENTREGA,:TELEFONE_ENTREGA,:CELULAR_ENTREGA,:TELEFONE,:FAX,:CONTATO,:EMAIL,:EMAIL2,:DATA_CADASTRO,:DATA_ULTIMA_COMPRA,:DATA_ANIVERSARIO,:LIMITE_CREDITO,:DEBITO,:CREDITO,:COMENTARIOS)", conn, trans);
                        try {
                            // Trim is called on NOME and the other text fields, so a null in any
                            // of them throws. That exception is caught by the per-row handler and
                            // stops the import at that client.
                            qry.Parameters.AddWithValue("RAZAO_SOCIAL", x.NOME.Trim());
                            // The document number is classified by its trimmed length: 11
                            // characters goes to CPF, 14 to CNPJ, and any other length leaves both
                            // empty. For example, a 14-character value gives CPF "" and CNPJ equal
                            // to that value.
                            if (x.CPF_CNPJ.Trim().Length == 11) {
                                qry.Parameters.AddWithValue("CPF", x.CPF_CNPJ.Trim());
                                qry.Parameters.AddWithValue("CNPJ", "");
                            } else if (x.CPF_CNPJ.Trim().Length == 14) {
                                qry.Parameters.AddWithValue("CPF", "");
                                qry.Parameters.AddWithValue("CNPJ", x.CPF_CNPJ.Trim());
                            } else {
                                // CNPJ is added before CPF in this branch, unlike the column
                                // order. Both values are empty strings, so the positional binding
                                // stores the same result either way.
                                qry.Parameters.AddWithValue("CNPJ", "");
                                qry.Parameters.AddWithValue("CPF", "");
                            }

                            qry.Parameters.AddWithValue("IE", x.IE.Trim());
                            // IM is always stored empty.
                            qry.Parameters.AddWithValue("IM", "");
                            try {
                                // The source code is translated: 0 becomes 1, 1 becomes 2, and any
                                // other number becomes 9. Text that Convert.ToInt32 rejects falls
                                // into the catch and is stored as 1.
                                switch (Convert.ToInt32(x.TIPO_CONTRIBUINTE)) {
                                    case 0:
                                        qry.Parameters.AddWithValue("TIPO_CONTRIBUINTE", 1);
                                        break;
                                    case 1:
                                        qry.Parameters.AddWithValue("TIPO_CONTRIBUINTE", 2);
                                        break;
                                    default:
                                        qry.Parameters.AddWithValue("TIPO_CONTRIBUINTE", 9);
                                        break;
                                }

                            } catch {
                                qry.Parameters.AddWithValue("TIPO_CONTRIBUINTE", 1);
                            }
                            qry.Parameters.AddWithValue("CONSUMIDOR_FINAL", x.CONSUMIDOR_FINAL);
                            qry.Parameters.AddWithValue("RUA", x.RUA.Trim());
                            qry.Parameters.AddWithValue("NUMERO", x.NUMERO.Trim());
                            qry.Parameters.AddWithValue("COMPLEMENTO", x.COMPLEMENTO.Trim());
                            qry.Parameters.AddWithValue("BAIRRO", x.BAIRRO.Trim());
                            qry.Parameters.AddWithValue("CIDADE", x.CIDADE.Trim());
                            qry.Parameters.AddWithValue("ESTADO", x.ESTADO.Trim());
                            // CEP is stored untrimmed here, while CEP_ENTREGA below is trimmed.
                            qry.Parameters.AddWithValue("CEP", x.CEP);
                            try {
                                // A municipality code that does not convert to int is stored as 0
                                // instead of failing the row.
                                int CODIGO_MUNICIPIO = Convert.ToInt32(x.CODIGO_MUNICIPIO);
                                qry.Parameters.AddWithValue("CODIGO_MUNICIPIO", CODIGO_MUNICIPIO);
                            } catch {
                                qry.Parameters.AddWithValue("CODIGO_MUNICIPIO", 0);
                            };
                            // The delivery address columns are filled from the same main-address
                            // fields of the source row.
                            qry.Parameters.AddWithValue("RUA_ENTREGA", x.RUA.Trim());
                            qry.Parameters.AddWithValue("NUMERO_ENTREGA", x.NUMERO.Trim());
                            qry.Parameters.AddWithValue("COMPLEMENTO_ENTREGA", x.COMPLEMENTO.Trim());
                            qry.Parameters.AddWithValue("BAIRRO_ENTREGA", x.BAIRRO.Trim());
                            qry.Parameters.AddWithValue("CIDADE_ENTREGA", x.CIDADE.Trim());
                            qry.Parameters.AddWithValue("ESTADO_ENTREGA", x.ESTADO.Trim());
                            qry.Parameters.AddWithValue("CEP_ENTREGA", x.CEP.Trim());
                            try {
                                // Same conversion as the main municipality code, with 0 as the
                                // fallback, so both codes always agree.
                                qry.Parameters.AddWithValue("CODIGO_MUNICIPIO_ENTREGA", Convert.ToInt32(x.CODIGO_MUNICIPIO.Trim()));
                            } catch {
                                qry.Parameters.AddWithValue("CODIGO_MUNICIPIO_ENTREGA", 0);
                            }
                            // The single TELEFONE value, reduced to digits, fills
                            // TELEFONE_ENTREGA, CELULAR_ENTREGA and TELEFONE.
                            qry.Parameters.AddWithValue("TELEFONE_ENTREGA", Class_Rotinas.retira_so_numericos(x.TELEFONE.Trim()));
                            qry.Parameters.AddWithValue("CELULAR_ENTREGA", Class_Rotinas.retira_so_numericos(x.TELEFONE.Trim()));
                            qry.Parameters.AddWithValue("TELEFONE", Class_Rotinas.retira_so_numericos(x.TELEFONE.Trim()));
                            qry.Parameters.AddWithValue("FAX", "");
                            qry.Parameters.AddWithValue("CONTATO", "");
                            qry.Parameters.AddWithValue("EMAIL", x.EMAIL.Trim());
                            // EMAIL2 repeats the single EMAIL value.
                            qry.Parameters.AddWithValue("EMAIL2", x.EMAIL.Trim());
                            // DATA_CADASTRO, DATA_ULTIMA_COMPRA and DATA_ANIVERSARIO all receive
                            // the moment of import.
                            qry.Parameters.AddWithValue("DATA_CADASTRO", DateTime.Now);
                            qry.Parameters.AddWithValue("DATA_ULTIMA_COMPRA", DateTime.Now);
                            qry.Parameters.AddWithValue("DATA_ANIVERSARIO", DateTime.Now);
                            // Credit limit, debit and credit start at zero for every imported
                            // client.
                            qry.Parameters.AddWithValue("LIMITE_CREDITO", 0);
                            qry.Parameters.AddWithValue("DEBITO", 0);
                            qry.Parameters.AddWithValue("CREDITO", 0);
                            qry.Parameters.AddWithValue("COMENTARIOS", "");

                            qry.ExecuteNonQuery();
                            trans.Commit();

                        } catch (Exception ex) {
                            // A failing client is rolled back and ends the loop. Clients committed
                            // before it remain in the table.
                            trans.Rollback();
                            ret = ex.ToString();
                            break;
                        }
                        lbl_info.Text = "Importando Clientes " + cont.ToString();
                        // cont goes from 1 to the number of clients imported.
                        progressBar_tabela.Value = cont++;
                    }
                }
            } catch (Exception ex) {
                ret = ex.ToString();
            }
            // The connection is closed after both normal completion and a caught exception.
            conn.Close();
            return ret;
        }


        #endregion
    }
}
