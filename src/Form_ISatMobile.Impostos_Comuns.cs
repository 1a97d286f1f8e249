/*
 * Saves three identifier text boxes to local settings and rebuilds a set of tax lookup tables on a
 * remote database from lists held in Variaveis_Globais. The button handler asks for confirmation,
 * then deletes five remote tables through DatabaseHelper in a fixed order, and then inserts eleven
 * batches, one at a time. Each batch turns strings of the form code, hyphen, some text, space,
 * description into model objects and sets flag fields on them: SIMPLES, and for tax situations one
 * of SAT, NFCE or NFE. A failed step or a caught exception stops the run at that point, writes the
 * reason to lbl_info, and leaves every earlier delete or insert in effect. Progress is shown only
 * by overwriting lbl_info.Text before each step.
 */
using ACBrLib.NFe;
using quaroNix.Helpers;
using quaroNix.Models;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Saves all three identifier fields together, but only when focus leaves tx_cnpj. Edits to
        /// tx_cpf or tx_loja made without passing through this field are not written. The keys
        /// isatmob_cnpj, isatmob_cpf and isatmob_loja are stored under "quaroNix" and must match
        /// wherever they are read back.
        /// </summary>
        private void tx_cnpj_Leave(object sender, EventArgs e)
        {
            // The text is saved exactly as typed, with no trimming or validation, so an empty box
            // stores an empty value.
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_cnpj", tx_cnpj.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_cpf", tx_cpf.Text);
            Save_Get_Settings.SaveSetting("quaroNix", "isatmob_loja", tx_loja.Text);
        }




        /// <summary>
        /// Runs on the UI thread as an async void event handler, so each await hands control back
        /// to the form while a remote call is in flight. The steps run strictly in order:
        /// confirmation, five deletes, then the inserts. Each insert needs its table to have been
        /// cleared first, so the deletes must finish before any insert starts. There is no
        /// rollback: a failure midway leaves some tables empty or only partly filled. Running it
        /// again starts over with the deletes.
        /// </summary>
        private async void butt_impostos_Comum_Click(object sender, EventArgs e)
        {
            // Only OK continues. Cancel, or closing the dialog, which an OKCancel MessageBox
            // reports as Cancel, returns before any remote table is touched.
            if(MessageBox.Show("Enviar os Impostos Comuns para o iNotas ? Faça UMA ÚNICA VEZ, SOMENTE SE NÃO EXISTIR no iNotas para Todos os usuários.", "Impostos Comuns", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // All five deletes share one try block. An exception from any of them goes to the same
            // catch, whose message does not name the table, and the catch overwrites the "Apagando
            // ..." text that showed which table was being cleared.
            try
            {
                // This single helper instance serves all five deletes. Each later insert step
                // creates its own DatabaseHelper inside its own try block.
                var DataBaseHelper = new DatabaseHelper();
                lbl_info.Text = "Apagando ISSQN na Nuvem";
                // Each Delete method returns a bool, and false ends the handler here. Nothing
                // after this point runs, so no table is refilled.
                if (!(await DataBaseHelper.DeleteLISTA_ISSQN()))
                {
                    lbl_info.Text = "Erro ao apagar tabela LISTA_ISSQN_INOTAS";
                    return;
                }
                lbl_info.Text = "Apagando TAB_ORIGEM na Nuvem";
                // The delete order matches the later insert order: ISSQN, origin, COFINS, PIS, tax
                // situation. COFINS, PIS and tax situation are each cleared once but refilled by
                // several batches later on.
                if (!(await DataBaseHelper.DeleteLISTA_ORIGEM()))
                {
                    lbl_info.Text = "Erro ao apagar tabela LISTA_ORIGEM_INOTAS";
                    return;
                }
                lbl_info.Text = "Apagando TAB_COFINS na Nuvem";
                if (!(await DataBaseHelper.DeleteLISTA_COFINS()))
                {
                    lbl_info.Text = "Erro ao apagar tabela LISTA_COFINS_INOTAS_SIMPLES_NORMAL";
                    return;
                }
                lbl_info.Text = "Apagando TAB_PIS na Nuvem";
                if (!(await DataBaseHelper.DeleteLISTA_PIS()))
                {
                    lbl_info.Text = "Erro ao apagar tabela LISTA_PIS_INOTAS_SIMPLES_NORMAL";
                    return;
                }
                lbl_info.Text = "Apagando SIT_TRIBUTARIA na Nuvem";
                if (!(await DataBaseHelper.DeleteLISTA_SIT_TRIB()))
                {
                    lbl_info.Text = "Erro ao apagar tabela LISTA_SIT_TRIBUTARIA_INOTAS_TODOS";
                    return;
                }
            }
            catch (Exception EX) { lbl_info.Text = "Erro ao apagar tabelas: " + EX.Message; return; }
            // Every batch below parses its strings the same way. CODIGO is the text before the
            // first hyphen. DESCRICAO is the text after the first space that follows the hyphen.
            // Anything between the hyphen and that space is dropped. Example: "1234-5 Texto" gives
            // hyphen at 4 and space at 6, so CODIGO is "1234" and DESCRICAO is "Texto".
            List<LISTA_ISSQN> ListaLocal =new List<LISTA_ISSQN>();
            lbl_info.Text = "Enviando LISTA_ISSQN_INOTAS";
            foreach (string item in Variaveis_Globais.LISTA_ISSQN_INOTAS)
            {
                // If an item has no hyphen, this returns -1. The Substring call below then gets a
                // length of -1 and throws ArgumentOutOfRangeException. This loop is outside every
                // try block, so that exception is not reported in lbl_info.
                int primeiraOcorrencia = item.IndexOf("-");
                // The space search starts just past the hyphen. For "00 - Texto" the hyphen is at
                // 3 and the space at 4, so CODIGO keeps its trailing space as "00 " and DESCRICAO
                // is "Texto". If no space follows the hyphen, this is -1. The next Substring then
                // becomes Substring(0, Length), and DESCRICAO is the whole item.
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_ISSQN Novo =new LISTA_ISSQN();
                Novo.CODIGO = parte1.ToString();
                Novo.DESCRICAO = parte3.ToString();
                // Every ISSQN row is flagged SIMPLES = 1. No ISSQN rows are sent with SIMPLES = 0.
                Novo.SIMPLES = 1;
                ListaLocal.Add(Novo);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // The whole list goes in one call, built exactly as parsed, even when the source
                // list was empty. A false result stops the run here, with ISSQN possibly filled
                // and all later tables still empty.
                if (!(await DataBaseHelper.InsertLISTA_ISSQN(ListaLocal)))
                {
                    lbl_info.Text = "Erro ao enviar tabela ISSQN";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela ISSQN: " + ex.Message;
                return;
            }



            // The origin list uses the same parsing, and every row is flagged SIMPLES = 1, like
            // ISSQN.
            List<LISTA_ORIGEM> ListaOrigem = new List<LISTA_ORIGEM>();
            lbl_info.Text = "Enviando LISTA_ORIGEM_INOTAS";
            foreach (string item in Variaveis_Globais.LISTA_ORIGEM_INOTAS)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_ORIGEM Nova = new LISTA_ORIGEM();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                ListaOrigem.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // A failure here leaves ISSQN filled, origin in an unknown state, and COFINS, PIS
                // and tax situation empty from the earlier deletes.
                if (!(await DataBaseHelper.InsertLISTA_ORIGEM(ListaOrigem)))
                {
                    lbl_info.Text = "Erro ao enviar tabela ORIGEM";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela ORIGEM: " + ex.Message;
                return;
            }


            // COFINS is sent in two batches to the same InsertLISTA_COFINS call. This batch comes
            // from the SIMPLES source list and sets SIMPLES = 1.
            List<LISTA_COFINS> ListaCofins = new List<LISTA_COFINS>();
            lbl_info.Text = "Enviando LISTA_COFINS_INOTAS_SIMPLES";
            foreach (string item in Variaveis_Globais.LISTA_COFINS_INOTAS_SIMPLES)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_COFINS Nova = new LISTA_COFINS();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                ListaCofins.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // If this batch fails, the NORMAL batch below is never sent, so the COFINS table
                // holds at most SIMPLES rows.
                if (!(await DataBaseHelper.InsertLISTA_COFINS(ListaCofins)))
                {
                    lbl_info.Text = "Erro ao enviar tabela COFINS SIMPLES";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela COFINS SIMPLES: " + ex.Message;
                return;
            }

            // The second COFINS batch comes from the NORMAL source list and sets SIMPLES = 0. The
            // SIMPLES flag is the only field that separates these rows from the first batch in the
            // same table.
            List<LISTA_COFINS> ListaCofins2 = new List<LISTA_COFINS>();
            lbl_info.Text = "Enviando LISTA_COFINS_INOTAS_NORMAL";
            foreach (string item in Variaveis_Globais.LISTA_COFINS_INOTAS_NORMAL)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_COFINS Nova = new LISTA_COFINS();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 0;
                ListaCofins2.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // The table was cleared only once, before both batches. This insert adds to the
                // SIMPLES rows already written and must not be preceded by another delete.
                if (!(await DataBaseHelper.InsertLISTA_COFINS(ListaCofins2)))
                {
                    lbl_info.Text = "Erro ao enviar tabela COFINS";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela COFINS: " + ex.Message;
                return;
            }

            // PIS follows the same two-batch pattern as COFINS. This first batch comes from the
            // SIMPLES source list and sets SIMPLES = 1.
            List<LISTA_PIS> ListaPis = new List<LISTA_PIS>();
            lbl_info.Text = "Enviando LISTA_PIS_INOTAS_SIMPLES";
            foreach (string item in Variaveis_Globais.LISTA_PIS_INOTAS_SIMPLES)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_PIS Nova = new LISTA_PIS();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                ListaPis.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                if (!(await DataBaseHelper.InsertLISTA_PIS(ListaPis)))
                {
                    lbl_info.Text = "Erro ao enviar tabela PIS SIMPLES";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela PIS SIMPLES: " + ex.Message;
                return;
            }

            // The second PIS batch comes from the NORMAL source list, sets SIMPLES = 0, and goes
            // into the same table through the same insert method.
            List<LISTA_PIS> LISTA_PIS2 = new List<LISTA_PIS>();
            lbl_info.Text = "Enviando LISTA_PIS_INOTAS_NORMAL";
            foreach (string item in Variaveis_Globais.LISTA_PIS_INOTAS_NORMAL)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_PIS Nova = new LISTA_PIS();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 0;
                LISTA_PIS2.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // If this fails, PIS holds only the SIMPLES rows and no tax-situation rows have
                // been sent.
                if (!(await DataBaseHelper.InsertLISTA_PIS(LISTA_PIS2)))
                {
                    lbl_info.Text = "Erro ao enviar tabela PIS NORMAL";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela PIS NORMAL: " + ex.Message;
                return;
            }


            // The tax-situation table is filled by six batches, one for each pair of SIMPLES (1 or
            // 0) and one document type (SAT, NFCE or NFE). In each row exactly one of SAT, NFCE
            // and NFE is 1. This first batch is SIMPLES = 1 with SAT = 1.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_SAT";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_SAT)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                Nova.SAT = 1;
                Nova.NFCE = 0;
                Nova.NFE = 0;
                LISTA_SIT_TRIB.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // All six batches use InsertLISTA_SIT_TRIB against one table cleared once earlier.
                // A failure here leaves the other five batches unsent.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_SAT";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_SAT: " + ex.Message;
                return;
            }

            // Second batch: SIMPLES = 1 with NFCE = 1, and SAT and NFE are 0.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB2 = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFCe";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFCe)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                Nova.SAT = 0;
                Nova.NFCE = 1;
                Nova.NFE = 0;
                LISTA_SIT_TRIB2.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // Rows from the first batch stay in place if this insert fails.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB2)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFCe";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFCe: " + ex.Message;
                return;
            }

            // Third batch: SIMPLES = 1 with NFE = 1, and SAT and NFCE are 0. This is the last of
            // the SIMPLES group.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB3 = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFE";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFE)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 1;
                Nova.SAT = 0;
                Nova.NFCE = 0;
                Nova.NFE = 1;
                LISTA_SIT_TRIB3.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // If this fails, the table holds only the SAT and NFCe SIMPLES rows.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB3)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFE";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_SIMPLES_NFE: " + ex.Message;
                return;
            }

            // The NORMAL group starts here: SIMPLES = 0 with SAT = 1. These rows come from the
            // NORMAL source lists, not the SIMPLES ones.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB4 = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_SAT";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_SAT)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 0;
                Nova.SAT = 1;
                Nova.NFCE = 0;
                Nova.NFE = 0;
                LISTA_SIT_TRIB4.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // A failure here leaves the table holding only SIMPLES rows.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB4)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_SAT";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_SAT: " + ex.Message;
                return;
            }

            // Fifth batch: SIMPLES = 0 with NFCE = 1, and SAT and NFE are 0.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB5 = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFCe";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFCe)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 0;
                Nova.SAT = 0;
                Nova.NFCE = 1;
                Nova.NFE = 0;
                LISTA_SIT_TRIB5.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // If this fails, only the sixth batch is still unsent.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB5)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFCe";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFCe: " + ex.Message;
                return;
            }


            // Sixth and last batch: SIMPLES = 0 with NFE = 1, and SAT and NFCE are 0. Together
            // with the batches above, this covers every combination of the two SIMPLES values and
            // three document types once.
            List<LISTA_SIT_TRIBUTARIA> LISTA_SIT_TRIB6 = new List<LISTA_SIT_TRIBUTARIA>();
            lbl_info.Text = "Enviando LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFE";
            foreach (string item in Variaveis_Globais.LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFE)
            {
                int primeiraOcorrencia = item.IndexOf("-");
                int terceiraOcorrencia = item.IndexOf(' ', primeiraOcorrencia + 1);
                string parte1 = item.Substring(0, primeiraOcorrencia);
                string parte3 = item.Substring(terceiraOcorrencia + 1, item.Length - terceiraOcorrencia - 1);
                LISTA_SIT_TRIBUTARIA Nova = new LISTA_SIT_TRIBUTARIA();
                Nova.CODIGO = parte1.ToString();
                Nova.DESCRICAO = parte3.ToString();
                Nova.SIMPLES = 0;
                Nova.SAT = 0;
                Nova.NFCE = 0;
                Nova.NFE = 1;
                LISTA_SIT_TRIB6.Add(Nova);
            }
            try
            {
                var DataBaseHelper = new DatabaseHelper();
                // Every earlier step has already succeeded by this point, so a failure here leaves
                // only this batch missing.
                if (!(await DataBaseHelper.InsertLISTA_SIT_TRIB(LISTA_SIT_TRIB6)))
                {
                    lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFE";
                    return;
                }
            }
            catch (Exception ex)
            {
                lbl_info.Text = "Erro ao enviar tabela LISTA_SIT_TRIBUTARIA_INOTAS_NORMAL_NFE: " + ex.Message;
                return;
            }
            // Reached only when all five deletes and all eleven inserts returned true without
            // throwing. Any earlier return leaves that step's error text in lbl_info instead.
            lbl_info.Text = "IMPOSTOS COMUNS TRANSFERIDOS SEM ERROS";
        }

    }
}
