using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The program's grid: a double-buffered DataGridView.
    /// </summary>
    public class dgvcustom : DataGridView
    {
        public dgvcustom()
        {
            DoubleBuffered = true;
        }
    }
}
