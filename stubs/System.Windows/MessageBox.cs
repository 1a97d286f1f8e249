// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework), which does not run under Mono:
// shown through WinForms' MessageBox. Only the overloads and enum values the code uses.
namespace System.Windows
{
    public enum MessageBoxButton { OK = 0 }
    public enum MessageBoxImage { None = 0, Asterisk = 64 }
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string texto) { return Show(texto, ""); }
        public static MessageBoxResult Show(string texto, string titulo) { return Show(texto, titulo, MessageBoxButton.OK, MessageBoxImage.None); }
        public static MessageBoxResult Show(string texto, string titulo, MessageBoxButton botao, MessageBoxImage icone)
        {
            return (MessageBoxResult)Forms.MessageBox.Show(texto, titulo, (Forms.MessageBoxButtons)botao, (Forms.MessageBoxIcon)icone);
        }
    }
}
