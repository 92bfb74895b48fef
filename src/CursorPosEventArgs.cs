using System;

namespace FireLog
{
    /// <summary>
    /// The graph's zoom window and cursor, always as distances in m ("adist").
    /// </summary>
    public class CursorPosEventArgs : EventArgs
    {
        public double ZoomXMin;
        public double ZoomXMax;
        public double CursorX;

        public CursorPosEventArgs(double zoomXMin, double zoomXMax, double cursorX)
        {
            this.ZoomXMin = zoomXMin;
            this.ZoomXMax = zoomXMax;
            this.CursorX = cursorX;
        }
    }
}
