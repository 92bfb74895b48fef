using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The list of loaded logs in the main window's Archivo tab. Selecting a log raises
    /// ControlArchivoChanged with its index (-1 when the list is cleared); the buttons raise
    /// ControlArchivoFireFileChanged with "CARGAR" (add or remove logs) or "VIDEOSYNC" (the
    /// selected log's video sync).
    /// </summary>
    public partial class ControlArchivos : UserControl
    {
        public delegate void ControlArchivoChangedHandler(object sender, ControlArchivoEventArgs e);
        public delegate void ControlArchivoFireFileHandler(object sender, ControlArchivoEventArgs e);
        public event ControlArchivoChangedHandler ControlArchivoChanged;
        public event ControlArchivoFireFileHandler ControlArchivoFireFileChanged;

        List<Firefile> ListaFireFile;

        public ControlArchivos(ref List<Firefile> ListaFireFiler, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
        {
            InitializeComponent();
            ListaFireFile = ListaFireFiler;
            CargarFireFiles();
        }

        /// <summary>Lists the logs again after the caller's list changed.</summary>
        public void CargarFireFiles()
        {
            lbArchivos.Items.Clear();
            foreach (Firefile f in ListaFireFile)
                lbArchivos.Items.Add(f.MFileName);
            bVideoSync.Enabled = false;
        }

        void lbArchivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            bVideoSync.Enabled = lbArchivos.SelectedIndex != -1;
            if (ControlArchivoChanged != null)
                ControlArchivoChanged(this, new ControlArchivoEventArgs(lbArchivos.SelectedIndex));
        }

        void bCargar_Click(object sender, EventArgs e)
        {
            if (ControlArchivoFireFileChanged != null)
                ControlArchivoFireFileChanged(this, new ControlArchivoEventArgs("CARGAR"));
        }

        void bVideoSync_Click(object sender, EventArgs e)
        {
            ControlArchivoEventArgs a = new ControlArchivoEventArgs("VIDEOSYNC");
            a.archivoseleccionado = lbArchivos.SelectedIndex;
            if (ControlArchivoFireFileChanged != null)
                ControlArchivoFireFileChanged(this, a);
        }
    }
}
