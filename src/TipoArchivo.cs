using System;

namespace FireLog
{
    /// <summary>
    /// The kind of log chosen in the open dialog: "CIR" circuit, "ACE" acceleration tests or "FRE"
    /// braking, and the files handed over with it (null when none).
    /// </summary>
    public class TipoArchivo : EventArgs
    {
        public string tipo;
        public string[] archivos;

        public TipoArchivo(string tipo)
        {
            this.tipo = tipo;
        }

        public TipoArchivo(string tipo, string[] archivos)
        {
            this.tipo = tipo;
            this.archivos = archivos;
        }
    }
}
