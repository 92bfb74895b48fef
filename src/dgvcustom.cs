using System;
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

        /// <summary>Mono's grid never raises RowHeaderMouseClick (ControlDatosCursor's Resalta): a click on a row header raises it here.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            HitTestInfo h = HitTest(e.X, e.Y);
            if (h.Type == DataGridViewHitTestType.RowHeader && Type.GetType("Mono.Runtime") != null)
                OnRowHeaderMouseClick(new DataGridViewCellMouseEventArgs(-1, h.RowIndex, e.X, e.Y, e));
        }
    }
}
