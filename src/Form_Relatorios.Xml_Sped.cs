/*
 * Lets the user pick a folder of XML files and parses each with XmlNFeParser. Only notes whose
 * date falls between the two calendar selections are kept, and those can also be re-saved as UTF-8
 * into a chosen folder. A progress bar and a counter label advance as files are read. The chosen
 * folders and the UTF-8 checkbox state are persisted through Save_Get_Settings. The remaining
 * handlers switch the action button's caption, enable the UTF-8 controls and echo the selected
 * dates into labels.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Relatorios : Form
    {
        private void rd_sped_CheckedChanged(object sender, EventArgs e)
        {
            // With the SPED option checked the button generates a file; otherwise it shows
            // "&Visualizar", where the ampersand makes Alt+V its access key.
            if (this.rd_sped.Checked)
            {
                this.butt_ver.Text = "Gerar Arquivo";
                return;
            }
            this.butt_ver.Text = "&Visualizar";
        }
        /// <summary>
        /// Sets retorno to false and returns an empty list only when the dialog is cancelled or
        /// yields a blank path. incluirSubpastas chooses between top-level and recursive search.
        /// </summary>
        public List<XmlNFeInfo> LerXmlsDaPasta(string last_folder, out bool retorno, bool incluirSubpastas = false)
        {
            // Both bounds come from the Start of each calendar's selection, and the comparison
            // below is by day and inclusive, so a note at 23:59 on the end day still counts.
            DateTime start = this.data_inicio.SelectionRange.Start.Date;
            DateTime end = this.data_final.SelectionRange.Start.Date;

            retorno = true;
            List<XmlNFeInfo> arquivosXmlNFe = new List<XmlNFeInfo>();
            int num = 0;
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.SelectedPath = last_folder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    var searchSubdirectories = incluirSubpastas ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

                    var paths = Directory.GetFiles(folderBrowserDialog.SelectedPath, "*.xml", searchSubdirectories);
                    this.progressBar1.Minimum = 0; this.progressBar1.Maximum = paths.Length; this.progressBar1.Value = 0;
                    foreach (string path in paths)
                    {
                        // A file whose parsing throws is skipped without advancing the counter or
                        // the progress bar.
                        try
                        {
                            XmlNFeInfo xmlNFeParser = XmlNFeParser.ParseXml(path);
                            // The event date takes precedence, and dhEmi is used only when it is
                            // absent, so an out-of-range event excludes a note even if its issue
                            // date is in range.
                            DateTime? dhData = xmlNFeParser.dhEvento;
                            if (!dhData.HasValue)
                            {
                                dhData = xmlNFeParser.dhEmi;
                            }
                            if (dhData.HasValue && dhData.Value.Date >= start.Date && dhData.Value.Date <= end.Date)
                            {
                                arquivosXmlNFe.Add(xmlNFeParser);
                                if (this.ck_salvarUTF8 != null && this.ck_salvarUTF8.Checked && this.tx_salvarUTF8 != null && !string.IsNullOrWhiteSpace(this.tx_salvarUTF8.Text))
                                {
                                    // A failed UTF-8 copy is ignored so the note stays in the
                                    // result.
                                    try { XmlNFeParser.SaveAsUtf8(path, this.tx_salvarUTF8.Text); } catch { }
                                }
                            }
                            // Pumps pending UI messages so the form repaints during a long loop.
                            Application.DoEvents();
                            num++;
                            // Math.Min keeps Value from exceeding Maximum.
                            this.progressBar1.Value = Math.Min(this.progressBar1.Maximum, this.progressBar1.Value + 1);
                            this.lbl_lendo.Text = num.ToString();
                            this.lbl_lendo.Refresh();
                        }
                        catch
                        {
                        }
                    }
                    // Stored only after a confirmed selection, for reuse as the next starting
                    // folder.
                    Save_Get_Settings.SaveSetting("quaroNix", "pasta_xml", folderBrowserDialog.SelectedPath);
                }
                else
                {
                    retorno = false;
                    return arquivosXmlNFe;
                }
            }
            return arquivosXmlNFe;
        }
        private void butt_seleciona_bd_destino_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled the path stays empty, so both the text box and the saved
            // setting are cleared.
            string folderPath = "";
            // Exibir o diálogo para selecionar a pasta
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                folderPath = folderBrowserDialog1.SelectedPath;
            }
            this.tx_salvarUTF8.Text = folderPath;
            Save_Get_Settings.SaveSetting("quaroNix", "PATH_UTF8", folderPath);
        }
        private void ck_salvarUTF8_Click(object sender, EventArgs e)
        {
            if (this.ck_salvarUTF8.Checked)
            {
                this.tx_salvarUTF8.Enabled = true;
                this.butt_seleciona_bd_destino.Enabled = true;
            }
            else
            {
                this.tx_salvarUTF8.Enabled = false;
                this.butt_seleciona_bd_destino.Enabled = false;
            }
            // The flag is stored as the text of the boolean.
            Save_Get_Settings.SaveSetting("quaroNix", "SALVAR_UTF8", this.ck_salvarUTF8.Checked.ToString());
        }
        private void data_inicio_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Both labels are rewritten whichever calendar fired, in day/month/two-digit-year
            // form.
            this.lbl_data_inicio.Text = string.Format("{0:dd/MM/yy}", this.data_inicio.SelectionRange.Start.Date);
            this.lbl_data_final.Text = string.Format("{0:dd/MM/yy}", this.data_final.SelectionRange.Start.Date);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
