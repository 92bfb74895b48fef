/*
 * Event data that carries one help string given to the constructor.
 */
using System;

namespace FireLog
{
    public class HelpEventArgs : System.EventArgs
    {
        public string help;
        public HelpEventArgs(string help)
        {
            this.help = help;
        }
    }
}
