using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// A plain black cover that hides the open dialog's tabs until a log type is picked.
    /// </summary>
    public class ControlBlanco : UserControl
    {
        public ControlBlanco()
        {
            BackColor = Color.Black;
        }
    }
}
