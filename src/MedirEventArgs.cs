using System;

namespace FireLog
{
    /// <summary>
    /// Tells which measurement window closed.
    /// </summary>
    public class MedirEventArgs : EventArgs
    {
        public int nform;
        public MedirEventArgs(int nform)
        {
            this.nform = nform;
        }
    }
}
