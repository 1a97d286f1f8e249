/*
 * Manages the tax-reform section of the product form: it fills the UF combo from TAB_REFORMA_UF,
 * and on a UF choice it stores it through Class_RT_AtualizarBD, shows Form_Aguardar for that
 * state's cities, and refills the municipality combo. CST and cClassTrib codes come from a
 * Form_Pega_Item_Digita picker, and each change calls Buscar_Impostos. That method fetches CBS,
 * IBS and IS rates only when all five required fields hold real text. The literal "obrigatório",
 * shown in red, marks a missing field throughout. Database reads share the form's conn, trans and
 * cmd fields, and each step closes the connection afterwards. The save buttons parse the rate
 * boxes back into the shared impostos field before writing.
 */
using quaroNix.Retorma_Tributaria;
using velmeTix;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Produtos_Aux : Form
    {
        /// <summary>
        /// Builds each UF item as "CODIGO - NOME / SIGLA", the exact shape
        /// rtcombo_uf_SelectionChangeCommitted splits on '-' and '/'. With no rows it shows a
        /// message, calls Close and returns false. Otherwise it clears both combos so no cities
        /// stay listed from before, and returns true.
        /// </summary>
        bool Preenche_Combo_RTUFS()
        {
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            // Opens conn only if it is closed, but always closes it after Fill, so every loader in
            // this file leaves the shared connection closed.
            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from TAB_REFORMA_UF order by CODIGO", conn, trans);
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(dt);
            trans.Commit();
            conn.Close();
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("NÃO EXISTE NENHUMA UF CADASTRADA.", "Cadastra / Altera produto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
                return false;
            }
            rtcombo_uf.Items.Clear();
            rtcombo_municipio.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string COD = row["CODIGO"].ToString();
                string NOME = row["NOME"].ToString();
                string SIGLA = row["SIGLA"].ToString();
                rtcombo_uf.Items.Add(COD + " - " + NOME + " / " + SIGLA);
            }
            return true;
        }

        private void rtcombo_uf_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // For an item such as "35 - NAME / SP", splitting on both separators gives three
                // pieces, which are trimmed to COD, NOME and SIGLA. Only SIGLA is used below.
                string línea = rtcombo_uf.SelectedItem.ToString();
                char[] SEPARADOR = new char[2] { '-', '/' };
                string[] SPLIT = línea.Split(SEPARADOR, StringSplitOptions.RemoveEmptyEntries);
                string COD = SPLIT[0].Trim();
                string NOME = SPLIT[1].Trim();
                string SIGLA = SPLIT[2].Trim();
                Cursor.Current = Cursors.WaitCursor;
                // The whole combo text is passed on, not COD alone. The waiting dialog is modal,
                // so the municipality combo is refilled and the rates looked up only after it
                // closes.
                Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_CODUF_UF(línea);
                rtcombo_uf.ForeColor = Color.Black;
                new Form_Aguardar("Baixando tabela das Cidades do Estado " + SIGLA, "MUNICIPIOS", SIGLA, "").ShowDialog();
                Cursor.Current = Cursors.Default;
                Preenche_Combo_RTMUNICIPIOS();
                Buscar_Impostos();
            }
            catch (Exception ex)
            {
                // Any exception, such as an item that splits into fewer than three pieces, ends
                // the handler silently. The municipality refill and the tax lookup are then
                // skipped.
                ex.ToString();
            }
        }

        /// <summary>
        /// Lists every row of TAB_REFORMA_MUNICIPIO_UF by NOME as "CODIGO-NOME", with no spaces
        /// around the dash. On an empty table it returns before clearing, so the combo keeps its
        /// old items. The result is true on every path.
        /// </summary>
        bool Preenche_Combo_RTMUNICIPIOS()
        {
            bool fOI = true;
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("select * from TAB_REFORMA_MUNICIPIO_UF order by NOME", conn, trans);
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            da.Fill(dt);
            trans.Commit();
            conn.Close();
            if (dt.Rows.Count == 0)
                return true;
            rtcombo_municipio.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                string COD = row["CODIGO"].ToString();
                string NOME = row["NOME"].ToString();
                rtcombo_municipio.Items.Add(COD + "-" + NOME);
            }
            return fOI;
        }

        private void rtcombo_municipio_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedItem must be non-null here. The full "CODIGO-NOME" text is saved before the
            // check below. Buscar_Impostos runs in both branches, and its own guard stops it while
            // any field is missing.
            string Combo_Municipio = rtcombo_municipio.SelectedItem.ToString();
            Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_RT_MUNICIPIO_COD(Combo_Municipio);
            if (Combo_Municipio != "obrigatório" && Combo_Municipio != "")
            {
                rtcombo_municipio.ForeColor = Color.Black;
            }
            else
            {
                rtcombo_municipio.Text = "obrigatório";
                rtcombo_municipio.ForeColor = Color.Red;
            }
            Buscar_Impostos();
        }

        private void rtbutt_buscarCST_Click(object sender, EventArgs e)
        {
            // The picker result must contain a '-'. Only the first two pieces are kept, as the
            // code and the description.
            Form_Pega_Item_Digita FORM = new Form_Pega_Item_Digita("RT_CST", "", "");
            FORM.ShowDialog();
            string retorno = FORM.Pega_Retorno();
            if (!string.IsNullOrEmpty(retorno))
            {
                string[] elementos = retorno.Split('-');
                string campo1 = elementos[0].Trim();
                string campo2 = elementos[1].Trim();
                rttx_cst.Text = campo1;
                rttx_cstDescricao.Text = campo2;
                // A valid new CST resets cClassTrib to the red placeholder. Buscar_Impostos then
                // returns early until a class is picked for the new CST.
                if (rttx_cst.Text != "obrigatório" && rttx_cst.Text != "")
                {
                    rttx_cst.ForeColor = Color.Black;
                    rttx_cClassTrib.Text = "obrigatório";
                    rttx_cClassTrib.ForeColor = Color.Red;
                }
                else
                {
                    rttx_cst.Text = "obrigatório";
                    rttx_cst.ForeColor = Color.Red;
                }
            }
            // The dialog is disposed and a collection is forced. Buscar_Impostos still runs when
            // the picker returned nothing.
            FORM.Dispose();
            GC.Collect();
            Buscar_Impostos();
        }

        private void rtbutt_buscarCCLASSTRIB_Click(object sender, EventArgs e)
        {
            // The picker receives the current CST code and description. From the result only the
            // code part is kept, and the description is discarded.
            Form_Pega_Item_Digita FORM = new Form_Pega_Item_Digita("RT_CCLASSTRIB", rttx_cst.Text, rttx_cstDescricao.Text);
            FORM.ShowDialog();
            string retorno = FORM.Pega_Retorno();
            if (!string.IsNullOrEmpty(retorno))
            {
                string[] elementos = retorno.Split('-');
                string campo1 = elementos[0].Trim();
                string campo2 = elementos[1].Trim();
                rttx_cClassTrib.Text = campo1;
                // The CST and the new class select three reduction percentages. They are shown
                // with "N2" and also copied into the impostos field. The save handlers later
                // re-read them from these boxes.
                TAB_SO_IMPOSTOS data = Class_RT_AtualizarBD.PegaAliquotasReducaoCST(rttx_cst.Text, rttx_cClassTrib.Text);
                rxtx_redcbs.Text = data.REDCBS.ToString("N2");
                rttx_REDIBSESTADUAL.Text = data.IBS_REDESTADUAL.ToString("N2");
                rttx_REDIBSMUNICIPAL.Text = data.IBS_REDMUNICIPAL.ToString("N2");
                impostos.REDCBS = data.REDCBS;
                impostos.IBS_REDESTADUAL = data.IBS_REDESTADUAL;
                impostos.IBS_REDMUNICIPAL = data.IBS_REDMUNICIPAL;
                if (rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "")
                {
                    rttx_cClassTrib.ForeColor = Color.Black;
                }
                else
                {
                    rttx_cClassTrib.Text = "obrigatório";
                    rttx_cClassTrib.ForeColor = Color.Red;
                }
            }
            FORM.Dispose();
            GC.Collect();
            Buscar_Impostos();
        }

        /// <summary>
        /// Returns at once unless UF, municipality, CST, cClassTrib and NCM all hold text other
        /// than "" and "obrigatório".
        /// </summary>
        void Buscar_Impostos()
        {
            if (!(rtcombo_uf.Text != "obrigatório" && rtcombo_uf.Text != "") || !(rtcombo_municipio.Text != "obrigatório" && rtcombo_municipio.Text != "") || !(rttx_cst.Text != "obrigatório" && rttx_cst.Text != "") || !(rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "") || !(rttx_NCM.Text != "obrigatório" && rttx_NCM.Text != ""))
                return;
            // The local impostos hides the field of the same name. Only CBS and the two IBS values
            // go into this.impostos, and IS_SELETIVO reaches the text box alone.
            TAB_SO_IMPOSTOS impostos = Class_RT_AtualizarBD.Obtem_Impostos_RT(rtcombo_uf.Text, rtcombo_municipio.Text, rttx_cst.Text, rttx_cClassTrib.Text, rttx_NCM.Text);
            rxtx_cbs.Text = impostos.CBS.ToString("N2");
            rttx_IBSESTADUAL.Text = impostos.IBS_ESTADUAL.ToString("N2");
            rttx_IBSMUNICIPAL.Text = impostos.IBS_MUNICIPAL.ToString("N2");
            rttx_IS_SELETIVO.Text = impostos.IS_SELETIVO.ToString("N2");
            this.impostos.CBS = impostos.CBS;
            this.impostos.IBS_ESTADUAL = impostos.IBS_ESTADUAL;
            this.impostos.IBS_MUNICIPAL = impostos.IBS_MUNICIPAL;
            // "N2" output depends on the current culture, so a zero rate can read "0.00" or
            // "0,00". Both forms turn CBS red, and so does IBS estadual below.
            if (rxtx_cbs.Text != "obrigatório" && rxtx_cbs.Text != "" && rxtx_cbs.Text != "0.00" && rxtx_cbs.Text != "0,00")
            {
                rxtx_cbs.ForeColor = Color.Black;
            }
            else
            {
                rxtx_cbs.ForeColor = Color.Red;
            }
            if (rttx_IBSESTADUAL.Text != "obrigatório" && rttx_IBSESTADUAL.Text != "" && rttx_IBSESTADUAL.Text != "0.00" && rttx_IBSESTADUAL.Text != "0,00")
            {
                rttx_IBSESTADUAL.ForeColor = Color.Black;
            }
            else
            {
                rttx_IBSESTADUAL.ForeColor = Color.Red;
            }
            // A number formatted with "N2" is never "" or "obrigatório", so IBS municipal and IS
            // seletivo always end black, zero included.
            if (rttx_IBSMUNICIPAL.Text != "obrigatório" && rttx_IBSMUNICIPAL.Text != "")
            {
                rttx_IBSMUNICIPAL.ForeColor = Color.Black;
            }
            else
            {
                rttx_IBSMUNICIPAL.ForeColor = Color.Red;
            }
            if (rttx_IS_SELETIVO.Text != "obrigatório" && rttx_IS_SELETIVO.Text != "")
            {
                rttx_IS_SELETIVO.ForeColor = Color.Black;
            }
            else
            {
                rttx_IS_SELETIVO.ForeColor = Color.Red;
            }
            // The timer is enabled after each complete lookup, and both save handlers disable it
            // again.
            timer1.Enabled = true;
        }

        private void rtbutt_gravarUM_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            lbl_escolha.Visible = false;
            // Uses the same five-field test as Buscar_Impostos and shows a message instead of
            // saving when it fails.
            if (rtcombo_uf.Text != "obrigatório" && rtcombo_uf.Text != "" && rtcombo_municipio.Text != "obrigatório" && rtcombo_municipio.Text != "" && rttx_cst.Text != "obrigatório" && rttx_cst.Text != "" && rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "" && rttx_NCM.Text != "obrigatório" && rttx_NCM.Text != "")
            {
                decimal cBS;
                // Every rate box is read the same way. '.' becomes ',', so "8.80" becomes "8,80",
                // and the text is parsed under the current culture. Text that does not parse is
                // stored as 0.
                impostos.CBS = ((!decimal.TryParse(rxtx_cbs.Text?.Replace('.', ','), out cBS)) ? 0m : cBS);
                decimal iBS_ESTADUAL;
                impostos.IBS_ESTADUAL = ((!decimal.TryParse(rttx_IBSESTADUAL.Text?.Replace('.', ','), out iBS_ESTADUAL)) ? 0m : iBS_ESTADUAL);
                decimal iBS_MUNICIPAL;
                impostos.IBS_MUNICIPAL = ((!decimal.TryParse(rttx_IBSMUNICIPAL.Text?.Replace('.', ','), out iBS_MUNICIPAL)) ? 0m : iBS_MUNICIPAL);
                decimal rEDCBS;
                impostos.REDCBS = ((!decimal.TryParse(rxtx_redcbs.Text?.Replace('.', ','), out rEDCBS)) ? 0m : rEDCBS);
                decimal iBS_REDESTADUAL;
                impostos.IBS_REDESTADUAL = ((!decimal.TryParse(rttx_REDIBSESTADUAL.Text?.Replace('.', ','), out iBS_REDESTADUAL)) ? 0m : iBS_REDESTADUAL);
                decimal iBS_REDMUNICIPAL;
                impostos.IBS_REDMUNICIPAL = ((!decimal.TryParse(rttx_REDIBSMUNICIPAL.Text?.Replace('.', ','), out iBS_REDMUNICIPAL)) ? 0m : iBS_REDMUNICIPAL);
                decimal iS_SELETIVO;
                impostos.IS_SELETIVO = ((!decimal.TryParse(rttx_IS_SELETIVO.Text?.Replace('.', ','), out iS_SELETIVO)) ? 0m : iS_SELETIVO);
                // Writes the seven values, the CST and the class against the product code in
                // tx_codigo.
                Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB(tx_codigo.Text, impostos.CBS, impostos.IBS_ESTADUAL, impostos.IBS_MUNICIPAL, impostos.IS_SELETIVO, impostos.REDCBS, impostos.IBS_REDESTADUAL, impostos.IBS_REDMUNICIPAL, rttx_cst.Text, rttx_cClassTrib.Text);
            }
            else
            {
                MessageBox.Show("Para calcular os impostos é obrigatório selecionar UF, Município, CST, CCLASSTRIB e NCM.", "Cálculo de Impostos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Works the same as rtbutt_gravarUM_Click, except that the save call receives an empty
        /// product code instead of tx_codigo.Text.
        /// </summary>
        private void butt_gravar_para_todos_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            lbl_escolha.Visible = false;
            if (rtcombo_uf.Text != "obrigatório" && rtcombo_uf.Text != "" && rtcombo_municipio.Text != "obrigatório" && rtcombo_municipio.Text != "" && rttx_cst.Text != "obrigatório" && rttx_cst.Text != "" && rttx_cClassTrib.Text != "obrigatório" && rttx_cClassTrib.Text != "" && rttx_NCM.Text != "obrigatório" && rttx_NCM.Text != "")
            {
                decimal cBS;
                impostos.CBS = ((!decimal.TryParse(rxtx_cbs.Text?.Replace('.', ','), out cBS)) ? 0m : cBS);
                decimal iBS_ESTADUAL;
                impostos.IBS_ESTADUAL = ((!decimal.TryParse(rttx_IBSESTADUAL.Text?.Replace('.', ','), out iBS_ESTADUAL)) ? 0m : iBS_ESTADUAL);
                decimal iBS_MUNICIPAL;
                impostos.IBS_MUNICIPAL = ((!decimal.TryParse(rttx_IBSMUNICIPAL.Text?.Replace('.', ','), out iBS_MUNICIPAL)) ? 0m : iBS_MUNICIPAL);
                decimal rEDCBS;
                impostos.REDCBS = ((!decimal.TryParse(rxtx_redcbs.Text?.Replace('.', ','), out rEDCBS)) ? 0m : rEDCBS);
                decimal iBS_REDESTADUAL;
                impostos.IBS_REDESTADUAL = ((!decimal.TryParse(rttx_REDIBSESTADUAL.Text?.Replace('.', ','), out iBS_REDESTADUAL)) ? 0m : iBS_REDESTADUAL);
                decimal iBS_REDMUNICIPAL;
                impostos.IBS_REDMUNICIPAL = ((!decimal.TryParse(rttx_REDIBSMUNICIPAL.Text?.Replace('.', ','), out iBS_REDMUNICIPAL)) ? 0m : iBS_REDMUNICIPAL);
                decimal iS_SELETIVO;
                impostos.IS_SELETIVO = ((!decimal.TryParse(rttx_IS_SELETIVO.Text?.Replace('.', ','), out iS_SELETIVO)) ? 0m : iS_SELETIVO);
                Class_RT_AtualizarBD.Atualizar_Tab_PRODUTOS_CBS_IBSE_IBS_CST_CLASSTRIB("", impostos.CBS, impostos.IBS_ESTADUAL, impostos.IBS_MUNICIPAL, impostos.IS_SELETIVO, impostos.REDCBS, impostos.IBS_REDESTADUAL, impostos.IBS_REDMUNICIPAL, rttx_cst.Text, rttx_cClassTrib.Text);
            }
            else
            {
                MessageBox.Show("Para calcular os impostos é obrigatório selecionar UF, Município, CST, CCLASSTRIB e NCM.", "Cálculo de Impostos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Shows the help form modally, then disposes it and forces a collection.
        /// </summary>
        private void butt_ajuda_Click(object sender, EventArgs e)
        {
            Form_RT_Ajuda FORM = new Form_RT_Ajuda();
            FORM.ShowDialog();
            FORM.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// After the user confirms, writes the FCP rate to every tab_produtos row whose SAT_NCM
        /// equals the NCM in tx_NCM.
        /// </summary>
        private void butt_at_fcp_todos_NCM_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("Grava este % do FCP para todos os itens com este NCM ?", "Replica % FCP", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No) return;
            // Non-numeric NCM text becomes 0, so "22021000" gives 22021000 but "" gives 0. The 0
            // case is rejected only after the rate has been parsed.
            int _sat = 0; if (!Int32.TryParse(this.tx_NCM.Text, out _sat)) _sat = 0;
            Decimal ALIQ; ALIQ = 0;
            try
            {
                // '.' is swapped for ',' as in the save handlers. Any conversion failure,
                // including a null Text, lands in the catch and ends the handler.
                ALIQ = Convert.ToDecimal(tx_aliquota_FCP.Text.ToString().Replace('.', ','));
            }
            catch
            {
                MessageBox.Show("Aliquota FCP inválida", "% FCP inválido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (_sat == 0)
            {
                MessageBox.Show("Favor selecionar NCM", "NCM inválido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            trans = conn.BeginTransaction();
            cmd = new OleDbCommand("update tab_produtos set ALIQUOTA_FCP=:ALIQUOTA_FCP where SAT_NCM=:SAT_NCM", conn, trans);
            try
            {
                // OleDb binds parameters by position, so these two must be added in the order of
                // the placeholders in the SQL.
                cmd.Parameters.AddWithValue("ALIQUOTA_FCP", ALIQ);
                cmd.Parameters.AddWithValue("SAT_NCM", _sat);
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception er)
            {
                // On failure the update is rolled back and the method returns. The finally block
                // closes conn on both paths, so the success message appears only after a commit.
                trans.Rollback();
                MessageBox.Show("Erro ao atualizar % FCP: " + er.Message, "Replica % FCP", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            finally { conn.Close(); }
            MessageBox.Show("Itens com este NCM atualizados com este¨% FCP.", "% FCP replicados", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the Form
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
