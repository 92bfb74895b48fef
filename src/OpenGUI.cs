/*
 * Drives one shared OpenProgress form as a static progress window: Mostrar creates and shows it,
 * Texto and Porcentaje set its caption and bar, and Cerrar hides and closes it. Mostrar must run
 * before the other members.
 */
using System.Windows.Forms;

namespace FireLog
{
    public static class OpenGUI
    {
        private static OpenProgress mProgreso;

        public static string Texto
        {
            set { mProgreso.Text = value; }
        }

        public static void Mostrar(bool boton)
        {
            mProgreso = new OpenProgress();
            mProgreso.TopMost = true;
            mProgreso.progressBar1.Value = 0;
            mProgreso.Show();
        }

        public static void Cerrar()
        {
            mProgreso.Hide();
            mProgreso.Close();
        }

        public static int Porcentaje
        {
            get { return mProgreso.progressBar1.Value; }
            // ProgressBar throws ArgumentOutOfRangeException if the value falls outside its
            // Minimum..Maximum range.
            set { mProgreso.progressBar1.Value = value; }
        }
    }
}
