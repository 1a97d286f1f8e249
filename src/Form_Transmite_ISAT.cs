/*
 * A form with no behavior beyond building its designer-defined controls.
 */
using System.Windows.Forms;

namespace quaroNix
{
    public partial class Form_Transmite_ISAT : Form
    {
        public Form_Transmite_ISAT()
        {
            InitializeComponent();
        }
    }
}
