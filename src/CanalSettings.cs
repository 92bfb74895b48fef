using System.Drawing;

namespace FireLog
{
    /// <summary>
    /// One channel's settings, as ClaseINI stores them in the section named after the channel and
    /// as DatosCanales shows them in its "Canales" table.
    /// </summary>
    public class CanalSettings
    {
        public string Nombre = "";
        public string Alias = "";
        public string Unidad = "";
        public string matkey = "";
        public bool Imprimible = true;
        public bool Autoescala = true;
        public bool mat;
        public bool Filtrable;
        public bool Interno;
        public bool NoOcultar;
        public int ColorPM = Color.Red.ToArgb();
        public int ColorC1 = Color.Blue.ToArgb();
        public int ColorC2 = Color.Green.ToArgb();
        public int ColorC3 = Color.DarkOrange.ToArgb();
        public int Trazo = 1;
        public int Filtro;
        public int Presicion = 3;
        public double Max = 100;
        public double Min;

        public CanalSettings()
        {
        }

        /// <summary>
        /// Defaults for a channel that has no section yet: mat0..mat8 are the math channels, each
        /// with its own settings section "CM_matN"; ventaja (computed by the graph) and the "---"
        /// placeholder are not in the log; every other channel is read from the log's columns.
        /// </summary>
        public CanalSettings(string nombre)
        {
            Nombre = nombre;
            Alias = nombre;
            mat = nombre.Length == 4 && nombre.StartsWith("mat") && char.IsDigit(nombre[3]);
            if (mat) matkey = "CM_" + nombre;
            Interno = !mat && nombre != "ventaja" && nombre != "---";
            Filtrable = Interno;
        }
    }

    /// <summary>
    /// A math channel's equation and options, stored by ClaseINI.CanalM under the channel's matkey.
    /// An equation of "0" means none is set.
    /// </summary>
    public class CanalMatematicoSettings
    {
        public string Nombre;
        public string ecuacion = "0";
        public string descripcion = "";
        public bool acu;
        public bool der;

        public CanalMatematicoSettings(string nombre)
        {
            Nombre = nombre;
        }
    }
}
