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

        /// <summary>
        /// Opens a document or web address as the desktop does. Mono hands nothing to the desktop,
        /// so on Linux it goes to xdg-open.
        /// </summary>
        internal static void Abrir(string ruta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + ruta + "\"");
            else
                System.Diagnostics.Process.Start(ruta);
        }
    }
}
