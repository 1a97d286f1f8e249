/*
 * Builds and previews the report picked by a chain of radio buttons, all from one click handler of
 * the reports form. Each branch turns the two calendar dates and, for most reports, a sector
 * number read from tx_setor into SQL text. It fills a typed dataset through OleDb adapters on the
 * shared conn and hands that dataset to a DevExpress report shown in a modal, maximized preview
 * window. A few branches compute totals in C# first, one takes its rows from
 * Retira_Dados_Pasta_XML instead of the database, and the last writes a fixed-width text file.
 * Every branch opens conn only when it is closed, closes it in its own finally block, and shows
 * any exception's full text in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using quaroNix.Relatorios;
using quaroNix.Rel_Dataset;

namespace quaroNix
{
    public partial class Form_Relatorios : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs exactly one branch of the if/else-if chain below: the first radio button found
        /// checked, in the order written. When none is checked, the final else shows a notice. The
        /// parsing of the two combo boxes happens before any branch and outside every try block, so
        /// a missing selection or a too-short item text stops the handler there, even for reports
        /// that never use those values.
        /// </summary>
        private void Butt_ver_Click(object sender, EventArgs e)
        {
            // Scratch storage for the card-acquirer report only. Index 0 to 5 each hold one
            // distinct acquirer name with its running sum. Index 6 holds the combined value of
            // every acquirer beyond the sixth, under the label "Outros". The names start as null
            // from the array allocation and are reset to "" just before use.
            string[] CredenciadoraNome = new string[10];
            decimal[] ValorCredenciadora = new decimal[10];

            OleDbConnectionStringBuilder conexao;
            // The builder returned by Variaveis_Globais.cria_conexao() supplies only the
            // connection string. A fresh OleDbConnection replaces conn on every click and stays
            // closed until a branch opens it.
            conexao = Variaveis_Globais.cria_conexao();
            conn = new OleDbConnection(conexao.ToString());
            // The wait cursor covers the whole query and preview. It is set back to the default at
            // the end of the method, after the chosen branch finishes.
            Cursor.Current = Cursors.WaitCursor;

            int por_setor = 0;
            int por_fornecedor = 0;
            // The sector filter is the number formed by the first three characters of the selected
            // item. For example, an item starting with "005" gives 5 and one starting with "000"
            // gives 0. Every branch that tests por_setor treats 0 as "no sector filter" and any
            // other value as an extra SETOR equality condition. With no item selected,
            // SelectedItem is null and ToString throws before any branch runs.
            por_setor = Convert.ToInt32(tx_setor.SelectedItem.ToString().Substring(0, 3));
            // The supplier filter comes the same way from the first four characters. Only the
            // products-by-supplier branch reads it, and there 0 also means "all suppliers".
            por_fornecedor = Convert.ToInt32(tx_fornecedor.SelectedItem.ToString().Substring(0, 4));
            // Takes the text from character 7 to the end, with the length computed from the
            // combo's Text. For an item "0012 - XYZ", characters 0 to 3 are the code, 4 to 6 are "
            // - ", and the length is 10 − 7 = 3, giving "XYZ". Text shorter than 7 characters
            // makes Substring throw.
            String nome_fornecedor = tx_fornecedor.SelectedItem.ToString().Substring(7,tx_fornecedor.Text.Length-7 );


            // Card totals per acquirer: one query lists card sales by day, card name and acquirer.
            // The loop below then folds those rows into at most seven labelled totals, which are
            // passed to the report as parameters.
            if (rd_cartao_por_credenciadora.Checked == true)
            {
                try
                {
                    string dta;
                    string dta_final;
                    // Only SelectionRange.Start of each calendar is used, reduced to its date.
                    // Both ends are written as yyyy-MM-dd text and compared against cast(... as
                    // date) with >= and <=, so the range includes both days. Picking the same day
                    // in both calendars lists exactly that day. A start later than the end matches
                    // nothing.
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    // OleDb requires a command created on a connection with a pending local
                    // transaction to carry that transaction, which is why trans goes into the
                    // command. The adapter only stores the command here. Its SELECT actually
                    // executes at Fill, which comes after this Commit. The same
                    // begin/create/commit pattern repeats in every branch.
                    trans = conn.BeginTransaction();
                    // Groups the non-cancelled header rows of TAB_LOG_VENDA_CAIXA by date, card
                    // name and acquirer and sums CARTAO in each group. CANCELADO is in the GROUP
                    // BY so HAVING can filter on it. The inner joins drop any sale whose acquirer
                    // code or card id has no match. One acquirer therefore appears in many rows,
                    // one per day and card, ordered by date and then acquirer name.
                    COMANDO = "SELECT TAB_LOG_VENDA_CAIXA.DATA, tab_cartoes.nome_cartao, tab_credenciadora_cartao.credenciadora, " +
                   "Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO " +
                     "FROM TAB_LOG_VENDA_CAIXA INNER join tab_credenciadora_cartao on TAB_LOG_VENDA_CAIXA.COD_CREDENCIADORA = tab_credenciadora_cartao.codigo " +
                     "INNER join tab_cartoes on TAB_LOG_VENDA_CAIXA.COD_CARTAO = tab_cartoes.id " +
                     "GROUP BY TAB_LOG_VENDA_CAIXA.DATA, tab_credenciadora_cartao.credenciadora, tab_cartoes.nome_cartao, TAB_LOG_VENDA_CAIXA.CANCELADO " +
                   "HAVING TAB_LOG_VENDA_CAIXA.CANCELADO = 0 " +
                   "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= '" + dta + "' " +
                   "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= '" + dta_final + "' " +
                   "order by TAB_LOG_VENDA_CAIXA.DATA,  tab_credenciadora_cartao.CREDENCIADORA";
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    // The typed dataset is the report's data source. Its TAB_CARTAO_CREDENCIADORA
                    // rows are also read by the totalling loop through their typed CREDENCIADORA
                    // and CARTAO properties.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Cartao_Credenciadora();
                    adapter1.Fill(ds.TAB_CARTAO_CREDENCIADORA);
                    // When no rows come back, the loop, parameters and preview are all skipped and
                    // a "no data" box is shown instead.
                    if (ds.TAB_CARTAO_CREDENCIADORA.Rows.Count > 0)
                    {
                        // The "" value marks a free slot. Both the search loop and the fill chain
                        // compare names against "", which would not match the null left by the
                        // array allocation.
                        for (int contagem = 0; contagem < 10; contagem++)
                        {
                            ValorCredenciadora[contagem] = 0;
                            CredenciadoraNome[contagem] = "";
                        }
                        // Folds every row into a slot by acquirer name, adding up values for the
                        // same name across all days and card names.
                        foreach (quaroNix.Rel_Dataset.DataSet_Cartao_Credenciadora.TAB_CARTAO_CREDENCIADORARow row in ds.TAB_CARTAO_CREDENCIADORA)
                        {
                            int posicao = 0;
                            posicao = 0;
                            // Searches only slots 0 to 5. A match adds the row's value and breaks
                            // with posicao at most 5. No match leaves posicao at 6, which sends
                            // the row to the fill chain below. Slot 6 is never searched.
                            while (posicao <= 5)
                            {
                                // Names are compared with ordinal string equality, so different
                                // spelling or case counts as a different acquirer. A row whose
                                // acquirer name is "" matches the first free slot and adds its
                                // value there while the name stays "".
                                if (CredenciadoraNome[posicao] == row.CREDENCIADORA)
                                {
                                    ValorCredenciadora[posicao] += row.CARTAO;
                                    break;
                                }
                                posicao++;
                            }

                            // Worked example: rows (A, 10), (B, 5), (A, 3) give slot 0 = A with 13
                            // and slot 1 = B with 5. The first A fills slot 0, B misses and fills
                            // slot 1, and the second A is found at slot 0 and added.
                            if (posicao > 5) //não achou então preenche lista
                            {
                                // The first empty slot from 0 to 5 takes both the name and the
                                // value, so slots fill in the order acquirers first appear in the
                                // date-ordered result.
                                if (CredenciadoraNome[0] == "")
                                {
                                    ValorCredenciadora[0] = row.CARTAO;
                                    CredenciadoraNome[0] = row.CREDENCIADORA;
                                }
                                else if (CredenciadoraNome[1] == "")
                                {
                                    ValorCredenciadora[1] = row.CARTAO;
                                    CredenciadoraNome[1] = row.CREDENCIADORA;
                                }
                                else if (CredenciadoraNome[2] == "")
                                {
                                    ValorCredenciadora[2] = row.CARTAO;
                                    CredenciadoraNome[2] = row.CREDENCIADORA;
                                }
                                else if (CredenciadoraNome[3] == "")
                                {
                                    ValorCredenciadora[3] = row.CARTAO;
                                    CredenciadoraNome[3] = row.CREDENCIADORA;
                                }
                                else if (CredenciadoraNome[4] == "")
                                {
                                    ValorCredenciadora[4] = row.CARTAO;
                                    CredenciadoraNome[4] = row.CREDENCIADORA;
                                }
                                else if (CredenciadoraNome[5] == "")
                                {
                                    ValorCredenciadora[5] = row.CARTAO;
                                    CredenciadoraNome[5] = row.CREDENCIADORA;
                                }
                                else //se nao tem espaço então joga na ultima
                                {
                                    // With six names stored, every further acquirer adds into slot
                                    // 6. Because the search never reaches slot 6, each later row
                                    // of those acquirers also lands here. For example, with A to F
                                    // stored, rows (G, 4), (H, 6) and (G, 1) make "Outros" 11.
                                    ValorCredenciadora[6] += row.CARTAO;
                                    CredenciadoraNome[6] = "Outros";
                                }
                            }
                        }
                        // The report receives the whole typed dataset for its detail band. The
                        // seven slot totals go in only through the CREDn_NOME and CREDn_VALOR
                        // parameters set below.
                        var rpt = new quaroNix.Relatorios.XtraReport_Caixa_Credenciadora();
                        rpt.DataSource = ds;
                        // Both dates are shown as the short date string of the current culture.
                        // These are the same calendar values that bounded the SQL range.
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        // MENSAGEM_1 comes from Variaveis_Globais and is passed to every report in
                        // this handler that sets report parameters.
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        // Each slot n maps to CREDn_NOME and CREDn_VALOR. A filled slot passes its
                        // name and decimal sum. An empty slot passes the text "sem credenciadora"
                        // and leaves CREDn_VALOR with whatever value the report already holds.
                        if (CredenciadoraNome[0] != "")
                        {
                            rpt.Parameters["CRED0_NOME"].Value = (CredenciadoraNome[0]);
                            rpt.Parameters["CRED0_VALOR"].Value = (ValorCredenciadora[0]);
                        }
                        else
                        {
                            rpt.Parameters["CRED0_NOME"].Value = ("sem credenciadora");
                        }

                        if (CredenciadoraNome[1] != "")
                        {
                            rpt.Parameters["CRED1_NOME"].Value = (CredenciadoraNome[1]);
                            rpt.Parameters["CRED1_VALOR"].Value = (ValorCredenciadora[1]);
                        }
                        else
                        {
                            rpt.Parameters["CRED1_NOME"].Value = ("sem credenciadora");
                        }

                        if (CredenciadoraNome[2] != "")
                        {
                            rpt.Parameters["CRED2_NOME"].Value = (CredenciadoraNome[2]);
                            rpt.Parameters["CRED2_VALOR"].Value = (ValorCredenciadora[2]);
                        }
                        else
                        {
                            rpt.Parameters["CRED2_NOME"].Value = ("sem credenciadora");
                        }
                        if (CredenciadoraNome[3] != "")
                        {
                            rpt.Parameters["CRED3_NOME"].Value = (CredenciadoraNome[3]);
                            rpt.Parameters["CRED3_VALOR"].Value = (ValorCredenciadora[3]);
                        }
                        else
                        {
                            rpt.Parameters["CRED3_NOME"].Value = ("sem credenciadora");
                        }

                        if (CredenciadoraNome[4] != "")
                        {
                            rpt.Parameters["CRED4_NOME"].Value = (CredenciadoraNome[4]);
                            rpt.Parameters["CRED4_VALOR"].Value = (ValorCredenciadora[4]);
                        }
                        else
                        {
                            rpt.Parameters["CRED4_NOME"].Value = ("sem credenciadora");
                        }

                        if (CredenciadoraNome[5] != "")
                        {
                            rpt.Parameters["CRED5_NOME"].Value = (CredenciadoraNome[5]);
                            rpt.Parameters["CRED5_VALOR"].Value = (ValorCredenciadora[5]);
                        }
                        else
                        {
                            rpt.Parameters["CRED5_NOME"].Value = ("sem credenciadora");
                        }

                        // Slot 6 is only non-empty when a seventh distinct acquirer appeared. Its
                        // name is then always "Outros" and its value is the combined sum of all
                        // acquirers past the sixth.
                        if (CredenciadoraNome[6] != "")
                        {
                            rpt.Parameters["CRED6_NOME"].Value = (CredenciadoraNome[6]);
                            rpt.Parameters["CRED6_VALOR"].Value = (ValorCredenciadora[6]);
                        }
                        else
                        {
                            rpt.Parameters["CRED6_NOME"].Value = ("sem credenciadora");
                        }

                        // The preview is the DevExpress WPF printing window, created from this
                        // WinForms handler. Every report branch below shows its report with this
                        // same sequence of calls.
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        // CreateDocument builds the pages before the window is shown.
                        // AutoFitToPagesWidth is set on the generated document afterwards, so it
                        // has to follow this call. A value of 1 scales the content to fit one page
                        // wide.
                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        // ShowDialog blocks until the user closes the preview. The forced garbage
                        // collection then runs after the window is gone.
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        // The "no data" notice uses the WinForms MessageBox, while exceptions in
                        // the catch below go through the WPF MessageBox.
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    // Catches anything thrown inside the branch, including SQL and conversion
                    // errors, and shows its full ToString text, stack trace included. The handler
                    // then carries on to reset the cursor.
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    // Closing only when the state is Open makes the finally harmless when the
                    // exception came from Open itself. The conn object stays assigned and is
                    // replaced on the next click.
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_vendidos_por_setores_inotas.Checked == true)
            {
                // Per-sale discounts and net item totals for the sector report variant whose query
                // joins sale headers. The discount loop relies on the ID_TAB_ENTRADA column that
                // only this variant selects.
                decimal TOTAL_DESCONTOS = 0;
                decimal TOTAL_LIQUIDO = 0;
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    // This is the sector list that fills ds.TAB_SETOR. The report presumably uses
                    // it to relate the SETOR numbers in the product rows. The command is replaced
                    // on the next step, but adapter1 keeps its own.
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    // With por_setor at 0, no sector condition is added. Otherwise the HAVING
                    // clause also requires TAB_LOG_VENDA_PRODUTOS.SETOR to equal the number. The
                    // two query texts are otherwise the same.
                    if (por_setor == 0)
                    {
                        // Each result row is one product, price, unit and date within one sale,
                        // because ID_TAB_ENTRADA is grouped. TOTALIZADOR_PARCIAL sums item total −
                        // item discount + item surcharge, so an item of 20 with discount 2 and
                        // surcharge 1 yields 19. The select list has two columns named DESCONTOS.
                        // DataTable.Fill renames the second to DESCONTOS1, so row["DESCONTOS"]
                        // reads the plain header discount of the sale.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.ID_TAB_ENTRADA, TAB_LOG_VENDA_CAIXA.DESCONTOS," +
                        "TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "inner join TAB_LOG_VENDA_CAIXA on TAB_LOG_VENDA_CAIXA.id_tab_entrada=TAB_LOG_VENDA_PRODUTOS.id_tab_entrada " +
                         "GROUP BY TAB_LOG_VENDA_PRODUTOS.ID_TAB_ENTRADA,TAB_LOG_VENDA_CAIXA.DESCONTOS,TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +

                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.ID_TAB_ENTRADA, TAB_LOG_VENDA_CAIXA.DESCONTOS," +
                        "TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "inner join TAB_LOG_VENDA_CAIXA on TAB_LOG_VENDA_CAIXA.id_tab_entrada=TAB_LOG_VENDA_PRODUTOS.id_tab_entrada " +
                         " GROUP BY TAB_LOG_VENDA_PRODUTOS.ID_TAB_ENTRADA,TAB_LOG_VENDA_CAIXA.DESCONTOS,TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    // The typed dataset gets the sector list and the product rows for the report,
                    // each filled by its own adapter, which is when their SELECTs run.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    tblcx = new System.Data.DataTable();
                    // A second adapter on the same command runs the product query again into an
                    // untyped DataTable. The totals loop reads that table by column name.
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(tblcx);
                    if (tblcx.Rows.Count > 0)
                    {
                        // The set remembers which sale ids have already contributed their header
                        // discount. Add returns true only the first time an id is met.
                        var ultimo_id = new System.Collections.Generic.HashSet<string>();
                        String ultimo_id_loop = "";

                        foreach (DataRow row in tblcx.Rows)
                        {
                            ultimo_id_loop = row["ID_TAB_ENTRADA"].ToString();

                            if (ultimo_id.Add(ultimo_id_loop))
                            {
                                // The sale-level discount from TAB_LOG_VENDA_CAIXA repeats on
                                // every product row of the same sale after the join. It is added
                                // the first time each ID_TAB_ENTRADA is met, so each sale counts
                                // it once even when its rows are not consecutive.
                                TOTAL_DESCONTOS += Convert.ToDecimal(row["DESCONTOS"].ToString());

                            }
                            // Every product row adds its net total, whether or not its sale was
                            // seen before. Worked example: sale 7 with rows of 10 and 5 and a
                            // header discount of 2 gives TOTAL_LIQUIDO 15 and TOTAL_DESCONTOS 2.
                            TOTAL_LIQUIDO += Convert.ToDecimal(row["TOTALIZADOR_PARCIAL"].ToString());
                        }

                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Setor_inotasV2();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        // Both values are passed as text with two decimals and the current
                        // culture's separators. Continuing the example, DESCONTOS shows 2 and
                        // LIQUIDO shows 15 − 2 = 13.
                        rpt.Parameters["DESCONTOS"].Value = (TOTAL_DESCONTOS).ToString("N2");
                        rpt.Parameters["LIQUIDO"].Value = (TOTAL_LIQUIDO - TOTAL_DESCONTOS).ToString("N2");
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_vendidos_por_setores.Checked == true)
            {
                // Sector sales without the header join. Item discounts are already netted inside
                // each TOTALIZADOR_PARCIAL. The sale-level discounts come from a separate sum over
                // TAB_LOG_VENDA_CAIXA.
                decimal TOTAL_DESCONTOS = 0;
                decimal TOTAL_LIQUIDO = 0;
                decimal TOTAL_DCTO_SEM_PROD = 0;
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);

                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    // Sector list first, as in the other sector reports. Its adapter is filled
                    // into ds.TAB_SETOR only after both commands exist.
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // Groups item rows by code, description, sector, unit price, unit and
                        // date, keeping only ITEM_CANCELADO = 0. The same product sold at two
                        // prices on one day therefore gives two rows. DESCONTOS here is the
                        // item-level discount sum. Rows are ordered by date, then code.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +

                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    tblcx = new System.Data.DataTable();
                    // The product query runs once more through a new adapter into tblcx, which
                    // feeds the C# totals loop further down.
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(tblcx);
                    // Sums the header discounts of all non-cancelled sales in the date range. This
                    // sum has no sector condition, so the discount total stays the same whichever
                    // sector is selected.
                    COMANDO = "SELECT Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) AS DESCONTOS" +
                        "  FROM TAB_LOG_VENDA_CAIXA WHERE CANCELADO=0 and cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= '" + dta_final + "'";
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    OleDbDataAdapter da1 = new OleDbDataAdapter(cmd);
                    System.Data.DataTable tblcx_descontos = new System.Data.DataTable();
                    da1.Fill(tblcx_descontos);
                    trans.Commit();
                    // SUM over no matching rows still returns one row, holding NULL. ToString
                    // turns that into "", Convert.ToDecimal throws FormatException, and the empty
                    // catch leaves TOTAL_DESCONTOS at 0.
                    if (tblcx_descontos.Rows.Count > 0)
                    {
                        try
                        {
                            DataRow row = tblcx_descontos.Rows[0];
                            TOTAL_DESCONTOS += Convert.ToDecimal(row["DESCONTOS"].ToString());
                        }
                        catch
                        {

                        }
                    }
                    if (tblcx.Rows.Count > 0)
                    {
                        foreach (DataRow rs in tblcx.Rows)
                        {
                            // Adds each row's net item total. For example, rows of 19 and 30 give
                            // TOTAL_LIQUIDO 49. With header discounts of 4, the report shows
                            // LIQUIDO 45.
                            TOTAL_LIQUIDO += Convert.ToDecimal(rs["TOTALIZADOR_PARCIAL"].ToString());
                            TOTAL_DCTO_SEM_PROD += Convert.ToDecimal(rs["DESCONTOS"].ToString());

                        }

                        // The Normal layout receives the same DataSet_Mov_Produtos shape as the
                        // other sector variants. Only the report class and the parameters differ.
                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Setor_Normal();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        rpt.Parameters["DESCONTOS"].Value = (TOTAL_DESCONTOS).ToString("N2");
                        // Net = item totals, already net of item discounts, − sale discounts.
                        rpt.Parameters["LIQUIDO"].Value = (TOTAL_LIQUIDO - TOTAL_DESCONTOS).ToString("N2");
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }

            else if (rd_vendidos_por_setores_CFOP.Checked == true)
            {
                // Same totals as the plain sector report, with tax code and CFOP columns joined
                // from TAB_PRODUTOS for grouping and ordering in the CFOP layout.
                decimal TOTAL_DESCONTOS = 0;
                decimal TOTAL_LIQUIDO = 0;
                decimal TOTAL_DCTO_SEM_PROD = 0;
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);

                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // The inner join with TAB_PRODUTOS keeps only sold codes that still exist
                        // in the product table, so a sale of a code since removed from
                        // TAB_PRODUTOS does not appear. sat_situacao_tributaria and sat_cfop are
                        // grouped as well, and ordering is date, sector, CFOP, then code.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "TAB_PRODUTOS.sat_situacao_tributaria, TAB_PRODUTOS.sat_cfop, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "inner join TAB_PRODUTOS on TAB_LOG_VENDA_PRODUTOS.CODIGO=TAB_PRODUTOS.CODIGO " +
                         " GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA," +
                         "TAB_PRODUTOS.sat_situacao_tributaria, TAB_PRODUTOS.sat_cfop " +
                         " HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         " TAB_LOG_VENDA_PRODUTOS.SETOR, " +
                         " TAB_PRODUTOS.sat_cfop," +
                         "TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA," +
                        "TAB_PRODUTOS.sat_situacao_tributaria, TAB_PRODUTOS.sat_cfop, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                         "inner join TAB_PRODUTOS on TAB_LOG_VENDA_PRODUTOS.CODIGO=TAB_PRODUTOS.CODIGO " +
                         " GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, TAB_LOG_VENDA_PRODUTOS.UNIDADE, " +
                         "TAB_LOG_VENDA_PRODUTOS.DATA," +
                         "TAB_PRODUTOS.sat_situacao_tributaria, TAB_PRODUTOS.sat_cfop " +
                         " HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         " TAB_LOG_VENDA_PRODUTOS.SETOR, " +
                         " TAB_PRODUTOS.sat_cfop, " +
                         "TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    tblcx = new System.Data.DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(tblcx);
                    // This is the same period-wide header discount sum as in the plain sector
                    // report, with no sector or CFOP condition.
                    COMANDO = "SELECT Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) AS DESCONTOS" +
                        "  FROM TAB_LOG_VENDA_CAIXA WHERE CANCELADO=0 and cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= '" + dta_final + "'";
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    OleDbDataAdapter da1 = new OleDbDataAdapter(cmd);
                    System.Data.DataTable tblcx_descontos = new System.Data.DataTable();
                    da1.Fill(tblcx_descontos);
                    trans.Commit();
                    // A NULL sum is handled the same way: the conversion throws, the empty catch
                    // swallows it, and the discount stays 0.
                    if (tblcx_descontos.Rows.Count > 0)
                    {
                        try
                        {
                            DataRow row = tblcx_descontos.Rows[0];
                            TOTAL_DESCONTOS += Convert.ToDecimal(row["DESCONTOS"].ToString());
                        }
                        catch
                        {

                        }
                    }
                    if (tblcx.Rows.Count > 0)
                    {
                        foreach (DataRow rs in tblcx.Rows)
                        {
                            // The net total covers only rows that survived the product join. The
                            // discount total comes from the unjoined header query.
                            TOTAL_LIQUIDO += Convert.ToDecimal(rs["TOTALIZADOR_PARCIAL"].ToString());
                            TOTAL_DCTO_SEM_PROD += Convert.ToDecimal(rs["DESCONTOS"].ToString());

                        }

                        // The CFOP layout gets the same DESCONTOS and LIQUIDO parameters as the
                        // plain sector layout, computed the same way.
                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Setor_CFOP();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        rpt.Parameters["DESCONTOS"].Value = (TOTAL_DESCONTOS).ToString("N2");
                        rpt.Parameters["LIQUIDO"].Value = (TOTAL_LIQUIDO - TOTAL_DESCONTOS).ToString("N2");
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_vendidos_SAT_por_setores.Checked == true)
            {
                // SAT-only sector sales: product rows are joined to their sale header by
                // sequencial and kept only when that header's MODELO_ECF is 'VENDA_SAT'. No totals
                // are computed in C#.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    // adapter3 loads the entire TAB_LOG_VENDA_CAIXA table into the dataset, with
                    // no date, model or cancellation condition.
                    cmd = new OleDbCommand("SELECT * FROM TAB_LOG_VENDA_CAIXA", conn, trans);
                    adapter3 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // MODELO_ECF sits in both the select list and the GROUP BY, so HAVING can
                        // test it. If more than one header row shares a sequencial, a product row
                        // joins to each of them and its sums grow accordingly.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR,TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO,TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL, TAB_LOG_VENDA_CAIXA.MODELO_ECF " +
                        "FROM TAB_LOG_VENDA_PRODUTOS INNER JOIN TAB_LOG_VENDA_CAIXA ON TAB_LOG_VENDA_PRODUTOS.sequencial = TAB_LOG_VENDA_CAIXA.sequencial " +
                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA,  TAB_LOG_VENDA_CAIXA.MODELO_ECF " +
                        "HAVING TAB_LOG_VENDA_CAIXA.MODELO_ECF = 'VENDA_SAT' AND TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL, TAB_LOG_VENDA_CAIXA.MODELO_ECF " +
                        "FROM TAB_LOG_VENDA_PRODUTOS INNER JOIN TAB_LOG_VENDA_CAIXA ON TAB_LOG_VENDA_PRODUTOS.sequencial = TAB_LOG_VENDA_CAIXA.sequencial " +
                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA,TAB_LOG_VENDA_CAIXA.MODELO_ECF " +
                        "HAVING TAB_LOG_VENDA_CAIXA.MODELO_ECF='VENDA_SAT' AND TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    // DataSet_Mov_Produtos_SAT names its product table TAB_LOG_VENDA_PRODUTOS_SAT,
                    // and the report binds to that name.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos_SAT();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter3.Fill(ds.TAB_LOG_VENDA_CAIXA);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS_SAT);
                    tblcx = new System.Data.DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    // tblcx here serves only the row-count check below. It repeats the product
                    // query a further time.
                    da.Fill(tblcx);
                    if (tblcx.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Setor_SAT();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }
            else if (rd_cancelados_por_setores.Checked == true)
            {
                // Cancelled items by sector: the same grouping as the sold-items report, with
                // ITEM_CANCELADO = 1 and results ordered by product code only.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // Each row sums quantity, discounts, surcharges and net total of cancelled
                        // items for one code, price, unit and date. A product cancelled on three
                        // days gives three rows.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=1 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, TAB_LOG_VENDA_PRODUTOS.DATA " +
                        "HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=1 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    tblcx = new System.Data.DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(tblcx);
                    // The empty check reads tblcx, the repeated query result, rather than the
                    // typed table. Both come from the same command.
                    if (tblcx.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Cancelados();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }

            else if (rd_mais_vendidos.Checked == true)
            {
                // Best sellers: product rows ordered by summed quantity, highest first.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();

                    if (por_setor == 0)
                    {
                        // VENDEDOR and DATA are grouped too, so a row is one product per seller
                        // per day. A product sold by two sellers on two days gives up to four
                        // rows, each ranked by its own quantity. No combined product total is
                        // formed here.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                       "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                       "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                       "TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                       "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                       "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                       "TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE " +
                       "HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                       "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY Sum(TAB_LOG_VENDA_PRODUTOS.QTE) DESC";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS " +
                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                        "TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE " +
                        "HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND TAB_LOG_VENDA_PRODUTOS.SETOR=" + por_setor.ToString() + " AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY Sum(TAB_LOG_VENDA_PRODUTOS.QTE) DESC";
                    }


                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();


                    var ds = new quaroNix.Rel_Dataset.DataSet_Mov_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    // This branch tests the typed table directly instead of filling a second
                    // DataTable.
                    if (ds.TAB_LOG_VENDA_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Mov_Produtos_Decrescente();

                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_nunca_vendidos.Checked == true)
            {
                // Active products with no sale row in the chosen period.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);


                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // A product counts as sold if its CODIGO appears in any
                        // TAB_LOG_VENDA_PRODUTOS row dated inside the range. The subquery has no
                        // ITEM_CANCELADO condition, so a product whose only items in the period
                        // were cancelled is still excluded. Results are sorted by description.
                        COMANDO = "SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1 AND CODIGO NOT IN " +
                         "(SELECT CODIGO FROM TAB_LOG_VENDA_PRODUTOS WHERE cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                         "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "') ORDER BY TAB_PRODUTOS.DESCRICAO";
                    }
                    else
                    {
                        // The sector condition applies to TAB_PRODUTOS.SETOR, the product's
                        // current sector, not to the sector stored on the sale rows.
                        COMANDO = "SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1 AND TAB_PRODUTOS.SETOR=" + por_setor.ToString() + " AND CODIGO NOT IN " +
                        " (SELECT CODIGO FROM TAB_LOG_VENDA_PRODUTOS WHERE cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "') ORDER BY TAB_PRODUTOS.DESCRICAO";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();


                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);

                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Prod_Nunca_Vend();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }


            }

            else if (rd_custo_estoque.Checked == true)
            {
                // Stock cost list: it reads current product data only, so the calendars play no
                // part.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // QT_MIN is stock minus minimum stock. For example, stock 8 with minimum
                        // 10 gives −2 and stock 15 gives 5. Only products with stock above zero
                        // and a cost above zero are listed.
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                         "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                         "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS WHERE (TAB_PRODUTOS.QTE_ESTOQUE > 0) AND (TAB_PRODUTOS.CUSTO > 0)";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                         "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                         "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS WHERE (TAB_PRODUTOS.QTE_ESTOQUE > 0) AND (TAB_PRODUTOS.CUSTO > 0) AND TAB_PRODUTOS.SETOR=" + por_setor.ToString();
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_Custo_Estoque();
                        rpt.DataSource = ds;
                        
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }
            else if (rd_estoque_minimo.Checked == true)
            {
                // Products below their minimum stock. No date range applies.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // A product with stock 3 and minimum 5 is listed with QT_MIN −2. A product
                        // with minimum 0 is never listed, because EST_MINIMO > 0 is required.
                        // Stock equal to the minimum is not listed either, since the test is
                        // strictly less than.
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                         "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                         "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS WHERE (TAB_PRODUTOS.QTE_ESTOQUE < TAB_PRODUTOS.EST_MINIMO) AND TAB_PRODUTOS.EST_MINIMO > 0";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                        "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                        "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS WHERE (TAB_PRODUTOS.QTE_ESTOQUE < TAB_PRODUTOS.EST_MINIMO) AND TAB_PRODUTOS.EST_MINIMO > 0 AND TAB_PRODUTOS.SETOR=" + por_setor.ToString();
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_Estoque_Min();
                        rpt.DataSource = ds;

                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_validade.Checked == true)
            {
                // Active products whose expiry date falls inside the chosen range.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // DATA_VALIDADE is reduced to a date and compared inclusively at both
                        // ends. A product with no expiry date fails both comparisons and is left
                        // out.
                        COMANDO = "SELECT * FROM TAB_PRODUTOS  WHERE ATIVO = 1 AND cast(TAB_PRODUTOS.DATA_VALIDADE as date) >= '" + dta + "' " +
                        "AND cast(TAB_PRODUTOS.DATA_VALIDADE as date) <= '" + dta_final + "'";
                    }
                    else
                    {
                        COMANDO = "SELECT * FROM TAB_PRODUTOS  WHERE ATIVO = 1 AND TAB_PRODUTOS.SETOR=" + por_setor.ToString() + "AND cast(TAB_PRODUTOS.DATA_VALIDADE as date) >= '" + dta + "' " +
                        "AND cast(TAB_PRODUTOS.DATA_VALIDADE as date) <= '" + dta_final + "'";
                    }
                    Cursor.Current = Cursors.WaitCursor;
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();


                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Prods_Validade();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_mov_estoque.Checked == true)
            {
                // Stock entries by product and sector within the period, based on DATA_ENTRADA.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // The inner joins keep only active products that have a sector row in
                        // TAB_SETOR and at least one TAB_ENTRADA row. Every entry column comes
                        // from tab_entrada.*, and description, sector and sector name come from
                        // the joined tables. One row appears per entry.
                        COMANDO = "SELECT tab_produtos.descricao, tab_produtos.setor,  tab_setor.nome_setor, tab_entrada.* FROM TAB_PRODUTOS " +
                            "INNER join TAB_SETOR ON TAB_SETOR.SETOR=TAB_PRODUTOS.setor " +
                            "INNER join TAB_ENTRADA ON TAB_ENTRADA.codiGO=TAB_PRODUTOS.codigo WHERE tab_produtos.ativo = 1 " +
                            " AND cast(TAB_ENTRADA.DATA_ENTRADA as date) >= '" + dta + "' " +
                        "AND cast(TAB_ENTRADA.DATA_ENTRADA as date) <= '" + dta_final + "'";
                    }
                    else
                    {
                        COMANDO = "SELECT tab_produtos.descricao, tab_produtos.setor,  tab_setor.nome_setor, tab_entrada.* FROM TAB_PRODUTOS " +
                            "INNER join TAB_SETOR ON TAB_SETOR.SETOR=TAB_PRODUTOS.setor " +
                            "INNER join TAB_ENTRADA ON TAB_ENTRADA.codiGO=TAB_PRODUTOS.codigo WHERE tab_produtos.ativo = 1 " +
                            " AND cast(TAB_ENTRADA.DATA_ENTRADA as date) >= '" + dta + "' " +
                        "AND cast(TAB_ENTRADA.DATA_ENTRADA as date) <= '" + dta_final + "' and tab_produtos.SETOR = " + por_setor.ToString();
                    }
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();


                    // This DataTable is local and hides the form's tblcx inside this branch. It is
                    // used only for the row count, after which adapter2 runs the same query again
                    // into ds.TAB_ENTRADA.
                    System.Data.DataTable tblcx = new System.Data.DataTable();
                    adapter2.Fill(tblcx);
                    if (tblcx.Rows.Count > 0)
                    {
                        var ds = new quaroNix.Rel_Dataset.DataSet_Movimentacao_Estoque();
                        adapter2.Fill(ds.TAB_ENTRADA);
                        var rpt = new quaroNix.Relatorios.Xtra__Movimentacao_Estoque();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        // This branch's empty notice uses the WPF MessageBox with the title "Sem
                        // resultado".
                        System.Windows.MessageBox.Show("Sem dados para mostrar", "Sem resultado");
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_posicao_estoque.Checked == true)
            {
                // Stock position: every product, or every product in the chosen sector, with no
                // stock or cost condition.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        // The same column list as the cost and minimum reports, including the
                        // QT_MIN difference, but with no WHERE clause when por_setor is 0.
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                         "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                         "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS";
                    }
                    else
                    {
                        COMANDO = "SELECT TAB_PRODUTOS.CODIGO, TAB_PRODUTOS.DESCRICAO, TAB_PRODUTOS.UNITARIO, " +
                         "TAB_PRODUTOS.QTE_ESTOQUE, TAB_PRODUTOS.EST_MINIMO, TAB_PRODUTOS.TIPO_UNIDADE, TAB_PRODUTOS.SETOR, " +
                         "TAB_PRODUTOS.CUSTO, (TAB_PRODUTOS.QTE_ESTOQUE - TAB_PRODUTOS.EST_MINIMO) AS QT_MIN " +
                         "FROM TAB_PRODUTOS WHERE TAB_PRODUTOS.SETOR=" + por_setor.ToString();
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra__Rel_Posicao_Estoque();
                        rpt.DataSource = ds;
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }

            else if (rd_prod_vendidos_vendedor.Checked == true)
            {
                // Products sold per seller within the period, shown in the seller commission
                // layout.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    // adapter1 here loads the full product table, and a local adapter3 loads the
                    // full seller table. Both go into DataSet_Comissao_Vendedor together with the
                    // grouped sales.
                    cmd = new OleDbCommand("SELECT * FROM TAB_PRODUTOS", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_VENDEDOR", conn, trans);
                    OleDbDataAdapter adapter3 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, " +
                         "TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE, " +
                         "Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL FROM TAB_LOG_VENDA_PRODUTOS GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, " +
                         "TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, TAB_LOG_VENDA_PRODUTOS.UNIDADE " +
                        "HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' ORDER BY TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }
                    else
                    {
                        // In this branch the number from tx_setor is compared with
                        // TAB_LOG_VENDA_PRODUTOS.VENDEDOR, not with SETOR. Picking an item whose
                        // first three characters are "003" lists seller 3's sales. With 0, all
                        // sellers are listed.
                        COMANDO = "SELECT TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.QTE) AS QTE, TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                        "Sum(TAB_LOG_VENDA_PRODUTOS.DESCONTOS) AS DESCONTOS, Sum(TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS ACRESCIMOS, " +
                        "TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                        "TAB_LOG_VENDA_PRODUTOS.UNIDADE, Sum(TAB_LOG_VENDA_PRODUTOS.TOTALIZADOR_PARCIAL-TAB_LOG_VENDA_PRODUTOS.DESCONTOS+TAB_LOG_VENDA_PRODUTOS.ACRESCIMOS) AS TOTALIZADOR_PARCIAL " +
                         "FROM TAB_LOG_VENDA_PRODUTOS " +

                        "GROUP BY TAB_LOG_VENDA_PRODUTOS.CODIGO, TAB_LOG_VENDA_PRODUTOS.DESCRICAO, " +
                         "TAB_LOG_VENDA_PRODUTOS.SETOR, TAB_LOG_VENDA_PRODUTOS.UNITARIO, " +
                         "TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO, TAB_LOG_VENDA_PRODUTOS.VENDEDOR, TAB_LOG_VENDA_PRODUTOS.DATA, " +
                         "TAB_LOG_VENDA_PRODUTOS.UNIDADE HAVING TAB_LOG_VENDA_PRODUTOS.ITEM_CANCELADO=0 AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) >= '" + dta + "' " +
                        "AND cast(TAB_LOG_VENDA_PRODUTOS.DATA as date) <= '" + dta_final + "' AND TAB_LOG_VENDA_PRODUTOS.VENDEDOR=" + por_setor.ToString() + " ORDER BY TAB_LOG_VENDA_PRODUTOS.CODIGO ASC";
                    }

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Comissao_Vendedor();
                    adapter1.Fill(ds.TAB_PRODUTOS);
                    adapter3.Fill(ds.TAB_VENDEDOR);
                    adapter2.Fill(ds.TAB_LOG_VENDA_PRODUTOS);
                    // dt gets a further run of the sales query only for the empty check. When it
                    // is empty, the notice reads "Sem dados para listar".
                    System.Data.DataTable dt = new System.Data.DataTable();
                    adapter2.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Comissao_Vendedor();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Sem dados para listar", "Vazio");
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_caixa_operador.Checked == true)
            {
                // Till summary per PDV, date and operator, built from non-cancelled header rows in
                // the period.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();

                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_OPERADORES", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    trans = conn.BeginTransaction();
                    // FUNDO_CAIXA and SANGRIA act as per-row multipliers inside the sums. For
                    // example, rows (FUNDO_CAIXA 1, DINHEIRO 100) and (FUNDO_CAIXA 0, DINHEIRO 50)
                    // give FUNDO_CAIXA 100. SANGRIA uses cash plus cheque, and its two split
                    // columns use each part alone. DATA is grouped as stored, so rows split per
                    // distinct DATA value.
                    COMANDO = "SELECT TAB_LOG_VENDA_CAIXA.PDV,TAB_LOG_VENDA_CAIXA.DATA, TAB_LOG_VENDA_CAIXA.OPERADOR,  TAB_LOG_VENDA_CAIXA.CANCELADO, " +
                    "Sum(TAB_LOG_VENDA_CAIXA.DINHEIRO) as DINHEIRO, Sum(TAB_LOG_VENDA_CAIXA.CHEQUE) as CHEQUE, Sum(TAB_LOG_VENDA_CAIXA.CARTAO) as CARTAO, " +
                    "Sum(TAB_LOG_VENDA_CAIXA.CONVENIO) as CONVENIO, Sum(TAB_LOG_VENDA_CAIXA.ACRESCIMOS) as ACRESCIMOS, Sum(TAB_LOG_VENDA_CAIXA.DESCONTOS) as DESCONTOS, " +
                    "Sum(TAB_LOG_VENDA_CAIXA.TROCO) as TROCO, Sum(TAB_LOG_VENDA_CAIXA.VALOR_CANCELADO) as VALOR_CANCELADO, Sum(TAB_LOG_VENDA_CAIXA.FUNDO_CAIXA * TAB_LOG_VENDA_CAIXA.DINHEIRO) as FUNDO_CAIXA, " +
                    "Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.DINHEIRO + TAB_LOG_VENDA_CAIXA.CHEQUE)) as SANGRIA, Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.DINHEIRO)) as SANGRIA_DINHEIRO, " +
                    "Sum(TAB_LOG_VENDA_CAIXA.SANGRIA * (TAB_LOG_VENDA_CAIXA.CHEQUE)) as SANGRIA_CHEQUE FROM TAB_LOG_VENDA_CAIXA " +
                    "GROUP BY TAB_LOG_VENDA_CAIXA.PDV,TAB_LOG_VENDA_CAIXA.DATA, TAB_LOG_VENDA_CAIXA.OPERADOR,  TAB_LOG_VENDA_CAIXA.CANCELADO " +
                    "HAVING TAB_LOG_VENDA_CAIXA.CANCELADO = 0 AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) >= '" + dta + "' " +
                    "AND cast(TAB_LOG_VENDA_CAIXA.DATA as date) <= '" + dta_final + "'";
                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_CARTOES", conn, trans);
                    OleDbDataAdapter adapter3 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_CONVENIO", conn, trans);
                    OleDbDataAdapter adapter4 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    // The till dataset receives the operators table and the grouped header rows.
                    // Its row count decides between the report and the notice.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Lista_Caixa();
                    adapter1.Fill(ds.TAB_OPERADORES);
                    adapter2.Fill(ds.TAB_LOG_VENDA_CAIXA);
                    if (ds.TAB_LOG_VENDA_CAIXA.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Lista_Caixa();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }

            else if (rd_rel_precos.Checked == true) // lista de produtos
            {
                // Price list of active products, optionally limited to one sector, sorted by
                // description.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    if (por_setor == 0)
                    {
                        cmd = new OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1 order by TAB_PRODUTOS.descricao", conn, trans);
                    }
                    else
                    {
                        cmd = new OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1 AND TAB_PRODUTOS.SETOR=" + por_setor.ToString() + " order by TAB_PRODUTOS.descricao", conn, trans);
                    }
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Lista_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {

                        var rpt = new quaroNix.Relatorios.Xtra_Rel_Produtos();
                        rpt.DataSource = ds;
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        // The empty notice here points at the ATIVO flag, because ATIVO = 1 is the
                        // only filter besides the optional sector.
                        MessageBox.Show("Sem dados para mostrar, verificar se status de ATIVO está ligado", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }
            else if (rd_setores.Checked == true)
            {
                // Sector list: it runs a single query and shows the report even when TAB_SETOR is
                // empty, since this branch has no row-count check.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Lista_Setores();
                    adapter1.Fill(ds.TAB_SETOR);
                    var rpt = new quaroNix.Relatorios.Xtra_Rel_Setores();
                    rpt.DataSource = ds;
                    rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                    DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                    mdi.PreviewControl.DocumentSource = rpt;

                    rpt.CreateDocument();
                    rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                    mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                    mdi.WindowState = System.Windows.WindowState.Maximized;
                    mdi.ShowDialog();
                    System.GC.Collect();
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_convenios_pagos.Checked == true)
            {
                // Convenio payments whose DATA_PAGAMENTO falls in the chosen range, ordered by
                // payment date, together with the full convenio table.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_CONVENIO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM tab_convenio_pagamentos WHERE cast(tab_convenio_pagamentos.DATA_PAGAMENTO as date) >= '" + dta + "' " +
                        "AND cast(tab_convenio_pagamentos.DATA_PAGAMENTO as date) <= '" + dta_final + "' order by tab_convenio_pagamentos.DATA_PAGAMENTO", conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    var ds = new quaroNix.Rel_Dataset.DataSet_Convenio_Pagamentos();
                    adapter1.Fill(ds.TAB_CONVENIO);
                    adapter2.Fill(ds.TAB_CONVENIO_PAGAMENTOS);
                    if (ds.TAB_CONVENIO_PAGAMENTOS.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_Convenios_Pagos();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }
            else if (rd_debitos_convenios.Checked == true)
            {
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_CONVENIO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    // Lists open convenio purchases: the detail must still owe a value, be unpaid,
                    // belong to a non-cancelled sale with the same sequencial, and have that
                    // sale's cod_convenio equal to its id_cliente. The GROUP BY covers every
                    // selected column plus STATUS_PAGO, so a detail joined to several matching
                    // header rows appears only once. Rows are ordered by client.
                    string comando_debitos = "select TAB_CONVENIO_DETALHES.id, TAB_CONVENIO_DETALHES.id_cliente, " +
                    "TAB_CONVENIO_DETALHES.data_compra,TAB_CONVENIO_DETALHES.valor_compra,TAB_CONVENIO_DETALHES.numero_pdv,TAB_CONVENIO_DETALHES.sequencial, " +
                    "TAB_CONVENIO_DETALHES.VALOR_DEVIDO from TAB_CONVENIO_DETALHES " +
                    "inner join tab_log_venda_caixa on tab_convenio_detalhes.sequencial = tab_log_venda_caixa.sequencial " +
                    "where TAB_CONVENIO_DETALHES.id_cliente = tab_log_venda_caixa.cod_convenio and TAB_CONVENIO_DETALHES.VALOR_DEVIDO > 0 " +
                    "and tab_convenio_detalhes.STATUS_PAGO = 0 and tab_log_venda_caixa.cancelado = 0 and cast(TAB_CONVENIO_DETALHES.DATA_compra as date) >= '" + dta + "' " +
                    "AND cast(TAB_CONVENIO_DETALHES.DATA_compra as date) <= '" + dta_final + "' group by TAB_CONVENIO_DETALHES.id, TAB_CONVENIO_DETALHES.id_cliente, " +
                    "TAB_CONVENIO_DETALHES.data_compra,TAB_CONVENIO_DETALHES.valor_compra,TAB_CONVENIO_DETALHES.numero_pdv,TAB_CONVENIO_DETALHES.sequencial," +
                   "TAB_CONVENIO_DETALHES.STATUS_PAGO    ,TAB_CONVENIO_DETALHES.VALOR_DEVIDO ORDER BY TAB_CONVENIO_DETALHES.id_cliente";
                    cmd = new OleDbCommand(comando_debitos, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    // The convenio table travels with the details so the report can show client
                    // data next to each open purchase.
                    var ds = new quaroNix.Rel_Dataset.DataSet_ConvenioDebitos();
                    adapter1.Fill(ds.TAB_CONVENIO);
                    adapter2.Fill(ds.TAB_CONVENIO_DETALHES);
                    if (ds.TAB_CONVENIO_DETALHES.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_ConveniosDebitos();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }

            }
            else if (rd_relacao_danfes.Checked == true)
            {
                // Successfully emitted counter receipts in the period. A row qualifies when its
                // stored return message contains one of three phrases, and it must also have
                // SAT_COMANDO 1, TIPO_CONTA 'BALCAO' and SAT_DANFE_GERADO 1.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    // LIKE with leading and trailing % matches the phrase anywhere in
                    // sat_ret_mensagem. Whether case matters depends on the database collation.
                    // Rows are dated by SAT_DATA_DANFE_GERADO.
                    cmd = new OleDbCommand("select * FROM DANFE_NFCE_SAT_BK WHERE (sat_ret_mensagem LIKE '%Emitido com sucesso%'  or sat_ret_mensagem LIKE '%Autorizado o uso%' or sat_ret_mensagem LIKE '%Alerta%')  and SAT_COMANDO=1 and TIPO_CONTA='BALCAO' AND SAT_DANFE_GERADO=1 "+
    "AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) >= '" + dta + "' " +
                    "AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) <= '" + dta_final + "' ORDER BY SAT_DATA_DANFE_GERADO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Danfes();
                    adapter1.Fill(ds.DANFE_NFCE_SAT_BK);
                    if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Relacao_Danfes();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_relacao_danfes_cancelados.Checked == true)
            {
                // Cancelled counter receipts: rows with SAT_COMANDO 2 and TIPO_CONTA 'BALCAO'
                // whose message contains "cancelado" in either of the two spellings tested.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("select * FROM DANFE_NFCE_SAT_BK WHERE (sat_ret_mensagem LIKE '%cancelado%' or sat_ret_mensagem LIKE '%Cancelado%') and TIPO_CONTA='BALCAO' AND SAT_COMANDO=2 AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) >= '" + dta + "' " +
                    "AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) <= '" + dta_final + "' ORDER BY SAT_DATA_DANFE_GERADO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Danfes();
                    adapter1.Fill(ds.DANFE_NFCE_SAT_BK);
                    if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Relacao_Danfes_Cancelados();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_relacao_danfes_completo.Checked == true)
            {
                // All receipt rows in the period, with no status filter. The loop below relabels
                // each row's message and splits its total into an emitted or a cancelled value
                // column.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("select * FROM DANFE_NFCE_SAT_BK WHERE cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) >= '" + dta + "' " +
                    "AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) <= '" + dta_final + "' ORDER BY SAT_DATA_DANFE_GERADO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_DanfesCompleto();
                    adapter1.Fill(ds.DANFE_NFCE_SAT_BK);

                    // Rows are updated in place in the typed table the report binds to. A row that
                    // throws during conversion or assignment keeps its original message, and its
                    // value columns are left unset.
                    foreach (DataRow rw in ds.DANFE_NFCE_SAT_BK.Rows)
                    {
                        string ret_mensagem = rw["SAT_RET_MENSAGEM"].ToString();
                        string valor_total = rw["SAT_RET_VALOR_TOTAL_CFE"].ToString();
                        try
                        {
                            // The total is stored as text with a dot. Replacing the dot with a
                            // comma and converting under the current culture reads "12.50" as 12.5
                            // when the culture's decimal separator is a comma. The result then
                            // depends on the thread culture.
                            var v = Convert.ToDecimal(valor_total.Replace('.', ','));
                            // The checks run in order, so a message containing both "Autorizado o
                            // uso" and "Alerta" is relabelled "Emitido". Emitted and alert rows
                            // put the value in VALOR_EMITIDO. Every other message becomes
                            // "Cancelado ou erro" with the value in VALOR_CANCELADO.
                            if (ret_mensagem.Contains("Emitido com sucesso") || ret_mensagem.Contains("Autorizado o uso"))
                            {
                                rw["SAT_RET_MENSAGEM"] = "Emitido";
                                rw["VALOR_EMITIDO"] = v;
                            }
                            else if (ret_mensagem.Contains("Alerta"))
                            {
                                rw["SAT_RET_MENSAGEM"] = ret_mensagem;
                                rw["VALOR_EMITIDO"] = v;
                            }

                            else
                            {
                                rw["SAT_RET_MENSAGEM"] = "Cancelado ou erro";
                                rw["VALOR_CANCELADO"] = v;
                            }
                        }
                        catch (System.Exception rc)
                        {
                            rc.ToString();
                        }
                    }
                    if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_DanFes();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_relacao_danfes_completo_direto_pasta_xml.Checked == true || rd_relacao_danfes_NFCE_completo_direto_pasta_xml.Checked == true)
            {
                // The label passed to Retira_Dados_Pasta_XML is "SAT" for the first button and
                // "NFCe" for the second. This branch opens no database connection, although its
                // finally still checks conn.
                var caminho_arquivo = "";
                if (rd_relacao_danfes_completo_direto_pasta_xml.Checked == true)
                {
                    caminho_arquivo = "SAT";
                }
                else
                {
                    caminho_arquivo = "NFCe";
                }
                try
                    {
                        string dta;
                        string dta_final;
                        dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                        dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                        var ds = new quaroNix.Rel_Dataset.DataSet_DanfesCompleto();
                        bool ret_existe = false;

                        // Retira_Dados_Pasta_XML receives the label, the empty typed dataset and
                        // the two calendar dates, and returns the dataset to use. When it sets
                        // ret_existe to false, the branch shows the notice and returns. That
                        // return passes through the finally block but skips the cursor reset at
                        // the end of the method.
                        ds = Retira_Dados_Pasta_XML(caminho_arquivo, out ret_existe, ds, data_inicio.SelectionRange.Start.Date, data_final.SelectionRange.Start.Date);
                        if (ret_existe == false)
                        {
                            MessageBox.Show("Sem dados para mostrar", "Vazio",
                              MessageBoxButtons.OK);
                            return;
                        }

                        if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                        {
                            foreach (DataRow rw in ds.DANFE_NFCE_SAT_BK.Rows)
                            {
                                string ret_mensagem = rw["SAT_RET_MENSAGEM"].ToString();
                                string valor_total = rw["SAT_RET_VALOR_TOTAL_CFE"].ToString();
                                try
                                {
                                    // The conversion result is discarded. It only decides whether
                                    // a row is relabelled: a total that does not convert jumps to
                                    // the catch and leaves the message as it was.
                                    Convert.ToDecimal(valor_total.Replace('.', ','));
                                    // Order matters again. "Emitido com sucesso" or "Autorizado o
                                    // uso" wins first, then messages with "Emitido Contingência"
                                    // or "Alerta" are kept whole, "Inutilizacao" is shortened to
                                    // that word, and anything else becomes "Cancelado ou erro". A
                                    // contingency message that also contains "Alerta" keeps its
                                    // full text through the earlier branch.
                                    if (ret_mensagem.Contains("Emitido com sucesso") || ret_mensagem.Contains("Autorizado o uso"))
                                    {
                                        rw["SAT_RET_MENSAGEM"] = "Emitido";
                                    }

                                    else if (ret_mensagem.Contains("Emitido Contingência"))
                                {
                                    rw["SAT_RET_MENSAGEM"] = ret_mensagem;
                                }
                                else if (ret_mensagem.Contains("Alerta"))
                                    {
                                        rw["SAT_RET_MENSAGEM"] = ret_mensagem;
                                    }
                                else if (ret_mensagem.Contains("Inutilizacao"))
                                {
                                    rw["SAT_RET_MENSAGEM"] = "Inutilizacao";
                                }

                                else
                                    {
                                        rw["SAT_RET_MENSAGEM"] = "Cancelado ou erro";
                                    }
                                }
                                catch (System.Exception rc)
                                {
                                    rc.ToString();
                                }
                            }
                            // This second count check is always true at this point, since the
                            // outer check already required rows and the loop only edits them. The
                            // report therefore opens whenever the outer condition held.
                            if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                            {
                                var rpt = new quaroNix.Relatorios.Xtra_Rel_Danfes_Pasta();
                                rpt.DataSource = ds;
                                rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                                rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                                rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                                DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                                mdi.PreviewControl.DocumentSource = rpt;

                                rpt.CreateDocument();
                                rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                                mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                                mdi.WindowState = System.Windows.WindowState.Maximized;
                                mdi.ShowDialog();
                                System.GC.Collect();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sem dados para mostrar", "Vazio",
                              MessageBoxButtons.OK);
                            return;
                        }
                    }
                    catch (System.Exception rc)
                    {
                        System.Windows.MessageBox.Show(rc.ToString());
                    }
                    finally
                    {
                        if (conn.State == System.Data.ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
            }
            else if (rd_relacao_nfe.Checked == true)
            {
                // NF-e rows: TIPO_CONTA 'NFE' with SAT_DANFE_GERADO 1 in the period, with no
                // message filter, ordered by generation date.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("select * FROM DANFE_NFCE_SAT_BK WHERE TIPO_CONTA='NFE' AND SAT_DANFE_GERADO=1 AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) >= '" + dta + "' " +
                    "AND cast(DANFE_NFCE_SAT_BK.SAT_DATA_DANFE_GERADO as date) <= '" + dta_final + "' ORDER BY SAT_DATA_DANFE_GERADO", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Danfes();
                    adapter1.Fill(ds.DANFE_NFCE_SAT_BK);
                    if (ds.DANFE_NFCE_SAT_BK.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Relacao_NFE();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();

                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_sat_nfe_naofiscal.Checked == true)
            {
                // Sales listed by document model, with one separate total per model computed
                // through its own SUM query.
                try
                {
                    string dta;
                    string dta_final;
                    dta = String.Format("{0:yyyy-MM-dd}", data_inicio.SelectionRange.Start.Date);
                    dta_final = String.Format("{0:yyyy-MM-dd}", data_final.SelectionRange.Start.Date);
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    // Lists non-cancelled headers of the five models that have any payment column
                    // above zero. The left join keeps sales without a convenio, whose
                    // NOME_CONVENIO is then null. Rows are ordered by date, model and sequencial.
                    string comando_caixa = "select tab_log_venda_caixa.*,  tab_convenio.nome_razao_social as NOME_CONVENIO FROM TAB_LOG_VENDA_CAIXA left join tab_convenio on tab_log_venda_caixa.cod_convenio = tab_convenio.ID " +
    "WHERE cancelado = 0 and (DINHEIRO > 0 OR CHEQUE > 0 OR CARTAO > 0 OR CONVENIO > 0 or CORTESIA > 0) and (MODELO_ECF = 'VENDA_NFCE' or MODELO_ECF = 'VENDA_NFE' or MODELO_ECF = " +
    "'VENDA_SAT' or MODELO_ECF = 'VENDA_NAO_FISCAL' or MODELO_ECF = 'VENDA_CORTESIA') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "') order by tab_log_venda_caixa.DATA, tab_log_venda_caixa.MODELO_ECF, tab_log_venda_caixa.sequencial";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    decimal TOTAL_NAO_FISCAL = 0;
                    decimal TOTAL_SAT = 0;
                    decimal TOTAL_NFE = 0;
                    decimal TOTAL_NFCE = 0;
                    decimal TOTAL_CORTESIA = 0;
                    trans = conn.BeginTransaction();
                    // Each model total sums valor_venda over non-cancelled rows of that model in
                    // the period. These sums do not test the payment columns, so they can include
                    // rows the listing query leaves out.
                    comando_caixa = "select sum(tab_log_venda_caixa.valor_venda) as VENDA_CORTESIA FROM TAB_LOG_VENDA_CAIXA WHERE cancelado = 0 and (MODELO_ECF = 'VENDA_CORTESIA') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "')";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    OleDbDataAdapter adapter_cortesia = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    // A period with no sales of a model yields a NULL sum. The conversion of its
                    // empty text throws, and the catch sets the total to 0. The four blocks below
                    // repeat this per model.
                    try
                    {
                        var dt = new System.Data.DataTable();
                        adapter_cortesia.Fill(dt);
                        if(dt.Rows.Count == 0)
                        {
                            TOTAL_CORTESIA = 0;
                        }
                        else
                        {
                            TOTAL_CORTESIA = Convert.ToDecimal(dt.Rows[0]["VENDA_CORTESIA"].ToString());
                        }
                    }
                    catch {
                        TOTAL_CORTESIA = 0;
                    }
                    trans = conn.BeginTransaction();
                    comando_caixa = "select sum(tab_log_venda_caixa.valor_venda) as VENDA_NFCE FROM TAB_LOG_VENDA_CAIXA WHERE cancelado = 0 and (MODELO_ECF = 'VENDA_NFCE') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "')";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    // These adapter2 to adapter5 are locals of this branch, each holding one
                    // model's SUM command. Each is filled right after its commit.
                    OleDbDataAdapter adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    try
                    {
                        var dt = new System.Data.DataTable();
                        adapter2.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            TOTAL_NFCE = 0;
                        }
                        else
                        {
                            TOTAL_NFCE = Convert.ToDecimal(dt.Rows[0]["VENDA_NFCE"].ToString());
                        }
                    }
                    catch
                    {
                        TOTAL_NFCE = 0;
                    }
                    trans = conn.BeginTransaction();
                    comando_caixa = "select sum(tab_log_venda_caixa.valor_venda) as VENDA_NFE FROM TAB_LOG_VENDA_CAIXA WHERE cancelado = 0 and (MODELO_ECF = 'VENDA_NFE') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "')";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    OleDbDataAdapter adapter3 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    try
                    {
                        var dt = new System.Data.DataTable();
                        adapter3.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            TOTAL_NFE = 0;
                        }
                        else
                        {
                            TOTAL_NFE = Convert.ToDecimal(dt.Rows[0]["VENDA_NFE"].ToString());
                        }
                    }
                    catch
                    {
                        TOTAL_NFE = 0;
                    }
                    trans = conn.BeginTransaction();
                    comando_caixa = "select sum(tab_log_venda_caixa.valor_venda) as VENDA_SAT FROM TAB_LOG_VENDA_CAIXA WHERE cancelado = 0 and (MODELO_ECF = 'VENDA_SAT') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "')";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    OleDbDataAdapter adapter4 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    try
                    {
                        var dt = new System.Data.DataTable();
                        adapter4.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            TOTAL_SAT = 0;
                        }
                        else
                        {
                            TOTAL_SAT = Convert.ToDecimal(dt.Rows[0]["VENDA_SAT"].ToString());
                        }
                    }
                    catch
                    {
                        TOTAL_SAT = 0;
                    }
                    trans = conn.BeginTransaction();
                    comando_caixa = "select sum(tab_log_venda_caixa.valor_venda) as VENDA_NAO_FISCAL FROM TAB_LOG_VENDA_CAIXA WHERE cancelado = 0 and (MODELO_ECF = 'VENDA_NAO_FISCAL') AND" +
    "(cast(data as date) >= '" + dta + "' " +
                    "AND cast(data as date) <= '" + dta_final + "')";
                    cmd = new OleDbCommand(comando_caixa, conn, trans);
                    OleDbDataAdapter adapter5 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    try
                    {
                        var dt = new System.Data.DataTable();
                        adapter5.Fill(dt);
                        if (dt.Rows.Count == 0)
                        {
                            TOTAL_NAO_FISCAL = 0;
                        }
                        else
                        {
                            TOTAL_NAO_FISCAL = Convert.ToDecimal(dt.Rows[0]["VENDA_NAO_FISCAL"].ToString());
                        }
                    }
                    catch
                    {
                        TOTAL_NAO_FISCAL = 0;
                    }
                    // The listing query runs here, after all five totals are known. Its row count
                    // alone decides between the report and the notice.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Caixa_Tipo_Conta();
                    adapter1.Fill(ds.TAB_LOG_VENDA_CAIXA);
                    if (ds.TAB_LOG_VENDA_CAIXA.Rows.Count > 0)
                    {
                        var rpt = new quaroNix.Relatorios.Xtra_Rel_SAT_NFE_NF();
                        rpt.DataSource = ds;
                        rpt.Parameters["DATA_FECHAMENTO"].Value = (data_inicio.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["DATA_FECHAMENTO_FINAL"].Value = (data_final.SelectionRange.Start.Date).ToShortDateString();
                        rpt.Parameters["MENSAGEM_1"].Value = (Variaveis_Globais.MENSAGEM_1).ToString();
                        rpt.Parameters["TOTAL_NAO_FISCAL"].Value = (TOTAL_NAO_FISCAL);
                        rpt.Parameters["TOTAL_SAT"].Value = (TOTAL_SAT);
                        rpt.Parameters["TOTAL_NFE"].Value = (TOTAL_NFE);
                        rpt.Parameters["TOTAL_NFCE"].Value = (TOTAL_NFCE);
                        rpt.Parameters["TOTAL_CORTESIA"].Value = (TOTAL_CORTESIA);
                        // The listed total adds the non-fiscal, SAT, NF-e and NFC-e totals and
                        // leaves courtesy sales out. For example, totals 100, 200, 0, 50 and
                        // courtesy 30 give 350, while TOTAL_CORTESIA is still shown as its own
                        // value of 30.
                        rpt.Parameters["TOTAL_LISTADO"].Value = (TOTAL_NAO_FISCAL + TOTAL_SAT + TOTAL_NFE + TOTAL_NFCE);
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();
                        mdi.PreviewControl.DocumentSource = rpt;
                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }

            else if (rd_rel_produtos_por_fornecedor.Checked == true)
            {
                // Active products by supplier. The supplier and sector tables load in full,
                // ordered by ID and SETOR, for the report's grouping.
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_FORNECEDOR order by ID", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR order by SETOR", conn, trans);
                    adapter3 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();
                    // por_fornecedor comes from the first four characters of the supplier combo,
                    // so an item starting "0012" limits the list to FORNECEDOR 12.
                    if (por_fornecedor == 0)
                    {
                        cmd = new OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1", conn, trans);
                    }
                    else
                    {
                        cmd = new OleDbCommand("SELECT * FROM TAB_PRODUTOS WHERE ATIVO = 1 AND TAB_PRODUTOS.FORNECEDOR=" + por_fornecedor.ToString(), conn, trans);
                    }
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    // All three tables go into one dataset. The empty check looks only at the
                    // products table, so an unknown supplier number simply shows the notice.
                    var ds = new quaroNix.Rel_Dataset.DataSet_Lista_Produtos_Fornecedor();
                    adapter1.Fill(ds.TAB_FORNECEDOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);
                    adapter3.Fill(ds.TAB_SETOR);
                    if (ds.TAB_PRODUTOS.Rows.Count > 0)
                    {

                        var rpt = new quaroNix.Relatorios.Xtra_Rel_Produtos_Fornecedor();
                        rpt.DataSource = ds;
                        DevExpress.Xpf.Printing.DocumentPreviewWindow mdi = new DevExpress.Xpf.Printing.DocumentPreviewWindow();

                        mdi.PreviewControl.DocumentSource = rpt;

                        rpt.CreateDocument();
                        rpt.PrintingSystem.Document.AutoFitToPagesWidth = 1;
                        mdi.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                        mdi.WindowState = System.Windows.WindowState.Maximized;
                        mdi.ShowDialog();
                        System.GC.Collect();
                    }
                    else
                    {
                        MessageBox.Show("Sem dados para mostrar", "Vazio",
                          MessageBoxButtons.OK);
                    }
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            else if (rd_sped.Checked == true)
            {
                // Exports active products as fixed-width text lines to a fixed file path instead
                // of showing a report. The file name is reported in a message box at the end.
                String nomeArquivo = "";
                try
                {
                    if (conn.State == System.Data.ConnectionState.Closed)
                        conn.Open();
                    trans = conn.BeginTransaction();
                    cmd = new OleDbCommand("SELECT * FROM TAB_SETOR", conn, trans);
                    adapter1 = new OleDbDataAdapter(cmd);
                    trans.Commit();
                    trans = conn.BeginTransaction();

                    // The inner join with tab_setor leaves out active products whose sector has no
                    // row in that table, and also supplies the sector name written at the end of
                    // each line.
                    COMANDO = "select tab_produtos.codigo,tab_produtos.descricao,tab_produtos.unitario,tab_produtos.tipo_unidade,tab_produtos.sat_ncm,tab_produtos.qte_estoque,tab_produtos.sat_aliquota_icms,tab_produtos.setor, tab_setor.nome_setor from tab_produtos " +
                    " inner join tab_setor on tab_produtos.setor = tab_setor.setor WHERE ATIVO = 1";

                    cmd = new OleDbCommand(COMANDO, conn, trans);
                    adapter2 = new OleDbDataAdapter(cmd);
                    trans.Commit();

                    var ds = new quaroNix.Rel_Dataset.DataSet_Produtos();
                    adapter1.Fill(ds.TAB_SETOR);
                    adapter2.Fill(ds.TAB_PRODUTOS);


                    // Any existing file is deleted first. The StreamWriter then creates the file
                    // anew and writes it with its default encoding.
                    nomeArquivo = @"c:\lordafen_dados\posicao_estoque.txt";
                    if (System.IO.File.Exists(nomeArquivo))
                    {
                        System.IO.File.Delete(nomeArquivo);
                    }

                    // The using block flushes and closes the file even when a row's conversion
                    // throws. Lines already written remain in the file, and the exception goes to
                    // the outer catch.
                    using (System.IO.StreamWriter arquivoend = new System.IO.StreamWriter(nomeArquivo))
                    {

                        if (ds.TAB_PRODUTOS.Rows.Count > 0)
                        {
                            foreach (DataRow row in ds.TAB_PRODUTOS.Rows)
                            {
                                var variavel_codigo = row["CODIGO"].ToString();
                                var variavel_descricao = row["DESCRICAO"].ToString();
                                var variavel_unitario = row["UNITARIO"].ToString();
                                var variavel_setor = row["SETOR"].ToString();
                                var variavel_situacao = row["SAT_ALIQUOTA_ICMS"].ToString();
                                var variavel_qte_estoque = row["QTE_ESTOQUE"].ToString();
                                var variavel_tipo_unidade = row["TIPO_UNIDADE"].ToString();
                                var variavel_os = row["SAT_NCM"].ToString();
                                var variavel_nome_setor = row["NOME_SETOR"].ToString();



                                // Every line starts with today's date as ddMMyyyy, followed twice
                                // by today's MMyy, so all lines of one export share the same 16
                                // leading characters.
                                var variavel_data_saida = DateTime.Now.ToString("ddMMyyyy");
                                var variavel_data_saida_usar = DateTime.Now.ToString("MMyy");
                                // Numbers are formatted under the current culture and any comma is
                                // then turned into a dot, so the file always uses a dot. For
                                // example, unit price 2.5 becomes "2.5000" left-padded to 17, and
                                // stock 3 becomes "3.000000" left-padded to 16.
                                var linha_unitario = Convert.ToDecimal(variavel_unitario).ToString("0.0000").PadLeft(17);
                                linha_unitario = linha_unitario.Replace(',', '.');
                                var linha_estoque = Convert.ToDecimal(variavel_qte_estoque).ToString("0.000000").PadLeft(16);
                                linha_estoque = linha_estoque.Replace(',', '.');
                                // The stock value is quantity × unit price rounded to two
                                // decimals: stock 3 at 2.5 writes "7.50" padded to 17.
                                // linha_total_normal repeats the unit price with two decimals for
                                // the last numeric field.
                                var linha_total = (Convert.ToDecimal(variavel_qte_estoque) * Convert.ToDecimal(variavel_unitario)).ToString("0.00").PadLeft(17);
                                linha_total = linha_total.Replace(',', '.');
                                var linha_total_normal = Convert.ToDecimal(variavel_unitario).ToString("0.00").PadLeft(17).Replace(',', '.');
                                var linha_zero = ("0.00").PadLeft(17);
                                // Field widths in order: 8+4+4 date parts, code 20, "1", blanks
                                // 14, 20, 2 and 5, stock 16, unit 17, total 17, zero 17, blanks
                                // 60, description 80, sector 4, NCM 10, blanks 30, unit type 3,
                                // sector name 30, blanks 6, unit 17, then "00". PadLeft and
                                // PadRight only widen, so a longer value is written whole and
                                // shifts every later field.
                                arquivoend.WriteLine(variavel_data_saida + variavel_data_saida_usar + variavel_data_saida_usar + variavel_codigo.PadRight(20) + "1".ToString()
                                   + "".PadLeft(14) + "".PadLeft(20) + "  ".ToString() + "".PadLeft(5)
                                   + linha_estoque + linha_unitario + linha_total + linha_zero + "".PadLeft(60) + variavel_descricao.PadRight(80) +
                                   variavel_setor.PadLeft(4) + variavel_os.PadRight(10) + "".PadRight(30) + variavel_tipo_unidade.PadRight(3) +
                                   variavel_nome_setor.PadRight(30) + "".PadRight(6) + linha_total_normal + "00");
                            }
                        }
                        else
                        {
                            // With no products, the file is left created and empty. After this
                            // notice, the "file generated" message below is still shown.
                            MessageBox.Show("Sem dados para gerar arquivo.", "Sem produtos",
                  MessageBoxButtons.OK);
                        }
                    }
                    MessageBox.Show("Arquivo gerado em: " + nomeArquivo, "Arquivo Gerado",
                    MessageBoxButtons.OK);
                }
                catch (System.Exception rc)
                {
                    System.Windows.MessageBox.Show(rc.ToString());
                }
                finally
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }



            }
            else
            {

                // Reached only when none of the radio buttons in the chain is checked. This notice
                // uses the WPF MessageBox with an asterisk icon.
                System.Windows.MessageBox.Show("NENHUM RELATÓRIO FOI SELECIONADO", "SELECIONAR", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
            }

            // Restores the cursor after whichever branch ran, including branches that caught an
            // exception. The early returns in the XML-folder branch leave before this line.
            Cursor.Current = Cursors.Default;
        }


    }
}
