using System;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The type picker the open dialog starts with: circuit (CIR), acceleration tests (ACE) or
    /// braking (FRE). Picking one raises Tipo and removes the picker.
    /// </summary>
    public partial class OpenProjectTIPO : UserControl
    {
        /// <summary>No picker: the open dialog's state before it creates one.</summary>
        public static readonly OpenProjectTIPO NADA = null;

        public delegate void TipoHandler(object sender, TipoArchivo e);
        public event TipoHandler Tipo;

        public OpenProjectTIPO()
        {
            InitializeComponent();
        }

        void Elegir(string tipo)
        {
            if (Tipo != null)
                Tipo(this, new TipoArchivo(tipo));
            Dispose();
        }

        void bCIR_Click(object sender, EventArgs e)
        {
            Elegir("CIR");
        }

        void bACE_Click(object sender, EventArgs e)
        {
            Elegir("ACE");
        }

        void bFRE_Click(object sender, EventArgs e)
        {
            Elegir("FRE");
        }
    }
}
