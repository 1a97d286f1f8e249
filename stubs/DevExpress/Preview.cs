// Stand-in for DevExpress.Xpf.Printing.DocumentPreviewWindow (a WPF report preview): a plain WinForms window with a
// read-only multiline TextBox showing the text that XtraReport.CreateDocument() laid out; and for
// DevExpress.XtraEditors.SimpleButton: a WinForms Button.
using System;
using System.Windows.Forms;

namespace DevExpress.Xpf.Printing
{
    public class DocumentPreviewControl { public object DocumentSource { get; set; } }

    public class DocumentPreviewWindow : Form
    {
        TextBox texto = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F) };
        public DocumentPreviewControl PreviewControl { get; } = new DocumentPreviewControl();
        public DocumentPreviewWindow() { Text = "Visualizar"; Size = new System.Drawing.Size(900, 600); Controls.Add(texto); }
        public System.Windows.WindowStartupLocation WindowStartupLocation { set { StartPosition = value == System.Windows.WindowStartupLocation.CenterScreen ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent; } }
        public new System.Windows.WindowState WindowState { set { base.WindowState = value == System.Windows.WindowState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal; } }
        protected override void OnLoad(EventArgs e)
        {
            texto.Text = (PreviewControl.DocumentSource as DevExpress.XtraReports.UI.XtraReport)?.PrintingSystem.Document.Text;
            base.OnLoad(e);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button { }
}
