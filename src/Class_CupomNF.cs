/*
 * Buffers receipt lines in a static list and prints them with System.Drawing. Callers add lines
 * with printer(); rodape() then appends the footer, prints, and empties the buffer whether
 * printing worked or not, while fecha_porta_impressora() discards it without printing.
 * Imprime_Pagina runs once per page and resumes from the shared PROXIMA index. Gera_Sequencial
 * keeps a counter for each report type in the saved settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace quaroNix
{
    /// <summary>
    /// Driver da impressora de cupom. printer() junta as linhas do comprovante; rodape() fecha e imprime
    /// pelo System.Drawing.Printing na impressora das configurações: a padrão do Windows quando
    /// IMPRESSORA_PADRAO_WINDOWS = 1, senão a impressora com o nome gravado em PORTA_SERIAL.
    /// Os comandos ESC/POS do texto (COMANDO_*) não vão para o papel.
    /// </summary>
    public static class Class_CupomNF
    {
        /// <summary>
        /// One buffered receipt line, with the font, alignment and italic flag it is drawn with.
        /// </summary>
        private class Linha
        {
            public int Tamanho;
            public string Fonte;
            public System.Windows.TextAlignment Alinhamento;
            public bool Italico;
            public string Texto;
        }

        private static List<Linha> LINHAS = new List<Linha>();
        /// <summary>
        /// Index of the next line to draw. It persists between PrintPage calls, so each page
        /// continues where the previous one stopped.
        /// </summary>
        private static int PROXIMA;

        private static PrinterSettings Impressora()
        {
            PrinterSettings ps = new PrinterSettings();
            // A new PrinterSettings targets the Windows default printer, so the name is replaced
            // only when that option is off.
            if (Variaveis_Globais.IMPRESSORA_PADRAO_WINDOWS != 1) ps.PrinterName = Variaveis_Globais.PORTA_SERIAL;
            return ps;
        }

        public static void printer(int fontSize, string fontName, System.Windows.TextAlignment align, System.Windows.FontStyle style, string text, int mode)
        {
            // modo 2 = comando cru para a impressora (comprime), não é texto
            if (mode == 2) return;
            // Null text becomes empty. Each ESC plus the two characters after it is removed first,
            // then any remaining control characters, so "\x1BE\x01TOTAL\r\n" prints as "TOTAL".
            // Only Italic is kept; every other style prints regular.
            LINHAS.Add(new Linha
            {
                Tamanho = fontSize,
                Fonte = fontName,
                Alinhamento = align,
                Italico = style == System.Windows.FontStyles.Italic,
                Texto = Regex.Replace(Regex.Replace(text ?? "", "\x1B..", ""), "[\x00-\x1F]", "")
            });
        }

        public static int verifica_inicializa_impressora_conectada()
        {
            try
            {
                // Returns 1 when the selected printer exists and 0 otherwise, including when the
                // lookup throws.
                return Impressora().IsValid ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        public static void fecha_porta_impressora()
        {
            LINHAS.Clear();
        }

        public static void rodape(string tipo)
        {
            if (Variaveis_Globais.MSG_RODAPE_1 != "") printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Center, System.Windows.FontStyles.Normal, Variaveis_Globais.MSG_RODAPE_1, 1);
            if (Variaveis_Globais.MSG_RODAPE_2 != "") printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Center, System.Windows.FontStyles.Normal, Variaveis_Globais.MSG_RODAPE_2, 1);
            // Blank lines after the footer; for example, LINHAS_RODAPE = 3 adds three one-space
            // lines.
            for (int i = 0; i < Variaveis_Globais.LINHAS_RODAPE; i++) printer(Variaveis_Globais.FONTSIZE, "Consolas", System.Windows.TextAlignment.Left, System.Windows.FontStyles.Normal, " ", 1);
            try
            {
                PrintDocument doc = new PrintDocument();
                doc.PrinterSettings = Impressora();
                // o Mono não imprime nem reclama numa impressora que não existe
                if (!doc.PrinterSettings.IsValid) throw new InvalidPrinterException(doc.PrinterSettings);
                doc.DocumentName = tipo == "" ? "CUPOM" : tipo;
                doc.PrintController = new StandardPrintController();
                // Reset before every job, because the previous job left it at the end of the list.
                PROXIMA = 0;
                doc.PrintPage += Imprime_Pagina;
                doc.Print();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("ERRO NA IMPRESSORA: " + ex.Message, "Impressora", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            // This also runs after an error, so a receipt that failed to print is dropped rather
            // than kept for another attempt.
            LINHAS.Clear();
            Variaveis_Globais.CUPOM_ABERTO = false;
        }

        private static void Imprime_Pagina(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            RectangleF area = e.MarginBounds;
            while (PROXIMA < LINHAS.Count)
            {
                Linha l = LINHAS[PROXIMA];
                using (Font f = new Font(l.Fonte, l.Tamanho, l.Italico ? FontStyle.Italic : FontStyle.Regular))
                using (StringFormat sf = new StringFormat(StringFormatFlags.NoClip))
                {
                    float h = f.GetHeight(e.Graphics);
                    // Breaks the page when the line doesn't fit, but only if something is already
                    // drawn on it, so a line taller than the page still prints instead of
                    // requesting pages forever.
                    if (y + h > area.Bottom && y > area.Top)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // Right maps to Far and Center to Center; Left and any other value map to
                    // Near.
                    sf.Alignment = l.Alinhamento == System.Windows.TextAlignment.Center ? StringAlignment.Center
                        : l.Alinhamento == System.Windows.TextAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
                    e.Graphics.DrawString(l.Texto, f, Brushes.Black, new RectangleF(area.Left, y, area.Width, h), sf);
                    y += h;
                }
                // Advanced only after drawing, so a line that forced a page break is drawn first
                // on the next page.
                PROXIMA++;
            }
            e.HasMorePages = false;
        }

        /// <summary>
        /// Numera os relatórios: o contador de cada tipo fica nas configurações (SEQUENCIAL_tipo).
        /// </summary>
        public static void Gera_Sequencial(string tipo, out int CRZ, out int CRO, out int CRO_FISICA)
        {
            int n;
            // An unparsable stored value leaves n at 0. A stored "41" is saved back as "42", both
            // CRO outputs become 42, and CRZ is always 0.
            int.TryParse(Save_Get_Settings.GetSetting("quaroNix", "SEQUENCIAL_" + tipo, "0"), out n);
            n++;
            Save_Get_Settings.SaveSetting("quaroNix", "SEQUENCIAL_" + tipo, n.ToString());
            CRZ = 0;
            CRO = n;
            CRO_FISICA = n;
        }

        public static void Inicializa_Sequencial()
        {
            LINHAS.Clear();
            // Seeds the report counter with 0 only when it is empty, so an existing count is kept.
            if (Save_Get_Settings.GetSetting("quaroNix", "SEQUENCIAL_RELATORIO", "") == "")
                Save_Get_Settings.SaveSetting("quaroNix", "SEQUENCIAL_RELATORIO", "0");
        }
    }
}
