using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mitov.PlotLab;

namespace FireLog
{
    /// <summary>
    /// An XY plot of two channels, one series per loaded slot.
    /// The aero, trajectory and RPM-vs-speed views get their two channels from the constructor;
    /// XY and the Multi tab let the user pick them in two combos of the printable channels. Each
    /// slot's series is canalY against canalX of its samples whose adist lies in the last zoom
    /// window, drawn in the slot's colour of canalY, and the cursor marks each slot's sample at it.
    /// </summary>
    public partial class FormProgXY : UserControl
    {
        List<Comps> ListaComps; //variable compartida
        DatosCanales DatosCanales; //variable compartida

        string canalX;
        string canalY;

        /// <summary>
        /// The last zoom window, in m of adist. While ZoomMax is not above ZoomMin (Principal holds
        /// 0, 0 until the graph reports a window) the whole lap is plotted.
        /// </summary>
        double ZoomMin = 0;
        double ZoomMax = 0;
        double CursorPosX = 0;

        /// <summary>adist of each plotted sample, per slot, in the order of the series.</summary>
        List<double>[] Distancias = { new List<double>(), new List<double>(), new List<double>(), new List<double>() };

        /// <summary>The channel names of the combos' items, position by position.</summary>
        string[] lista;
        bool llenandocombos = false;

        /// <summary>XY and Multi: the user picks both channels.</summary>
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
        {
            InitializeComponent();

            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;

            // Channel n and marker group n belong to slot n (PM, C1, C2, C3).
            scopexy.Channels.Add(4);
            scopexy.MarkerGroups.Add(4);
            for (int i = 0; i < 4; i++)
            {
                scopexy.Channels[i].ChannelMode = ScopeChannelMode.Markers;
                scopexy.MarkerGroups[i].Visible = true;
                scopexy.MarkerGroups[i].Size = 8;
                scopexy.MarkerGroups[i].Pen.Color = Color.Black;
                scopexy.MarkerGroups[i].Labels.Visible = false;
            }

            ConfigCanales_Cambio();
        }

        /// <summary>The fixed views: the channels are given and the combos are hidden.</summary>
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canalX, string canalY)
            : this(ref ListaFireFiler, ref DatosCursorr, ref ListaCompsr, ref DatosCanalesr, ref ArchivoPARr)
        {
            this.canalX = canalX;
            this.canalY = canalY;
            panelCanales.Visible = false;
            ConfigCanales_Cambio();
        }

        /// <summary>
        /// Replots the slot from its ListaDatos (filled by the graph), keeping the last zoom
        /// window, and marks its sample at the cursor. Nothing is plotted until both channels are set.
        /// </summary>
        public void Cargar_Comp(int comp)
        {
            BorrarComp(comp);
            if (!ListaComps[comp].Load || canalX == null || canalY == null)
            {
                return;
            }
            List<List<double>> datos = ListaComps[comp].ListaDatos;
            List<double> adist = datos[DatosCanales.GListaCanalesTotalSplit.IndexOf("adist")];
            List<double> vx = datos[DatosCanales.GListaCanalesTotalSplit.IndexOf(canalX)];
            List<double> vy = datos[DatosCanales.GListaCanalesTotalSplit.IndexOf(canalY)];
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            for (int i = 0; i < ListaComps[comp].Items; i++)
            {
                if (ZoomMax > ZoomMin && (adist[i] < ZoomMin || adist[i] > ZoomMax))
                {
                    continue;
                }
                x.Add(vx[i]);
                y.Add(vy[i]);
                Distancias[comp].Add(adist[i]);
            }
            scopexy.Channels[comp].Data.SetXYData(x.ToArray(), y.ToArray());
            MarcarCursor(comp);
            scopexy.Refresh();
        }

        public void BorrarComp(int comp)
        {
            scopexy.Channels[comp].Data.Clear();
            scopexy.Channels[comp].DrawMarkers.Clear();
            Distancias[comp].Clear();
            scopexy.Refresh();
        }

        /// <summary>x is the cursor's adist in m.</summary>
        public void CambiarCursor_Pos(double x)
        {
            CursorPosX = x;
            for (int comp = 0; comp < 4; comp++)
            {
                MarcarCursor(comp);
            }
            scopexy.Refresh();
        }

        /// <summary>
        /// The first plotted sample at or past the cursor; none when the cursor is outside the
        /// plotted samples.
        /// </summary>
        void MarcarCursor(int comp)
        {
            scopexy.Channels[comp].DrawMarkers.Clear();
            int i = Distancias[comp].FindIndex(d => d >= CursorPosX);
            if (i >= 0 && CursorPosX >= Distancias[comp][0])
            {
                ScopeChannelMarker marker = new ScopeChannelMarker();
                marker.Position = i;
                marker.MarkerGroupIndex = comp;
                scopexy.Channels[comp].DrawMarkers.Add(marker);
            }
        }

        public void Cambiar_Zoom(double min, double max, double cursor)
        {
            ZoomMin = min;
            ZoomMax = max;
            CursorPosX = cursor;
            RefrescarZoom();
        }

        /// <summary>Replots every slot with the last zoom window and cursor.</summary>
        public void RefrescarZoom()
        {
            for (int comp = 0; comp < 4; comp++)
            {
                Cargar_Comp(comp);
            }
        }

        /// <summary>
        /// Relists the combos (aliases may have been switched), then colours each slot's series
        /// with its colour of canalY and labels the axes, "alias [unit]" with aliases on, as
        /// FormGrafico does.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            llenandocombos = true;
            int ix = comboBoxX.SelectedIndex;
            int iy = comboBoxY.SelectedIndex;
            comboBoxX.Items.Clear();
            comboBoxY.Items.Clear();
            lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();
            foreach (string texto in DatosCanales.GListaCanalesImprimiblesSplitSiAlias())
            {
                comboBoxX.Items.Add(texto);
                comboBoxY.Items.Add(texto);
            }
            comboBoxX.SelectedIndex = ix;
            comboBoxY.SelectedIndex = iy;
            llenandocombos = false;

            if (canalX == null || canalY == null)
            {
                return;
            }
            CanalSettings cx = ClaseINI.Canal(canalX);
            CanalSettings cy = ClaseINI.Canal(canalY);
            int[] colores = { cy.ColorPM, cy.ColorC1, cy.ColorC2, cy.ColorC3 };
            for (int i = 0; i < 4; i++)
            {
                scopexy.Channels[i].Name = canalY;
                scopexy.Channels[i].Color = Color.FromArgb(colores[i]);
            }
            scopexy.XAxis.Format.Precision = cx.Presicion;
            scopexy.YAxis.Format.Precision = cy.Presicion;
            if (DatosCanales.GMostrarAlias)
            {
                scopexy.XAxis.AxisLabel.Text = DatosCanales.GetAlias(canalX) + " [" + cx.Unidad + "]";
                scopexy.YAxis.AxisLabel.Text = DatosCanales.GetAlias(canalY) + " [" + cy.Unidad + "]";
            }
            else
            {
                scopexy.XAxis.AxisLabel.Text = canalX;
                scopexy.YAxis.AxisLabel.Text = canalY;
            }
            scopexy.Refresh();
        }

        /// <summary>Once both combos have a channel, every loaded slot is plotted with them.</summary>
        private void comboBoxCanal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (llenandocombos || comboBoxX.SelectedIndex < 0 || comboBoxY.SelectedIndex < 0)
            {
                return;
            }
            canalX = lista[comboBoxX.SelectedIndex];
            canalY = lista[comboBoxY.SelectedIndex];
            ConfigCanales_Cambio();
            RefrescarZoom();
        }

        /// <summary>
        /// Preview is shown only when the print dialog was accepted, as in FormGrafico.
        /// </summary>
        public void Imprimite()
        {
            GraficoPrinter.Imprimir("Reporte Gráfico XY\n", scopexy.GetAsBitmap);
        }

        /// <summary>
        /// Saves the plot's snapshot. Cancelling the dialog writes nothing.
        /// </summary>
        public void SaveBMP()
        {
            GraficoPrinter.GuardarBMP(scopexy.GetAsBitmap);
        }
    }
}
