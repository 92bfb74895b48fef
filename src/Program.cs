using System;
using System.Windows.Forms;

namespace FireLog
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Principal());
        }
    }
}
