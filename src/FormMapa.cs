using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The track coloured by a channel's value.
    /// Each loaded slot's samples are drawn at their long/lati, coloured on a scale of NCOLORES
    /// colours from blue (the channel's minimum over the loaded slots, ListaMin) to red (their
    /// maximum, ListaMax). A zoom window of the graph (metres of adist) keeps only its samples.
    /// With a fixed channel the picker is hidden.
    /// </summary>
    public partial class FormMapa : UserControl
    {
        const int NCOLORES = 10;

        List<Firefile> ListaFireFile; //variable compartida
        DatosCursor DatosCursor; //variable compartida
        List<Comps> ListaComps; //variable compartida
        DatosCanales DatosCanales; //variable compartida
        Parfile ArchivoPAR;

        string Canal;

        // Principal starts with a 0..0 window and replays it when the tab is selected: an empty
        // window means the whole slot.
        double ZoomMin = 0;
        double ZoomMax = 0;

        public FormMapa(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
            : this(ref ListaFireFiler, ref DatosCursorr, ref ListaCompsr, ref DatosCanalesr, ref ArchivoPARr, "velo", false)
        {
        }

        public FormMapa(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canal, bool fijo)
        {
            InitializeComponent();

            this.ListaFireFile = ListaFireFiler;
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            this.ArchivoPAR = ArchivoPARr;
            Canal = canal;
            comboBoxCanal.Visible = !fijo;

            for (int i = 0; i < scopemapa.Channels.Count; i++)
            {
                scopemapa.Channels[i].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Markers;
                scopemapa.Channels[i].Color = ColorEscala(i % NCOLORES);
            }

            // Slots already loaded before the tab was first shown are drawn here.
            ConfigCanales_Cambio();
        }

        /// <summary>
        /// Colour b of the scale: blue, cyan, green, yellow, red.
        /// </summary>
        static Color ColorEscala(int b)
        {
            double h = 4.0 * b / (NCOLORES - 1);
            int tramo = Math.Min(3, (int)h);
            int s = (int)Math.Round(255 * (h - tramo));
            switch (tramo)
            {
                case 0: return Color.FromArgb(0, s, 255);
                case 1: return Color.FromArgb(0, 255, 255 - s);
                case 2: return Color.FromArgb(s, 255, 0);
                default: return Color.FromArgb(255, 255 - s, 0);
            }
        }

        public void Cargar_Comp(int comp)
        {
            Dibujar(-1);
        }

        public void BorrarComp(int comp)
        {
            Dibujar(comp);
        }

        public void Cambiar_Zoom(double min, double max)
        {
            ZoomMin = min;
            ZoomMax = max;
            Dibujar(-1);
        }

        /// <summary>
        /// The picker's texts ("alias [unit]" when aliases are shown) and the scale's label follow
        /// the channel settings.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            comboBoxCanal.Items.Clear();
            comboBoxCanal.Items.AddRange(DatosCanales.GListaCanalesImprimiblesSplitSiAlias().ToArray());
            comboBoxCanal.SelectedIndex = DatosCanales.GListaCanalesImprimiblesSplit.IndexOf(Canal);

            Dibujar(-1);
        }

        void comboBoxCanal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picker's texts line up with the printable channels, position by position.
            if (comboBoxCanal.SelectedIndex < 0 || DatosCanales.GListaCanalesImprimiblesSplit[comboBoxCanal.SelectedIndex] == Canal)
                return;
            Canal = DatosCanales.GListaCanalesImprimiblesSplit[comboBoxCanal.SelectedIndex];
            Dibujar(-1);
        }

        /// <summary>
        /// Redraws every loaded slot but sin (a slot being removed, or -1).
        /// </summary>
        void Dibujar(int sin)
        {
            foreach (Mitov.PlotLab.DisplayChannel ch in scopemapa.Channels)
                ch.Data.Clear();
            labelEscala.Text = "";

            int o = DatosCanales.GListaCanalesTotalSplit.IndexOf(Canal);
            int olati = DatosCanales.GListaCanalesTotalSplit.IndexOf("lati");
            int olong = DatosCanales.GListaCanalesTotalSplit.IndexOf("long");
            int odist = DatosCanales.GListaCanalesTotalSplit.IndexOf("adist");
            // A log without the channel (rpm is optional) has nothing to show.
            if (o < 0)
                return;

            double min = double.MaxValue, max = double.MinValue;
            for (int c = 0; c < 4; c++)
            {
                if (ListaComps[c].Load && c != sin)
                {
                    min = Math.Min(min, ListaComps[c].ListaMin[o][0]);
                    max = Math.Max(max, ListaComps[c].ListaMax[o][0]);
                }
            }
            if (min > max)
                return;
            double ancho = max > min ? (max - min) / NCOLORES : 1;

            for (int c = 0; c < 4; c++)
            {
                if (!ListaComps[c].Load || c == sin)
                    continue;

                List<double>[] x = new List<double>[NCOLORES];
                List<double>[] y = new List<double>[NCOLORES];
                for (int b = 0; b < NCOLORES; b++)
                {
                    x[b] = new List<double>();
                    y[b] = new List<double>();
                }
                for (int i = 0; i < ListaComps[c].ListaDatos[o].Count; i++)
                {
                    double d = ListaComps[c].ListaDatos[odist][i];
                    if (ZoomMax > ZoomMin && (d < ZoomMin || d > ZoomMax))
                        continue;
                    int b = Math.Max(0, Math.Min(NCOLORES - 1, (int)((ListaComps[c].ListaDatos[o][i] - min) / ancho)));
                    x[b].Add(ListaComps[c].ListaDatos[olong][i]);
                    y[b].Add(ListaComps[c].ListaDatos[olati][i]);
                }
                for (int b = 0; b < NCOLORES; b++)
                    scopemapa.Channels[c * NCOLORES + b].Data.SetXYData(x[b].ToArray(), y[b].ToArray());
            }

            CanalSettings cout = ClaseINI.Canal(Canal);
            string nombre = DatosCanales.GMostrarAlias ? cout.Alias + " [" + cout.Unidad + "]" : Canal;
            labelEscala.Text = nombre + ":  azul " + min.ToString("N" + cout.Presicion) + "  →  rojo " + max.ToString("N" + cout.Presicion);
        }

        /// <summary>
        /// Preview is shown only when the print dialog was accepted.
        /// </summary>
        public void Imprimite()
        {
            GraficoPrinter.Imprimir("Reporte Mapa\n" + labelEscala.Text, scopemapa.GetAsBitmap);
        }

        /// <summary>
        /// Saves the map's image; cancelling the dialog writes nothing.
        /// </summary>
        public void SaveBMP()
        {
            GraficoPrinter.GuardarBMP(scopemapa.GetAsBitmap);
        }
    }
}
