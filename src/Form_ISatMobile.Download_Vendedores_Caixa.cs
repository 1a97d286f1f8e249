/*
 * Refreshes four local tables (unit types, sellers, cash log and sold-product log) with rows
 * fetched for one CPF/CNPJ and store number, writing them through an OleDb connection. Each method
 * reads the identifier and store from the form's text boxes and sets them on a new DatabaseHelper.
 * It then fetches rows and checks that the first row carries the same identifier. After that it
 * empties the local table and inserts the rows one transaction per row, while updating lbl_info
 * and progressBar_tabela. The two log methods fetch in pages of 400 sized by a prior count. Each
 * returns an empty string when it succeeds or when there is nothing to fetch, and otherwise a
 * message or the caught exception's text.
 */
using quaroNix.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Replaces the local TAB_TIPO_UNIDADE rows with the unit list from
        /// DatabaseHelper.GetAllTipoUnidade. An empty string means success or no remote rows; any
        /// other value is a validation message or exception text.
        /// </summary>
        private async Task<string> Download_TAB_TIPO_UNIDADE()
        {
            // Stays empty unless an insert or the outer catch records an error, so the caller can
            // treat "" as success.
            string ret = "";
            Models.TAB_TIPO_UNIDADE unidades = new Models.TAB_TIPO_UNIDADE();

            //usa o CNPJ preferencialmente, se nao tiver usa o CPF
            if (tx_cnpj.Text.Length > 0)
            {
                // Only the digits of the typed CNPJ are kept, so a masked value and a bare one
                // give the same identifier that is later compared with the fetched rows.
                unidades.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                unidades.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            int loja;
            // A failed parse leaves loja at 0, so text such as "abc" or "0" falls back to store 1.
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            unidades.NUMERO_LOJA = loja;

            // This runs after the fallback above, so an empty box is still rejected even though it
            // has already been mapped to store 1.
            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            // The connection is created here but only opened after the fetch and identifier check
            // pass, so those early returns never touch the local table.
            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexao.ToString());
            try
            {
                // The helper's filter comes only from these two properties; both must be set
                // before the Get call for the fetch to target this identifier and store.
                DatabaseHelper DBHelper = new DatabaseHelper();
                DBHelper.AUTORIZADO.CPF_CNPJ = unidades.IDENTIFICADOR;
                DBHelper.LOJA_SELECIONADA = unidades.NUMERO_LOJA;

                OleDbTransaction tr;
                OleDbCommand cmd;
                List<Models.TAB_TIPO_UNIDADE> selectedItems = new List<Models.TAB_TIPO_UNIDADE>();

                lbl_info.Text = "Baixando Unidades";
                selectedItems = await DBHelper.GetAllTipoUnidade();

                // No remote rows returns success without deleting anything, so the existing local
                // units are kept.
                if (selectedItems.Count==0)
                {
                    return ret;
                }

                // Only the first row is compared. A mismatch returns before the delete, which
                // leaves the local table untouched when the server answered for another
                // identifier.
                if (selectedItems[0].IDENTIFICADOR != unidades.IDENTIFICADOR)
                {
                    return "Erro ao obter a tabela dos Tipos Unidade";
                }

                
                // The delete is committed in its own transaction before any insert. A later insert
                // failure therefore leaves the table holding only the rows inserted before it.
                conn.Open();

                /* apaga a tabela */
                tr = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_TIPO_UNIDADE", conn, tr);
                cmd.ExecuteNonQuery();
                tr.Commit();

                /* varre os registros da transferencia */
                if (selectedItems.Count > 0)
                {
                    progressBar_tabela.Maximum = selectedItems.Count;
                    int cont = 1;

                    foreach (Models.TAB_TIPO_UNIDADE unid in selectedItems)
                    {
                        tr = conn.BeginTransaction();

                        // Only the UNIDADE column is written; other fields of the fetched model
                        // are not stored locally.
                        cmd = new OleDbCommand("insert into TAB_TIPO_UNIDADE (UNIDADE) values(:UNIDADE)", conn, tr);
                        try
                        {
                            // OleDb binds parameters by position, so the order of AddWithValue
                            // calls must match the placeholder order in the command text.
                            cmd.Parameters.AddWithValue("UNIDADE", unid.UNIDADE);
                            cmd.ExecuteNonQuery();
                            tr.Commit();
                        }
                        catch (Exception e1)
                        {
                            // Rolling back only undoes this row's insert. The break stops the
                            // import, and earlier committed rows stay in the table.
                            tr.Rollback();
                            ret = e1.ToString();
                            break;
                        }
                        lbl_info.Text = "Importando Unidades " + cont.ToString();
                        // cont starts at 1 and grows after each successful insert, so after the
                        // last row the bar reaches Maximum. For example, with 3 rows it goes
                        // through 1, 2 and 3.
                        progressBar_tabela.Value = cont++;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the fetch, the open or the delete ends up here, and the
                // method returns its full text instead of throwing.
                ret = e.ToString();
            }
            conn.Close();
            return ret;
        }
        /// <summary>
        /// Same flow as the unit download, applied to TAB_VENDEDOR with the rows from
        /// DatabaseHelper.GetAllVendedor. It keeps the same empty-string success convention and the
        /// same rule that the delete is committed before the inserts.
        /// </summary>
        private async Task<string> Download_TAB_VENDEDOR()
        {
            string ret = "";
            Models.TAB_VENDEDOR vend = new Models.TAB_VENDEDOR();

            //usa o CNPJ preferencialmente, se nao tiver usa o CPF
            if (tx_cnpj.Text.Length > 0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if(tx_cpf.Text.Length>0)
            {
                vend.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja==0)
            {
                loja = 1;
            }
            vend.NUMERO_LOJA = loja;

            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexao.ToString());
            try
            {
                DatabaseHelper DBHelper = new DatabaseHelper();
                DBHelper.AUTORIZADO.CPF_CNPJ = vend.IDENTIFICADOR;
                DBHelper.LOJA_SELECIONADA = vend.NUMERO_LOJA;

                OleDbTransaction tr;
                OleDbCommand cmd;
                List<Models.TAB_VENDEDOR> selectedItems = new List<Models.TAB_VENDEDOR>();

                lbl_info.Text = "Baixando Vendedores";
                selectedItems = await DBHelper.GetAllVendedor();

                // An empty remote list keeps the current local sellers and reports success.
                if(selectedItems.Count==0)
                {
                    return ret;
                }

                // The identifier check happens before the connection opens, so a mismatch leaves
                // TAB_VENDEDOR as it was.
                if (selectedItems[0].IDENTIFICADOR != vend.IDENTIFICADOR)
                {
                    return "Erro ao obter a tabela dos Vendedores";
                }

                conn.Open();

                /* apaga a tabela */
                tr = conn.BeginTransaction();
                cmd = new OleDbCommand("delete from TAB_VENDEDOR", conn, tr);
                cmd.ExecuteNonQuery();
                tr.Commit();

                /* varre os registros da transferencia */
                if (selectedItems.Count > 0)
                {
                    progressBar_tabela.Maximum = selectedItems.Count;
                    int cont = 1;

                    foreach (Models.TAB_VENDEDOR lItem in selectedItems)
                    {
                        tr = conn.BeginTransaction();
                        // The four values below are added in the same order as the column list;
                        // reordering either side would swap stored fields, since OleDb matches
                        // parameters by position.
                        cmd = new OleDbCommand("insert into Tab_Vendedor (CODIGO,NOME,PERCENTUAL_COMISSAO,SENHA_VENDEDOR) values(:CODIGO,:NOME,:PERCENTUAL_COMISSAO,:SENHA_VENDEDOR) ", conn, tr);
                        try
                        {
                            cmd.Parameters.AddWithValue("CODIGO", lItem.CODIGO);
                            cmd.Parameters.AddWithValue("NOME", lItem.NOME);
                            cmd.Parameters.AddWithValue("PERCENTUAL_COMISSAO", lItem.PERCENTUAL_COMISSAO);
                            cmd.Parameters.AddWithValue("SENHA_VENDEDOR", lItem.SENHA_VENDEDOR);
                            cmd.ExecuteNonQuery();
                            tr.Commit();
                        }
                        catch (Exception e1)
                        {
                            // One failing seller stops the loop; sellers committed before it
                            // remain and the exception text is returned.
                            tr.Rollback();
                            ret = e1.ToString();
                            break;
                        }
                        lbl_info.Text = "Importando Vendedor " + cont.ToString();
                        progressBar_tabela.Value = cont++;
                    }
                }
            }
            catch (Exception e)
            {
                ret = e.ToString();
            }
            conn.Close();
            return ret;
        }

        /// <summary>
        /// Rebuilds TAB_LOG_VENDA_CAIXA from cash rows fetched in pages. The total comes from
        /// GetCountCaixa, and each page comes from GetAllCaixaPaginado through a PEDE_REL_CAIXA
        /// filter holding an offset and page size. Fields that the remote model lacks are filled
        /// with fixed values, and the operation type is mapped to flags and a text label.
        /// </summary>
        private async Task<string> Download_TAB_LOG_VENDA_CAIXA()
        {
            string ret = "";
            Models.TAB_CAIXA logcaixa = new Models.TAB_CAIXA();

            //usa o CNPJ preferencialmente, se nao tiver usa o CPF
            if (tx_cnpj.Text.Length > 0)
            {
                logcaixa.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                logcaixa.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            logcaixa.NUMERO_LOJA = loja;

            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexao.ToString());
            try
            {
                DatabaseHelper Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = logcaixa.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = logcaixa.NUMERO_LOJA;

                OleDbTransaction tr;
                OleDbCommand cmd;
                List<Models.TAB_CAIXA> selectedItems = new List<Models.TAB_CAIXA>();

                // The count is taken before the loop and drives both the number of pages and the
                // progress bar maximum.
                int TOTAL_REGISTROS = await Helper.GetCountCaixa();
                lbl_info.Text = "Baixando Log de Caixa";

                // A zero count returns success before the connection opens, so the local cash log
                // is kept.
                if (TOTAL_REGISTROS == 0)
                {
                    return ret;
                }

                /* varre os registros da transferencia */
                progressBar_tabela.Maximum = TOTAL_REGISTROS;
                int SQL_OFFSET = 0;
                // The page size starts at 400 and is cut to the remaining count on the last page.
                int SQL_FETCH = 400;

                int contador = 1;
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                /* apaga a tabela */
                tr = conn.BeginTransaction();
                // The table is emptied once, before the first page. Rows from all pages are then
                // added without any further delete.
                cmd = new OleDbCommand("delete from TAB_LOG_VENDA_CAIXA", conn, tr);
                cmd.ExecuteNonQuery();
                tr.Commit();

                // Paging trace for a count of 1000: pages of 400 at offset 0, 400 at offset 400
                // and 200 at offset 800. The remaining count then drops to 0 and the loop stops.
                while (TOTAL_REGISTROS > 0)
                {
                    Models.PEDE_REL_CAIXA FILTRO = new Models.PEDE_REL_CAIXA();
                    if (TOTAL_REGISTROS < SQL_FETCH)
                    {
                        SQL_FETCH = TOTAL_REGISTROS;
                    }
                    FILTRO.SQL_FETCH = SQL_FETCH;
                    FILTRO.SQL_OFFSET = SQL_OFFSET;

                    // A new filter is built for each page, so only the offset and page size change
                    // between requests.
                    selectedItems = await Helper.GetAllCaixaPaginado(FILTRO);

                    // The identifier is checked on every page. An empty page makes this index
                    // access throw, and the outer catch turns that into the returned text. A
                    // mismatch here happens after the delete, so rows from earlier pages stay in
                    // the table.
                    if (selectedItems[0].IDENTIFICADOR != logcaixa.IDENTIFICADOR)
                    {
                        // Unlike the other downloads, this mismatch also shows a message box
                        // before returning.
                        MessageBox.Show("Erro ao obter a tabela do caixa", "Erro servidor");
                        return "Erro ao obter a log do caixa";
                    }

                    if (selectedItems.Count > 0)
                    {
                        int sucess_Rows = 0;

                        foreach (Models.TAB_CAIXA lItem in selectedItems)
                        {
                            // Each row gets its own transaction, so a failure rolls back only that
                            // row.
                            tr = conn.BeginTransaction();
                            // Forty-four columns are listed. The AddWithValue calls below follow
                            // the same order, because OleDb binds by position, and any new column
                            // must be added at the matching place in both.
                            cmd = new OleDbCommand("insert into TAB_LOG_VENDA_CAIXA (SEQUENCIAL,RZ,PDV,CRZ,COO,CCF,CRO,VALOR_VENDA,DINHEIRO,CHEQUE,CARTAO,POS,CONVENIO,CORTESIA,ACRESCIMOS,ACRES_PERC_OU_VALOR,ORDEM_ACRESCIMO,DESCONTOS,DESC_PERC_OU_VALOR,ORDEM_DESCONTO,TROCO,DATA_HORA,DATA,ID_TAB_ENTRADA,OPERADOR,VENDEDOR,CANCELADO,COD_CARTAO,COD_CONVENIO,CPF_CNPJ,NOME_CLIENTE,VALOR_CANCELADO,FUNDO_CAIXA,SANGRIA,SERIAL_IF,MF_ADICIONAL,MODELO_ECF,NUMERO_USUARIO,BOLETO,TELEFONE,ID_CLIENTE_DELIVERY,OBSERVACAO,COD_CREDENCIADORA,NUMERO_DANFE) values(:SEQUENCIAL,:RZ,:PDV,:CRZ,:COO,:CCF,:CRO,:VALOR_VENDA,:DINHEIRO,:CHEQUE,:CARTAO,:POS,:CONVENIO,:CORTESIA,:ACRESCIMOS,:ACRES_PERC_OU_VALOR,:ORDEM_ACRESCIMO,:DESCONTOS,:DESC_PERC_OU_VALOR,:ORDEM_DESCONTO,:TROCO,:DATA_HORA,:DATA,:ID_TAB_ENTRADA,:OPERADOR,:VENDEDOR,:CANCELADO,:COD_CARTAO,:COD_CONVENIO,:CPF_CNPJ,:NOME_CLIENTE,:VALOR_CANCELADO,:FUNDO_CAIXA,:SANGRIA,:SERIAL_IF,:MF_ADICIONAL,:MODELO_ECF,:NUMERO_USUARIO,:BOLETO,:TELEFONE,:ID_CLIENTE_DELIVERY,:OBSERVACAO,:COD_CREDENCIADORA,:NUMERO_DANFE) ", conn, tr);
                            try
                            {
                                cmd.Parameters.AddWithValue("SEQUENCIAL", lItem.SEQUENCIAL);
                                cmd.Parameters.AddWithValue("RZ", lItem.RZ);
                                // PDV is always stored as 1, and the counters CRZ, COO, CCF and
                                // CRO as 0; none of them is read from the fetched row.
                                cmd.Parameters.AddWithValue("PDV", 1);
                                cmd.Parameters.AddWithValue("CRZ", 0);
                                cmd.Parameters.AddWithValue("COO", 0);
                                cmd.Parameters.AddWithValue("CCF", 0);
                                cmd.Parameters.AddWithValue("CRO", 0);
                                cmd.Parameters.AddWithValue("VALOR_VENDA", lItem.VALOR_VENDA);
                                cmd.Parameters.AddWithValue("DINHEIRO", lItem.DINHEIRO);
                                cmd.Parameters.AddWithValue("CHEQUE", lItem.CHEQUE);
                                cmd.Parameters.AddWithValue("CARTAO", lItem.CARTAO);
                                cmd.Parameters.AddWithValue("POS", 0);
                                cmd.Parameters.AddWithValue("CONVENIO", lItem.CONVENIO);
                                cmd.Parameters.AddWithValue("CORTESIA", lItem.CORTESIA);
                                cmd.Parameters.AddWithValue("ACRESCIMOS", lItem.ACRESCIMO);
                                // The percent/value and order markers for additions and discounts
                                // are stored as the text "0", not as numbers.
                                cmd.Parameters.AddWithValue("ACRES_PERC_OU_VALOR", "0");
                                cmd.Parameters.AddWithValue("ORDEM_ACRESCIMO", "0");
                                cmd.Parameters.AddWithValue("DESCONTOS", lItem.DESCONTO);
                                cmd.Parameters.AddWithValue("DESC_PERC_OU_VALOR", "0");
                                cmd.Parameters.AddWithValue("ORDEM_DESCONTO", "0");
                                cmd.Parameters.AddWithValue("TROCO", lItem.TROCO);
                                // DATA_HORA keeps the full movement timestamp, while DATA below
                                // stores only its date part with the time set to midnight.
                                cmd.Parameters.AddWithValue("DATA_HORA", lItem.DATA_MOVIMENTO);
                                cmd.Parameters.AddWithValue("DATA", lItem.DATA_MOVIMENTO.Date);
                                cmd.Parameters.AddWithValue("ID_TAB_ENTRADA", lItem.ID_TAB_ENTRADA);
                                cmd.Parameters.AddWithValue("OPERADOR", lItem.OPERADOR);
                                cmd.Parameters.AddWithValue("VENDEDOR", lItem.VENDEDOR);
                                cmd.Parameters.AddWithValue("CANCELADO", lItem.CANCELADO);
                                cmd.Parameters.AddWithValue("COD_CARTAO", lItem.COD_CARTAO);
                                // COD_CONVENIO is text in the model but is stored as an integer.
                                // Null or empty gives 0, "12" gives 12, and text that
                                // Convert.ToInt32 rejects, such as "A1", also gives 0.
                                if (string.IsNullOrEmpty(lItem.COD_CONVENIO))
                                {
                                    cmd.Parameters.AddWithValue("COD_CONVENIO", 0);
                                }
                                else
                                {
                                    try
                                    {
                                        cmd.Parameters.AddWithValue("COD_CONVENIO", Convert.ToInt32(lItem.COD_CONVENIO));
                                    }
                                    catch { cmd.Parameters.AddWithValue("COD_CONVENIO", 0); }
                                }

                                // The customer's CPF/CNPJ is stored as digits only.
                                string CPF_CNPJ = Class_Rotinas.retira_so_numericos(lItem.CPF_CNPJ_CLIENTE);
                                cmd.Parameters.AddWithValue("CPF_CNPJ", CPF_CNPJ);

                                // The customer name is always stored empty; the fetched row's name
                                // is not used.
                                cmd.Parameters.AddWithValue("NOME_CLIENTE", "");
                                cmd.Parameters.AddWithValue("VALOR_CANCELADO", lItem.VALOR_CANCELADO);
                                // FUNDO_CAIXA and SANGRIA are each true only when TIPO_OPERACAO
                                // equals the form member of the same name. They are decided
                                // independently of MODELO_ECF below.
                                if (lItem.TIPO_OPERACAO == FUNDO_CAIXA)
                                {
                                    cmd.Parameters.AddWithValue("FUNDO_CAIXA", true);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("FUNDO_CAIXA", false);
                                }
                                if (lItem.TIPO_OPERACAO == SANGRIA)
                                {
                                    cmd.Parameters.AddWithValue("SANGRIA", true);
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("SANGRIA", false);
                                }
                                // SERIAL_IF holds "CONVERTIDO" only for rows whose type equals
                                // CONVERTIDO_EM_NF, and an empty string otherwise.
                                if (lItem.TIPO_OPERACAO == CONVERTIDO_EM_NF)
                                {
                                    cmd.Parameters.AddWithValue("SERIAL_IF", "CONVERTIDO");
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("SERIAL_IF", "");
                                }
                                cmd.Parameters.AddWithValue("MF_ADICIONAL", "");
                                // The branches are tried in order and the first match wins.
                                // VENDA_SAT, the literals 1 and 2, and QTE_DANFES_ENVIAR each give
                                // their own label, and any other type is stored as
                                // VENDA_NAO_FISCAL.
                                if (lItem.TIPO_OPERACAO== VENDA_SAT)
                                {
                                    cmd.Parameters.AddWithValue("MODELO_ECF", "VENDA_SAT");
                                }
                                else if (lItem.TIPO_OPERACAO == 1)
                                {
                                    cmd.Parameters.AddWithValue("MODELO_ECF", "VENDA_NFCE");
                                }
                                else if (lItem.TIPO_OPERACAO == 2)
                                {
                                    cmd.Parameters.AddWithValue("MODELO_ECF", "VENDA_NFE");
                                }
                                else if (lItem.TIPO_OPERACAO == QTE_DANFES_ENVIAR)
                                {
                                    cmd.Parameters.AddWithValue("MODELO_ECF", "VENDA_CORTESIA");
                                }
                                else
                                {
                                    //VENDA NAO FISCAL - GERADO COM A TELA DE COMANDA
                                    cmd.Parameters.AddWithValue("MODELO_ECF", "VENDA_NAO_FISCAL");
                                }
                                // These delivery and user columns get fixed zeros or empty
                                // strings, because the fetched cash row supplies no values for
                                // them.
                                cmd.Parameters.AddWithValue("NUMERO_USUARIO", 0);
                                cmd.Parameters.AddWithValue("BOLETO", 0);
                                cmd.Parameters.AddWithValue("TELEFONE", "");
                                cmd.Parameters.AddWithValue("ID_CLIENTE_DELIVERY", 0);
                                cmd.Parameters.AddWithValue("OBSERVACAO", "");
                                cmd.Parameters.AddWithValue("COD_CREDENCIADORA", lItem.COD_CREDENCIADORA);
                                cmd.Parameters.AddWithValue("NUMERO_DANFE", lItem.NUMERO_DANFE);
                                cmd.ExecuteNonQuery();
                                tr.Commit();
                                sucess_Rows++;
                            }
                            catch (Exception e1)
                            {
                                // After the rollback, the break leaves only this page's loop. The
                                // while then moves on to the next page, so ret ends up holding the
                                // last failure recorded.
                                tr.Rollback();
                                ret = e1.ToString();
                                break;
                            }
                            // contador runs across all pages, so the bar keeps growing from page
                            // to page rather than restarting at 1.
                            progressBar_tabela.Value = contador++;
                        }
                    }
                    // The offset moves by the size just requested. On a short last page the
                    // remaining count becomes 0 and no further request is made.
                    SQL_OFFSET += SQL_FETCH;
                    if (TOTAL_REGISTROS >= SQL_FETCH)
                    {
                        TOTAL_REGISTROS -= SQL_FETCH;
                    }
                }
            }
            catch (Exception e)
            {
                ret = e.ToString();
            }
            conn.Close();
            return ret;
        }
        /// <summary>
        /// Rebuilds TAB_LOG_VENDA_PRODUTOS with the same count, page, delete and insert scheme as
        /// the cash log. It reuses the PEDE_REL_CAIXA filter to page
        /// GetAllProdutosVendidosPaginado, and copies each product field straight across without
        /// fixed values.
        /// </summary>
        private async Task<string> Download_TAB_LOG_VENDA_PRODUTOS()
        {
            string ret = "";
            Models.TAB_LOG_VENDA_PRODUTOS logprod = new Models.TAB_LOG_VENDA_PRODUTOS();

            //usa o CNPJ preferencialmente, se nao tiver usa o CPF
            if (tx_cnpj.Text.Length > 0)
            {
                logprod.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cnpj.Text);
            }
            else if (tx_cpf.Text.Length > 0)
            {
                logprod.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(tx_cpf.Text);
            }
            else
            {
                return "Falta informar CPF / CNPJ";
            }

            int loja;
            int.TryParse(tx_loja.Text, out loja);
            if (loja == 0)
            {
                loja = 1;
            }
            logprod.NUMERO_LOJA = loja;

            if (tx_loja.Text.Length == 0)
            {
                return "Falta Loja";
            }

            OleDbConnectionStringBuilder conexao = Variaveis_Globais.cria_conexao();
            OleDbConnection conn = new OleDbConnection(conexao.ToString());
            try
            {
                DatabaseHelper Helper = new DatabaseHelper();
                Helper.AUTORIZADO.CPF_CNPJ = logprod.IDENTIFICADOR;
                Helper.LOJA_SELECIONADA = logprod.NUMERO_LOJA;

                OleDbTransaction tr;
                OleDbCommand cmd;
                List<Models.TAB_LOG_VENDA_PRODUTOS> selectedItems = new List<Models.TAB_LOG_VENDA_PRODUTOS>();

                // The product count is fetched separately from the cash count; a zero returns
                // success and keeps the local table.
                int TOTAL_REGISTROS = await Helper.GetCountProdutosVendidos();
                lbl_info.Text = "Baixando Log venda produtos";

                if (TOTAL_REGISTROS == 0)
                {
                    return ret;
                }

                /* varre os registros da transferencia */
                progressBar_tabela.Maximum = TOTAL_REGISTROS;
                int SQL_OFFSET = 0;
                // The page size is 400 here too, shrinking to the remainder on the last page. For
                // example, a count of 450 gives pages of 400 at offset 0 and 50 at offset 400.
                int SQL_FETCH = 400;

                int contador = 1;
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                /* apaga a tabela */
                tr = conn.BeginTransaction();
                // The delete is committed before paging starts, so a failure on any later page
                // leaves a partially filled table.
                cmd = new OleDbCommand("delete from TAB_LOG_VENDA_PRODUTOS", conn, tr);
                cmd.ExecuteNonQuery();
                tr.Commit();

                while (TOTAL_REGISTROS > 0)
                {
                    Models.PEDE_REL_CAIXA FILTRO = new Models.PEDE_REL_CAIXA();
                    if (TOTAL_REGISTROS < SQL_FETCH)
                    {
                        SQL_FETCH = TOTAL_REGISTROS;
                    }
                    FILTRO.SQL_FETCH = SQL_FETCH;
                    FILTRO.SQL_OFFSET = SQL_OFFSET;

                    selectedItems = await Helper.GetAllProdutosVendidosPaginado(FILTRO);

                    // As in the cash log, an empty page throws at this index and is reported by
                    // the outer catch. A mismatch returns after earlier pages have already been
                    // inserted, and no message box is shown.
                    if (selectedItems[0].IDENTIFICADOR != logprod.IDENTIFICADOR)
                    {
                        return "Erro ao obter a tabela dos Logs de produtos";
                    }

                    if (selectedItems.Count > 0)
                    {
                        foreach (Models.TAB_LOG_VENDA_PRODUTOS lItem in selectedItems)
                        {
                            tr = conn.BeginTransaction();
                            // All 31 values come from the fetched row, in the column order listed
                            // here, which the positional OleDb parameters below must follow.
                            cmd = new OleDbCommand("insert into TAB_LOG_VENDA_PRODUTOS (SEQUENCIAL,RZ,PDV,CRZ,COO,CCF,CRO,CODIGO,SETOR,QTE,UNITARIO,DESCONTOS,ACRESCIMOS,DATA_HORA,DATA,ITEM_CANCELADO,OPERADOR,ID_TAB_ENTRADA,VENDEDOR,ITEM,DESCRICAO,UNIDADE,PRODUCAO_PROPRIA_TERCEIROS,CASAS_DECIMAIS_QTE,CASAS_DECIMAIS_UNITARIO,ARREDONDA_TRUNCA,CANCELA_ACRES_ITEM,CANCELA_DESC_ITEM,TOTALIZADOR_PARCIAL,NUMERO_SERIE,OBS_ORCAMENTO) values(:SEQUENCIAL,:RZ,:PDV,:CRZ,:COO,:CCF,:CRO,:CODIGO,:SETOR,:QTE,:UNITARIO,:DESCONTOS,:ACRESCIMOS,:DATA_HORA,:DATA,:ITEM_CANCELADO,:OPERADOR,:ID_TAB_ENTRADA,:VENDEDOR,:ITEM,:DESCRICAO,:UNIDADE,:PRODUCAO_PROPRIA_TERCEIROS,:CASAS_DECIMAIS_QTE,:CASAS_DECIMAIS_UNITARIO,:ARREDONDA_TRUNCA,:CANCELA_ACRES_ITEM,:CANCELA_DESC_ITEM,:TOTALIZADOR_PARCIAL,:NUMERO_SERIE,:OBS_ORCAMENTO) ", conn, tr);
                            try
                            {
                                cmd.Parameters.AddWithValue("SEQUENCIAL", lItem.SEQUENCIAL);
                                cmd.Parameters.AddWithValue("RZ", lItem.RZ);
                                cmd.Parameters.AddWithValue("PDV", lItem.PDV);
                                cmd.Parameters.AddWithValue("CRZ", lItem.CRZ);
                                cmd.Parameters.AddWithValue("COO", lItem.COO);
                                cmd.Parameters.AddWithValue("CCF", lItem.CCF);
                                cmd.Parameters.AddWithValue("CRO", lItem.CRO);
                                cmd.Parameters.AddWithValue("CODIGO", lItem.CODIGO);
                                cmd.Parameters.AddWithValue("SETOR", lItem.SETOR);
                                cmd.Parameters.AddWithValue("QTE", lItem.QTE);
                                cmd.Parameters.AddWithValue("UNITARIO", lItem.UNITARIO);
                                cmd.Parameters.AddWithValue("DESCONTOS", lItem.DESCONTOS);
                                cmd.Parameters.AddWithValue("ACRESCIMOS", lItem.ACRESCIMOS);
                                cmd.Parameters.AddWithValue("DATA_HORA", lItem.DATA_HORA);
                                // Only the date part of the model's DATA is stored, while
                                // DATA_HORA above keeps its own timestamp unchanged.
                                cmd.Parameters.AddWithValue("DATA", lItem.DATA.Date);
                                cmd.Parameters.AddWithValue("ITEM_CANCELADO", lItem.ITEM_CANCELADO);
                                cmd.Parameters.AddWithValue("OPERADOR", lItem.OPERADOR);
                                cmd.Parameters.AddWithValue("ID_TAB_ENTRADA", lItem.ID_TAB_ENTRADA);
                                cmd.Parameters.AddWithValue("VENDEDOR", lItem.VENDEDOR);
                                cmd.Parameters.AddWithValue("ITEM", lItem.ITEM);
                                cmd.Parameters.AddWithValue("DESCRICAO", lItem.DESCRICAO);
                                cmd.Parameters.AddWithValue("UNIDADE", lItem.UNIDADE);
                                cmd.Parameters.AddWithValue("PRODUCAO_PROPRIA_TERCEIROS", lItem.PRODUCAO_PROPRIA_TERCEIROS);
                                cmd.Parameters.AddWithValue("CASAS_DECIMAIS_QTE", lItem.CASAS_DECIMAIS_QTE);
                                cmd.Parameters.AddWithValue("CASAS_DECIMAIS_UNITARIO", lItem.CASAS_DECIMAIS_UNITARIO);
                                cmd.Parameters.AddWithValue("ARREDONDA_TRUNCA", lItem.ARREDONDA_TRUNCA);
                                cmd.Parameters.AddWithValue("CANCELA_ACRES_ITEM", lItem.CANCELA_ACRES_ITEM);
                                cmd.Parameters.AddWithValue("CANCELA_DESC_ITEM", lItem.CANCELA_DESC_ITEM);
                                cmd.Parameters.AddWithValue("TOTALIZADOR_PARCIAL", lItem.TOTALIZADOR_PARCIAL);
                                cmd.Parameters.AddWithValue("NUMERO_SERIE", lItem.NUMERO_SERIE);
                                cmd.Parameters.AddWithValue("OBS_ORCAMENTO", lItem.OBS_ORCAMENTO);
                                cmd.ExecuteNonQuery();
                                tr.Commit();
                            }
                            catch (Exception e1)
                            {
                                tr.Rollback();
                                ret = e1.ToString();
                                // This break ends only the current page; the next page is still
                                // fetched and inserted.
                                break;
                            }
                            progressBar_tabela.Value = contador++;
                        }
                    }
                    // The offset and remaining count advance together, so each page starts right
                    // after the rows already requested, whether or not all of them were inserted.
                    SQL_OFFSET += SQL_FETCH;
                    if (TOTAL_REGISTROS >= SQL_FETCH)
                    {
                        TOTAL_REGISTROS -= SQL_FETCH;
                    }
                }
            }
            catch (Exception e)
            {
                ret = e.ToString();
            }
            conn.Close();
            return ret;
        }
    }
}
