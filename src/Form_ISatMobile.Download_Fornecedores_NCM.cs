/*
 * Downloads five tables (suppliers, product suppliers, grade families, messages and NCM codes)
 * through DatabaseHelper and replaces the matching tables in the local OLE DB database. Every
 * method takes the identifier from the CNPJ box, or the CPF box if that is empty, reduced by
 * Class_Rotinas.retira_so_numericos, and takes the store number from tx_loja. It configures a new
 * DatabaseHelper with both values, awaits the remote fetch, and checks that the returned data
 * carries the same identifier. It then deletes the local table in one committed transaction and
 * inserts the rows one transaction each, updating lbl_info and progressBar_tabela as it goes. Each
 * method returns an empty string on success or when nothing came back, and otherwise a message or
 * the exception text.
 */
using quaroNix.Helpers;
using quaroNix.Models;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_ISatMobile : Form
    {
        /// <summary>
        /// Replaces local Tab_Fornecedor with the suppliers returned by GetAllFornecedor. It
        /// returns "" on success or on an empty download, a Portuguese message on missing input or
        /// identifier mismatch, or the text of the first exception.
        /// </summary>
        private async Task<string> Download_TAB_FORNECEDOR()
        {
            // Stays empty unless an exception occurs, so an empty result means success to the
            // caller.
            string ret = "";

            TAB_FORNECEDOR fornec = new TAB_FORNECEDOR();
            // CNPJ takes priority: if both boxes have text, the CPF box is ignored. Only digits
            // are kept, so a masked value and its bare digits give the same identifier.
            if (this.tx_cnpj.Text.Length > 0)
                fornec.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cnpj.Text);
            else if (this.tx_cpf.Text.Length > 0)
                fornec.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Example: text "3" gives loja 3. Text "abc" or "0" fails or yields zero and becomes
            // 1. Empty text also becomes 1, but the check below returns "Falta Loja" before it is
            // used.
            int loja = 0;
            int.TryParse(this.tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            
            fornec.NUMERO_LOJA = loja;
            if (this.tx_loja.Text.Length == 0)
                return "Falta Loja";

            // The connection is only built here. It is opened after the remote download succeeds,
            // so nothing touches the local database while waiting on the helper.
            OleDbConnectionStringBuilder str = Variaveis_Globais.cria_conexao();
            var conn = new OleDbConnection(str.ToString());
            try
            {
                // The helper reads CPF_CNPJ and LOJA_SELECIONADA when fetching, so both must be
                // set before the await below.
                var helper = new DatabaseHelper();
                helper.AUTORIZADO.CPF_CNPJ = fornec.IDENTIFICADOR;
                helper.LOJA_SELECIONADA = fornec.NUMERO_LOJA;
                List<TAB_FORNECEDOR> TAB_FORNECEDOR = new List<TAB_FORNECEDOR>();
                this.lbl_info.Text = "Baixando Fornecedores";
                TAB_FORNECEDOR = await helper.GetAllFornecedor();
                // An empty download returns before the delete, so the existing local suppliers are
                // kept rather than wiped.
                if (TAB_FORNECEDOR.Count == 0)
                    return ret;

                // Only the first record's identifier is compared with the requested one. A
                // mismatch aborts before any local change.
                if (TAB_FORNECEDOR[0].IDENTIFICADOR != fornec.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos Fornecedores";

                conn.Open();
                var transaction = conn.BeginTransaction();
                // The delete is committed on its own, ahead of the inserts. If an insert later
                // fails, the table keeps only the rows inserted before the failure.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_FORNECEDOR", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                // Always true here because the empty case returned above.
                if (TAB_FORNECEDOR.Count > 0)
                {
                    this.progressBar_tabela.Maximum = TAB_FORNECEDOR.Count;
                    int val = 1;
                    foreach (TAB_FORNECEDOR item in TAB_FORNECEDOR)
                    {
                        // Each row gets its own transaction, so a failure rolls back only the
                        // current row.
                        transaction = conn.BeginTransaction();
                        // OleDbCommand binds parameters by position, so the AddWithValue calls
                        // below must follow the same order as this column list.
                        cmd = new OleDbCommand($"insert into Tab_Fornecedor (NOME,TELEFONE1,TELEFONE2,CONTATO,EMAIL,WEBSITE,FAX,CELULAR,ENDERECO,BAIRRO,CIDADE) values(:NOME,:TELEFONE1,:TELEFONE2,:CONTATO,:EMAIL,:WEBSITE,:FAX,:CELULAR,:ENDERECO,:BAIRRO,:CIDADE)", conn, transaction);

                        try
                        {
                            cmd.Parameters.AddWithValue("NOME", item.NOME);
                            cmd.Parameters.AddWithValue("TELEFONE1", item.TELEFONE1);
                            cmd.Parameters.AddWithValue("TELEFONE2", item.TELEFONE2);
                            cmd.Parameters.AddWithValue("CONTATO", item.CONTATO);
                            cmd.Parameters.AddWithValue("EMAIL", item.EMAIL);
                            cmd.Parameters.AddWithValue("WEBSITE", item.WEBSITE);
                            cmd.Parameters.AddWithValue("FAX", item.FAX);
                            cmd.Parameters.AddWithValue("CELULAR", item.CELULAR);
                            cmd.Parameters.AddWithValue("ENDERECO", item.ENDERECO);
                            cmd.Parameters.AddWithValue("BAIRRO", item.BAIRRO);
                            cmd.Parameters.AddWithValue("CIDADE", item.CIDADE);

                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Earlier rows stay committed. The loop stops at the first failing
                            // row, and its exception text becomes the return value.
                            transaction.Rollback();
                            ret = ex.ToString();
                            break;
                        }

                        // val starts at 1, so after the last row Value equals Maximum, which was
                        // set to the list count.
                        this.lbl_info.Text = "Importando Fornecedor " + val.ToString();
                        this.progressBar_tabela.Value = val++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the download, the open, the delete, or the UI updates.
                // Rows already committed remain in the table.
                ret = ex.ToString();
            } // fim trycatch

            // Reached after the loop finishes, after a break, or after the outer catch.
            conn.Close();

            return ret;
        }

        /// <summary>
        /// Replaces local TAB_FORNECEDORES_DO_PROD with the product-to-supplier links from
        /// GetAllCadFornecedorDoProd. The input checks, return values and delete-then-insert order
        /// are the same as in Download_TAB_FORNECEDOR.
        /// </summary>
        private async Task<string> Download_TAB_FORNECEDORES_DO_PROD()
        {
            string ret = "";
            TAB_FORNECEDORES_DO_PROD fornecprd = new TAB_FORNECEDORES_DO_PROD();
            // CNPJ wins over CPF, and only digits are kept, so the identifier matches what the
            // supplier download uses.
            if (this.tx_cnpj.Text.Length > 0)
                fornecprd.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cnpj.Text);
            else if (this.tx_cpf.Text.Length > 0)
                fornecprd.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Non-numeric or zero text falls back to store 1. Empty text is rejected just after.
            int loja = 0;
            int.TryParse(this.tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
             
            fornecprd.NUMERO_LOJA = loja;
            if (this.tx_loja.Text.Length == 0)
                return "Falta Loja";

            OleDbConnectionStringBuilder str = Variaveis_Globais.cria_conexao();
            var conn = new OleDbConnection(str.ToString());
            try
            {
                var helper = new DatabaseHelper();
                helper.AUTORIZADO.CPF_CNPJ = fornecprd.IDENTIFICADOR;
                helper.LOJA_SELECIONADA = fornecprd.NUMERO_LOJA;
                List<TAB_FORNECEDORES_DO_PROD> TAB_FORNECEDORES_DO_PROD = new List<TAB_FORNECEDORES_DO_PROD>();
                this.lbl_info.Text = "Baixando Fornecedores do Produto";
                TAB_FORNECEDORES_DO_PROD = await helper.GetAllCadFornecedorDoProd();
                // No links returned leaves the local table untouched.
                if (TAB_FORNECEDORES_DO_PROD.Count == 0)
                    return ret;

                // The first record must carry the requested identifier, or the method aborts
                // before deleting anything.
                if (TAB_FORNECEDORES_DO_PROD[0].IDENTIFICADOR != fornecprd.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos Fornecedores do Produto";

                conn.Open();
                var transaction = conn.BeginTransaction();
                // Committed before the inserts. A later failure leaves a partly filled table
                // rather than the old data.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_FORNECEDORES_DO_PROD", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                if (TAB_FORNECEDORES_DO_PROD.Count > 0)
                {
                    this.progressBar_tabela.Maximum = TAB_FORNECEDORES_DO_PROD.Count;
                    int val = 1;
                    foreach (TAB_FORNECEDORES_DO_PROD item in TAB_FORNECEDORES_DO_PROD)
                    {
                        transaction = conn.BeginTransaction();
                        // Two positional parameters. The first value fills CODIGO and the second
                        // fills CODIGO_FORNECEDOR.
                        cmd = new OleDbCommand($"insert into TAB_FORNECEDORES_DO_PROD (CODIGO,CODIGO_FORNECEDOR) values(:CODIGO, :CODIGO_FORNECEDOR)", conn, transaction);

                        try
                        {
                            cmd.Parameters.AddWithValue("CODIGO", item.CODIGO);
                            // The local CODIGO_FORNECEDOR column is filled from the model's
                            // ID_FORNECEDOR property.
                            cmd.Parameters.AddWithValue("CODIGO_FORNECEDOR", item.ID_FORNECEDOR);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Only this row is undone. The loop ends and the exception text is
                            // returned.
                            transaction.Rollback();
                            ret = ex.ToString();
                            break;
                        }

                        this.lbl_info.Text = "Importando Fornecedor do Produto " + val.ToString();
                        // Progress runs from 1 up to the row count set as Maximum above.
                        this.progressBar_tabela.Value = val++;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = ex.ToString();
            } // fim trycatch

            conn.Close();

            return ret;
        }

        /// <summary>
        /// Replaces local TAB_GRADE_FAMILIAS with the family names from GetAllGradeFamilias,
        /// inserting one FAMILIAS value per row. It follows the same input checks and
        /// delete-then-insert sequence as the supplier downloads.
        /// </summary>
        private async Task<string> Download_TAB_GRADE_FALIMIAS()
        {
            string ret = "";
            TAB_GRADE_FAMILIAS familias = new TAB_GRADE_FAMILIAS();
            // Same identifier rule as the other downloads: CNPJ first, then CPF, digits only.
            if (this.tx_cnpj.Text.Length > 0)
                familias.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cnpj.Text);
            else if (this.tx_cpf.Text.Length > 0)
                familias.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Example: "2" gives store 2, and "x" gives store 1. Empty text gets 1 here but is
            // then refused with "Falta Loja".
            int loja = 0;
            int.TryParse(this.tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
             
            familias.NUMERO_LOJA = loja;
            if (this.tx_loja.Text.Length == 0)
                return "Falta Loja";

            OleDbConnectionStringBuilder str = Variaveis_Globais.cria_conexao();
            var conn = new OleDbConnection(str.ToString());
            try
            {
                var helper = new DatabaseHelper();
                helper.AUTORIZADO.CPF_CNPJ = familias.IDENTIFICADOR;
                helper.LOJA_SELECIONADA = familias.NUMERO_LOJA;
                List<TAB_GRADE_FAMILIAS> TAB_GRADE_FAMILIAS = new List<TAB_GRADE_FAMILIAS>();
                this.lbl_info.Text = "Baixando Grade";
                TAB_GRADE_FAMILIAS = await helper.GetAllGradeFamilias();
                // An empty grade list returns "" with the local table unchanged.
                if (TAB_GRADE_FAMILIAS.Count == 0)
                    return ret;

                // Only the first element's identifier is compared with the request.
                if (TAB_GRADE_FAMILIAS[0].IDENTIFICADOR != familias.IDENTIFICADOR)
                    return "Erro ao obter a tabela das Grades";

                conn.Open();
                var transaction = conn.BeginTransaction();
                // The wipe is committed independently of the inserts that follow.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_GRADE_FAMILIAS", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                if (TAB_GRADE_FAMILIAS.Count > 0)
                {
                    this.progressBar_tabela.Maximum = TAB_GRADE_FAMILIAS.Count;
                    int val = 1;
                    foreach (TAB_GRADE_FAMILIAS item in TAB_GRADE_FAMILIAS)
                    {
                        // One transaction per family, so a failed insert rolls back only itself.
                        transaction = conn.BeginTransaction();
                        cmd = new OleDbCommand($"insert into TAB_GRADE_FAMILIAS (FAMILIAS) values(:FAMILIAS)", conn, transaction);

                        try
                        {
                            cmd.Parameters.AddWithValue("FAMILIAS", item.FAMILIAS);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            ret = ex.ToString();
                            // Stops at the first failing family. Families inserted before it stay.
                            break;
                        }

                        this.lbl_info.Text = "Importando Grade " + val.ToString();
                        // The label and bar are updated only after a successful commit.
                        this.progressBar_tabela.Value = val++;
                    }

                }
            }
            catch (Exception ex)
            {
                ret = ex.ToString();
            } // fim trycatch

            conn.Close();

            return ret;
        }

        /// <summary>
        /// Replaces the local TAB_MSG_ISATMOB row with the single message record returned by
        /// GetAllMensagem. Unlike the list downloads, there is no empty-list shortcut: the
        /// identifier check runs on the one returned object, and the delete happens whenever that
        /// check passes.
        /// </summary>
        private async Task<string> Download_TAB_MSG()
        {
            string ret = "";
            TAB_MSG msg = new TAB_MSG();
            // CNPJ first, then CPF, digits only, matching the other downloads.
            if (this.tx_cnpj.Text.Length > 0)
                msg.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cnpj.Text);
            else if (this.tx_cpf.Text.Length > 0)
                msg.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Store falls back to 1 for zero or non-numeric text. Empty text is rejected below.
            int loja = 0;
            int.TryParse(this.tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;
            
            msg.NUMERO_LOJA = loja;

            if (this.tx_loja.Text.Length == 0)
                return "Falta Loja";

            OleDbConnectionStringBuilder str = Variaveis_Globais.cria_conexao();
            var conn = new OleDbConnection(str.ToString());
            try
            {
                var helper = new DatabaseHelper();
                helper.AUTORIZADO.CPF_CNPJ = msg.IDENTIFICADOR;
                helper.LOJA_SELECIONADA = msg.NUMERO_LOJA;
                // This placeholder object is discarded when the awaited result is assigned.
                TAB_MSG TAB_MSG = new Models.TAB_MSG();
                this.lbl_info.Text = "Baixando Mensagens";
                TAB_MSG = await helper.GetAllMensagem();
                // The message record as a whole must carry the requested identifier, or the method
                // returns before deleting local data.
                if (TAB_MSG.IDENTIFICADOR != msg.IDENTIFICADOR)
                    return "Erro ao obter a tabela das Mensagens";

                conn.Open();
                var transaction = conn.BeginTransaction();
                // The local message table is cleared and committed before the record's Id is
                // examined.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_MSG_ISATMOB", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                // If Id is empty, the insert is skipped and the local table is left empty after
                // the delete above.
                if (TAB_MSG.Id.Length > 0)
                {
                    // There is one record, so the bar goes from 0 to a maximum of 1.
                    this.progressBar_tabela.Maximum = 1;
                    int val = 1;
                    transaction = conn.BeginTransaction();
                    // 31 columns are filled by 31 AddWithValue calls in the same order, since
                    // OleDb binds parameters by position.
                    cmd = new OleDbCommand($"insert into TAB_MSG_ISATMOB (INX,MENSAGEM_1,MENSAGEM_2,MENSAGEM_3,MENSAGEM_4,MENSAGEM_5,MENSAGEM_6,MENSAGEM_7,MENSAGEM_8,MENSAGEM_AVISO_1,MENSAGEM_AVISO_2,MENSAGEM_AVISO_3,MENSAGEM_AVISO_4,MENSAGEM_AVISO_5,MENSAGEM_AVISO_6,MENSAGEM_AVISO_7,MENSAGEM_AVISO_8,MENSAGEM_AVISO_9,MENSAGEM_AVISO_10,MENSAGEM_CABECALHO,MENSAGEM_RODAPE,MSG_RPS1,MSG_RPS2,MSG_RPS3,MSG_RPS4,MSG_RPS5,MENSAGEM_ORCAMENTO_1,MENSAGEM_ORCAMENTO_2,MENSAGEM_ORCAMENTO_3,MENSAGEM_SIMPLES_1,MENSAGEM_SIMPLES_2) values(:INX,:MENSAGEM_1,:MENSAGEM_2,:MENSAGEM_3,:MENSAGEM_4,:MENSAGEM_5,:MENSAGEM_6,:MENSAGEM_7,:MENSAGEM_8,:MENSAGEM_AVISO_1,:MENSAGEM_AVISO_2,:MENSAGEM_AVISO_3,:MENSAGEM_AVISO_4,:MENSAGEM_AVISO_5,:MENSAGEM_AVISO_6,:MENSAGEM_AVISO_7,:MENSAGEM_AVISO_8,:MENSAGEM_AVISO_9,:MENSAGEM_AVISO_10,:MENSAGEM_CABECALHO,:MENSAGEM_RODAPE,:MSG_RPS1,:MSG_RPS2,:MSG_RPS3,:MSG_RPS4,:MSG_RPS5,:MENSAGEM_ORCAMENTO_1,:MENSAGEM_ORCAMENTO_2,:MENSAGEM_ORCAMENTO_3,:MENSAGEM_SIMPLES_1,:MENSAGEM_SIMPLES_2)", conn, transaction);

                    try
                    {
                        cmd.Parameters.AddWithValue("INX", TAB_MSG.INX);
                        cmd.Parameters.AddWithValue("MENSAGEM_1", TAB_MSG.MENSAGEM_1);
                        cmd.Parameters.AddWithValue("MENSAGEM_2", TAB_MSG.MENSAGEM_2);
                        cmd.Parameters.AddWithValue("MENSAGEM_3", TAB_MSG.MENSAGEM_3);
                        cmd.Parameters.AddWithValue("MENSAGEM_4", TAB_MSG.MENSAGEM_4);
                        cmd.Parameters.AddWithValue("MENSAGEM_5", TAB_MSG.MENSAGEM_5);
                        cmd.Parameters.AddWithValue("MENSAGEM_6", TAB_MSG.MENSAGEM_6);
                        cmd.Parameters.AddWithValue("MENSAGEM_7", TAB_MSG.MENSAGEM_7);
                        cmd.Parameters.AddWithValue("MENSAGEM_8", TAB_MSG.MENSAGEM_8);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_1", TAB_MSG.MENSAGEM_AVISO_1);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_2", TAB_MSG.MENSAGEM_AVISO_2);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_3", TAB_MSG.MENSAGEM_AVISO_3);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_4", TAB_MSG.MENSAGEM_AVISO_4);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_5", TAB_MSG.MENSAGEM_AVISO_5);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_6", TAB_MSG.MENSAGEM_AVISO_6);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_7", TAB_MSG.MENSAGEM_AVISO_7);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_8", TAB_MSG.MENSAGEM_AVISO_8);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_9", TAB_MSG.MENSAGEM_AVISO_9);
                        cmd.Parameters.AddWithValue("MENSAGEM_AVISO_10", TAB_MSG.MENSAGEM_AVISO_10);
                        cmd.Parameters.AddWithValue("MENSAGEM_CABECALHO", TAB_MSG.MENSAGEM_CABECALHO);
                        cmd.Parameters.AddWithValue("MENSAGEM_RODAPE", TAB_MSG.MENSAGEM_RODAPE);
                        cmd.Parameters.AddWithValue("MSG_RPS1", TAB_MSG.MSG_RPS1);
                        cmd.Parameters.AddWithValue("MSG_RPS2", TAB_MSG.MSG_RPS2);
                        cmd.Parameters.AddWithValue("MSG_RPS3", TAB_MSG.MSG_RPS3);
                        cmd.Parameters.AddWithValue("MSG_RPS4", TAB_MSG.MSG_RPS4);
                        cmd.Parameters.AddWithValue("MSG_RPS5", TAB_MSG.MSG_RPS5);
                        cmd.Parameters.AddWithValue("MENSAGEM_ORCAMENTO_1", TAB_MSG.MENSAGEM_ORCAMENTO_1);
                        cmd.Parameters.AddWithValue("MENSAGEM_ORCAMENTO_2", TAB_MSG.MENSAGEM_ORCAMENTO_2);
                        cmd.Parameters.AddWithValue("MENSAGEM_ORCAMENTO_3", TAB_MSG.MENSAGEM_ORCAMENTO_3);
                        cmd.Parameters.AddWithValue("MENSAGEM_SIMPLES_1", TAB_MSG.MENSAGEM_SIMPLES_1);
                        cmd.Parameters.AddWithValue("MENSAGEM_SIMPLES_2", TAB_MSG.MENSAGEM_SIMPLES_2);

                        cmd.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // There is no loop to break from here. The exception text is stored and
                        // execution still falls through to the progress update below.
                        transaction.Rollback();
                        ret = ex.ToString();
                    }

                    this.lbl_info.Text = "Importando Mensagens " + val.ToString();
                    // Sets the bar to 1, its maximum, whether or not the insert succeeded.
                    this.progressBar_tabela.Value = val++;
                }
            }
            catch (Exception ex)
            {
                // Catches download or database failures outside the insert, such as the open or
                // the delete.
                ret = ex.ToString();
            } // fim trycatch

            conn.Close();

            return ret;
        }

        /// <summary>
        /// Replaces local TAB_NCM with the NCM code and description pairs from GetAllNCM. Unlike
        /// the other downloads, it passes its own request object to the helper.
        /// </summary>
        private async Task<string> Download_TAB_NCM()
        {
            string ret = "";

            TAB_NCM ncm = new TAB_NCM();
            // CNPJ first, then CPF, digits only. This value is also sent to GetAllNCM inside the
            // ncm object.
            if (this.tx_cnpj.Text.Length > 0)
                ncm.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cnpj.Text);
            else if (this.tx_cpf.Text.Length > 0)
                ncm.IDENTIFICADOR = Class_Rotinas.retira_so_numericos(this.tx_cpf.Text);
            else
                return "Falta informar CPF / CNPJ";

            // Zero or unparsable store text becomes 1. Empty text is refused below.
            int loja = 0;
            int.TryParse(this.tx_loja.Text, out loja);
            if (loja == 0)
                loja = 1;

            ncm.NUMERO_LOJA = loja;
            if (this.tx_loja.Text.Length == 0)
                return "Falta Loja";

            OleDbConnectionStringBuilder str = Variaveis_Globais.cria_conexao();
            var conn = new OleDbConnection(str.ToString());
            try
            {
                var helper = new DatabaseHelper();
                helper.AUTORIZADO.CPF_CNPJ = ncm.IDENTIFICADOR;
                helper.LOJA_SELECIONADA = ncm.NUMERO_LOJA;
                List<TAB_NCM> TAB_NCM = new List<TAB_NCM>();
                this.lbl_info.Text = "Baixando NCM";
                // Receives ncm with IDENTIFICADOR and NUMERO_LOJA already set, and the helper's
                // own CPF_CNPJ and LOJA_SELECIONADA are set as well.
                TAB_NCM = await helper.GetAllNCM(ncm);
                // Nothing returned leaves the existing NCM table in place.
                if (TAB_NCM.Count == 0)
                    return ret;

                // The first returned row must match the requested identifier before the local
                // table is touched.
                if (TAB_NCM[0].IDENTIFICADOR != ncm.IDENTIFICADOR)
                    return "Erro ao obter a tabela dos NCM";

                conn.Open();
                var transaction = conn.BeginTransaction();
                // Committed separately, so a failed insert later leaves only the rows inserted
                // before it.
                OleDbCommand cmd = new OleDbCommand("delete from TAB_NCM", conn, transaction);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                if (TAB_NCM.Count > 0)
                {
                    this.progressBar_tabela.Maximum = TAB_NCM.Count;
                    int val = 1;
                    foreach (TAB_NCM item in TAB_NCM)
                    {
                        transaction = conn.BeginTransaction();
                        // Positional parameters: NCM first, then DESCRICAO, in the order of the
                        // AddWithValue calls.
                        cmd = new OleDbCommand($"insert into TAB_NCM (NCM, DESCRICAO) values(:NCM, :DESCRICAO)", conn, transaction);

                        try
                        {
                            cmd.Parameters.AddWithValue("NCM", item.NCM);
                            cmd.Parameters.AddWithValue("DESCRICAO", item.DESCRICAO);
                            cmd.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Undoes this row only. The loop ends and the exception text is
                            // returned.
                            transaction.Rollback();
                            ret = ex.ToString();
                            break;
                        }

                        this.lbl_info.Text = "Importando NCM " + val.ToString();
                        // After the final row, Value equals the list count set as Maximum.
                        this.progressBar_tabela.Value = val++;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = ex.ToString();
            } // fim trycatch

            // Closes the connection after the loop finishes, breaks, or an exception is caught.
            conn.Close();

            return ret;
        }
    }
}
