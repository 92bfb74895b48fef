using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The track map beside the tabs: long against lati of each loaded slot, the cursor, the zoomed section and the sections of the .par.
    /// Channels of scopecir: 0-3 the zoomed part of each slot (PM, C1, C2, C3), drawn first so the rest lies over them; 4 the
    /// .par's reference trace; 5-8 the slots' traces; 9-12 their cursor points; then one per section of the .par.
    /// </summary>
    public partial class FormCircuito : UserControl
    {
        const int CanalZoom = 0;
        const int CanalReferencia = 4;
        const int CanalTraza = 5;
        const int CanalCursor = 9;

        DatosCanales DatosCanales; //variable compartida
        List<Comps> ListaComps; //variable compartida

        Parfile ArchivoPAR;

        double ZoomMin = 0;
        double ZoomMax = 0;

        public FormCircuito(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
        {
            InitializeComponent();

            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            this.ArchivoPAR = ArchivoPARr;

            scopecir.Channels.Add(13);
            for (int c = 0; c < 4; c++)
            {
                // The zoomed part is marked as OpenProject marks its zoom channel: a light gray
                // line with large light gray circles, under the trace.
                scopecir.Channels[CanalZoom + c].Color = Color.LightGray;
                scopecir.Channels[CanalZoom + c].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopecir.Channels[CanalZoom + c].Points.Size = 10;
                scopecir.Channels[CanalZoom + c].Points.Pen.Width = 10;
                scopecir.Channels[CanalZoom + c].Points.UseChannelColor = false;
                scopecir.Channels[CanalZoom + c].Points.Pen.Color = Color.LightGray;
                scopecir.Channels[CanalZoom + c].Points.Visible = true;

                scopecir.Channels[CanalTraza + c].Width = 2;

                scopecir.Channels[CanalCursor + c].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Markers;
                scopecir.Channels[CanalCursor + c].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopecir.Channels[CanalCursor + c].Points.Size = 10;
                scopecir.Channels[CanalCursor + c].Points.Pen.Width = 3;
                scopecir.Channels[CanalCursor + c].Points.Visible = true;
            }

            scopecir.Channels[CanalReferencia].Color = Color.Gray;
            scopecir.Channels[CanalReferencia].Data.SetXYData(ArchivoPAR.listaCircuito[ArchivoPAR.CLong].ToArray(), ArchivoPAR.listaCircuito[ArchivoPAR.CLati].ToArray());

            // The sections as OpenProject draws them: the last one (the finish) black, the others
            // red, from (lon1, lat1) to (lon2, lat2).
            DataTable parciales = ArchivoPAR.Tablasparciales.Tables["Parciales"];
            foreach (DataRow row in parciales.Rows)
            {
                scopecir.Channels.Add();
                scopecir.Channels[scopecir.Channels.Count - 1].Color = Convert.ToInt16(row["Nro"]) == parciales.Rows.Count ? Color.Black : Color.Red;
                scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
                scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(Convert.ToDouble(row["lon1"]), Convert.ToDouble(row["lat1"]));
                scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(Convert.ToDouble(row["lon2"]), Convert.ToDouble(row["lat2"]));
            }

            ConfigCanales_Cambio();
        }

        private List<double> Canal(int comp, string canal)
        {
            return ListaComps[comp].ListaDatos[DatosCanales.GListaCanalesTotalSplit.IndexOf(canal)];
        }

        /// <summary>
        /// Draws the slot's trace from the lists FormGrafico.CargarFireFiles filled, with its
        /// zoomed part and its cursor point.
        /// </summary>
        public void Cargar_Comp(int comp)
        {
            scopecir.Channels[CanalTraza + comp].Data.SetXYData(Canal(comp, "long").ToArray(), Canal(comp, "lati").ToArray());
            MarcarZoom(comp);
            PonerCursor(comp);
        }

        public void BorrarComp(int comp)
        {
            scopecir.Channels[CanalZoom + comp].Data.Clear();
            scopecir.Channels[CanalTraza + comp].Data.Clear();
            scopecir.Channels[CanalCursor + comp].Data.Clear();
        }

        /// <summary>
        /// The graph sets each slot's CCursorLati/CCursorLong before it raises the cursor event.
        /// </summary>
        public void CambiarCursor_Pos(double x)
        {
            for (int c = 0; c < 4; c++)
            {
                if (ListaComps[c].Load)
                {
                    PonerCursor(c);
                }
            }
        }

        /// <summary>
        /// The graph gives 0, 0 where the cursor is past the slot's data: no point is shown then.
        /// </summary>
        private void PonerCursor(int comp)
        {
            if (ListaComps[comp].CCursorLati == 0 && ListaComps[comp].CCursorLong == 0)
            {
                scopecir.Channels[CanalCursor + comp].Data.Clear();
            }
            else
            {
                scopecir.Channels[CanalCursor + comp].Data.SetXYData(new double[] { ListaComps[comp].CCursorLong }, new double[] { ListaComps[comp].CCursorLati });
            }
        }

        /// <summary>
        /// min and max are distances in m of adist, also when the graph's axis is time.
        /// </summary>
        public void Cambiar_Zoom(double min, double max)
        {
            ZoomMin = min;
            ZoomMax = max;
            for (int c = 0; c < 4; c++)
            {
                if (ListaComps[c].Load)
                {
                    MarcarZoom(c);
                }
            }
        }

        private void MarcarZoom(int comp)
        {
            List<double> adist = Canal(comp, "adist");
            List<double> lon = Canal(comp, "long");
            List<double> lat = Canal(comp, "lati");
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            for (int i = 0; i < adist.Count; i++)
            {
                if (adist[i] >= ZoomMin && adist[i] <= ZoomMax)
                {
                    x.Add(lon[i]);
                    y.Add(lat[i]);
                }
            }
            scopecir.Channels[CanalZoom + comp].Data.SetXYData(x.ToArray(), y.ToArray());
        }

        /// <summary>
        /// Each slot's trace and cursor point take the slot's colour of the "velo" channel.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            CanalSettings velo = ClaseINI.Canal("velo");
            int[] colores = { velo.ColorPM, velo.ColorC1, velo.ColorC2, velo.ColorC3 };
            for (int c = 0; c < 4; c++)
            {
                scopecir.Channels[CanalTraza + c].Color = Color.FromArgb(colores[c]);
                scopecir.Channels[CanalCursor + c].Color = Color.FromArgb(colores[c]);
            }
            scopecir.Refresh();
        }
    }
}
