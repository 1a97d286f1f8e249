// Stand-in for the WPF (PresentationFramework/PresentationCore) value types the WinForms code names:
// window placement for the report preview window and the text alignment / font style arguments of Class_CupomNF.printer.
namespace System.Windows
{
    public enum WindowStartupLocation { Manual, CenterScreen }
    public enum WindowState { Normal, Maximized }
    public enum TextAlignment { Left, Right, Center }

    public struct FontStyle
    {
        readonly bool italico;
        internal FontStyle(bool i) { italico = i; }
        public static bool operator ==(FontStyle a, FontStyle b) { return a.italico == b.italico; }
        public static bool operator !=(FontStyle a, FontStyle b) { return a.italico != b.italico; }
        public override bool Equals(object o) { return o is FontStyle && ((FontStyle)o).italico == italico; }
        public override int GetHashCode() { return italico ? 1 : 0; }
        public override string ToString() { return italico ? "Italic" : "Normal"; }
    }

    public static class FontStyles
    {
        public static FontStyle Normal { get { return new FontStyle(false); } }
        public static FontStyle Italic { get { return new FontStyle(true); } }
    }
}
