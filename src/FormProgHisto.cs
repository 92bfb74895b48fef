using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// A histogram of one channel per loaded slot.
    /// The channel's range over the loaded slots (ListaMin/ListaMax) is cut into NBARRAS bins, and
    /// each slot's series, in its colour, gives the share of its samples in each bin, or the share of
    /// its time when every sample weighs its "tiem". With a fixed channel the picker is hidden.
    /// </summary>
    public partial class FormProgHisto : UserControl
    {
        const int NBARRAS = 20;

        List<Firefile> ListaFireFile; //variable compartida
        DatosCursor DatosCursor; //variable compartida
        List<Comps> ListaComps; //variable compartida
        DatosCanales DatosCanales; //variable compartida

        string Canal;

        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
            : this(ref ListaFireFiler, ref DatosCursorr, ref ListaCompsr, ref DatosCanalesr, "velo", false)
        {
        }

        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, string canal, bool fijo)
        {
            InitializeComponent();

            this.ListaFireFile = ListaFireFiler;
            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            Canal = canal;
            comboBoxCanal.Visible = !fijo;

            // Slots already loaded before the tab was first shown are drawn here.
            ConfigCanales_Cambio();
        }

        public void Cargar_Comp(int comp)
        {
            Dibujar(-1);
        }

        public void BorrarComp(int comp)
        {
            Dibujar(comp);
        }

        /// <summary>
        /// Slot colours, precision and label of the channel, and the picker's texts ("alias [unit]"
        /// when aliases are shown) follow the channel settings.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            CanalSettings cout = ClaseINI.Canal(Canal);
            scopehisto.Channels[0].Color = Color.FromArgb(cout.ColorPM);
            scopehisto.Channels[1].Color = Color.FromArgb(cout.ColorC1);
            scopehisto.Channels[2].Color = Color.FromArgb(cout.ColorC2);
            scopehisto.Channels[3].Color = Color.FromArgb(cout.ColorC3);
            scopehisto.XAxis.Format.Precision = cout.Presicion;
            scopehisto.XAxis.AxisLabel.Text = DatosCanales.GMostrarAlias ? cout.Alias + " [" + cout.Unidad + "]" : Canal;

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
            ConfigCanales_Cambio();
        }

        void checkBoxTiempo_CheckedChanged(object sender, EventArgs e)
        {
            Dibujar(-1);
        }

        /// <summary>
        /// Redraws every loaded slot but sin (a slot being removed, or -1). Each bin is drawn as a
        /// bar outline: (left, 0), (left, %), (right, %), (right, 0).
        /// </summary>
        void Dibujar(int sin)
        {
            for (int c = 0; c < 4; c++)
                scopehisto.Channels[c].Data.Clear();

            int o = DatosCanales.GListaCanalesTotalSplit.IndexOf(Canal);
            int otiem = DatosCanales.GListaCanalesTotalSplit.IndexOf("tiem");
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
            // A channel that holds one value gets bins one unit wide.
            double ancho = max > min ? (max - min) / NBARRAS : 1;

            for (int c = 0; c < 4; c++)
            {
                if (!ListaComps[c].Load || c == sin)
                    continue;

                double[] suma = new double[NBARRAS];
                double total = 0;
                for (int i = 0; i < ListaComps[c].ListaDatos[o].Count; i++)
                {
                    int b = Math.Max(0, Math.Min(NBARRAS - 1, (int)((ListaComps[c].ListaDatos[o][i] - min) / ancho)));
                    double peso = checkBoxTiempo.Checked ? ListaComps[c].ListaDatos[otiem][i] : 1;
                    suma[b] += peso;
                    total += peso;
                }
                if (total <= 0)
                    continue;

                double[] x = new double[NBARRAS * 4];
                double[] y = new double[NBARRAS * 4];
                for (int b = 0; b < NBARRAS; b++)
                {
                    x[b * 4] = x[b * 4 + 1] = min + b * ancho;
                    x[b * 4 + 2] = x[b * 4 + 3] = min + (b + 1) * ancho;
                    y[b * 4 + 1] = y[b * 4 + 2] = suma[b] * 100 / total;
                }
                scopehisto.Channels[c].Data.SetXYData(x, y);
            }
        }

        /// <summary>
        /// Preview is shown only when the print dialog was accepted.
        /// </summary>
        public void Imprimite()
        {
            GraficoPrinter.Imprimir("Reporte Histograma\n" + scopehisto.XAxis.AxisLabel.Text, scopehisto.GetAsBitmap);
        }

        /// <summary>
        /// Saves the histogram's image; cancelling the dialog writes nothing.
        /// </summary>
        public void SaveBMP()
        {
            GraficoPrinter.GuardarBMP(scopehisto.GetAsBitmap);
        }
    }
}
