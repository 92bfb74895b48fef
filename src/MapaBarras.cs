using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Mitov.PlotLab;

namespace FireLog
{
    /// <summary>
    /// What the braking map (FormFrenado) and the lateral-g map (FormGLAT) share: each loaded slot's
    /// trajectory (long on X, lati on Y, a metre as long across as up) in the slot's colour of the
    /// map's channel, and at each sample that gets a bar, a bar square to the path, |g| times the
    /// map's scale (m per g) long and BarraAncho percent of the channel's Trazo thick. Only the
    /// samples inside the graph's zoom window (the slot's "adist") are drawn, and only those whose
    /// g is within -DeltaMin/10 .. +DeltaMax/10 g get a bar. The settings are read at each drawing.
    /// </summary>
    public abstract partial class MapaBarras : UserControl
    {
        /// <summary>A minute of latitude is a nautical mile.</summary>
        const double MetrosGrado = 1852 * 60;

        List<Comps> ListaComps; //variable compartida
        DatosCanales DatosCanales; //variable compartida

        string canal;
        string titulo;
        Func<int> escala, deltaMin, deltaMax;

        bool[] cargado = new bool[4];
        double zoomMin = double.MinValue;
        double zoomMax = double.MaxValue;

        // Extent of what is drawn, in degrees, for Encuadrar.
        double xmin, xmax, ymin, ymax;

        protected MapaBarras(List<Comps> ListaCompsr, DatosCanales DatosCanalesr, string canal, string titulo, Func<int> escala, Func<int> deltaMin, Func<int> deltaMax)
        {
            InitializeComponent();
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            this.canal = canal;
            this.titulo = titulo;
            this.escala = escala;
            this.deltaMin = deltaMin;
            this.deltaMax = deltaMax;
        }

        /// <summary>
        /// Where the bar of a sample lies across the path, in metres from the path (positive to its
        /// left); false when the sample gets no bar.
        /// </summary>
        protected abstract bool Barra(double g, double largo, out double desde, out double hasta);

        public void Cargar_Comp(int comp)
        {
            cargado[comp] = true;
            Dibujar();
        }

        public void BorrarComp(int comp)
        {
            cargado[comp] = false;
            Dibujar();
        }

        /// <summary>
        /// Principal's window is 0..0 until the graph first reports one (the graph loads PM before
        /// Principal listens to it): an empty window draws the whole lap.
        /// </summary>
        public void Cambiar_Zoom(double min, double max)
        {
            zoomMin = max > min ? min : double.MinValue;
            zoomMax = max > min ? max : double.MaxValue;
            Dibujar();
        }

        /// <summary>Colours and line width of the channel may have changed.</summary>
        public void ConfigCanales_Cambio()
        {
            Dibujar();
        }

        /// <summary>
        /// Rebuilds the scope's channels from the loaded slots: per slot its path first, then one
        /// two-point channel per bar.
        /// </summary>
        void Dibujar()
        {
            scopemapa.Channels.Clear();
            xmin = ymin = double.MaxValue;
            xmax = ymax = double.MinValue;
            List<string> canales = DatosCanales.GListaCanalesTotalSplit;
            CanalSettings cs = ClaseINI.Canal(canal);
            int[] colores = { cs.ColorPM, cs.ColorC1, cs.ColorC2, cs.ColorC3 };
            int ancho = Math.Max(1, cs.Trazo * ClaseINI.BarraAncho() / 100);
            double porg = escala(), gmin = -deltaMin() / 10.0, gmax = deltaMax() / 10.0;

            for (int comp = 0; comp < 4; comp++)
            {
                if (!cargado[comp]) continue;
                List<double> lon = ListaComps[comp].ListaDatos[canales.IndexOf("long")];
                List<double> lat = ListaComps[comp].ListaDatos[canales.IndexOf("lati")];
                List<double> dist = ListaComps[comp].ListaDatos[canales.IndexOf("adist")];
                // A log without the map's channel has its path drawn and no bars.
                List<double> g = canales.Contains(canal) ? ListaComps[comp].ListaDatos[canales.IndexOf(canal)] : new List<double>(new double[lon.Count]);
                Color color = Color.FromArgb(colores[comp]);

                scopemapa.Channels.Add();
                DisplayChannel camino = scopemapa.Channels[scopemapa.Channels.Count - 1];
                camino.Color = color;
                for (int i = 0; i < lon.Count; i++)
                {
                    if (dist[i] < zoomMin || dist[i] > zoomMax) continue;
                    Agregar(camino, lon[i], lat[i]);

                    double desde, hasta;
                    if (g[i] < gmin || g[i] > gmax || !Barra(g[i], Math.Abs(g[i]) * porg, out desde, out hasta)) continue;
                    // Direction of travel from the neighbouring samples, in metres.
                    int a = Math.Max(0, i - 1), b = Math.Min(lon.Count - 1, i + 1);
                    double mx = MetrosGrado * Math.Cos(lat[i] * Math.PI / 180);
                    double tx = (lon[b] - lon[a]) * mx, ty = (lat[b] - lat[a]) * MetrosGrado;
                    double norma = Math.Sqrt(tx * tx + ty * ty);
                    if (norma == 0) continue;
                    // The left of the path, in degrees per metre.
                    double nx = -ty / norma / mx, ny = tx / norma / MetrosGrado;

                    scopemapa.Channels.Add();
                    DisplayChannel barra = scopemapa.Channels[scopemapa.Channels.Count - 1];
                    barra.Color = color;
                    barra.Width = ancho;
                    Agregar(barra, lon[i] + nx * desde, lat[i] + ny * desde);
                    Agregar(barra, lon[i] + nx * hasta, lat[i] + ny * hasta);
                }
            }
            Encuadrar();
        }

        void Agregar(DisplayChannel c, double x, double y)
        {
            c.Data.AddXYPoint(x, y);
            xmin = Math.Min(xmin, x);
            xmax = Math.Max(xmax, x);
            ymin = Math.Min(ymin, y);
            ymax = Math.Max(ymax, y);
        }

        /// <summary>
        /// Fits what is drawn in the scope with as many metres a pixel across as up, so the bars
        /// stand square to the path.
        /// </summary>
        void Encuadrar()
        {
            if (xmin > xmax) return;
            double mx = MetrosGrado * Math.Cos((ymin + ymax) / 2 * Math.PI / 180);
            double w = Math.Max(1, scopemapa.Width), h = Math.Max(1, scopemapa.Height);
            double mpp = Math.Max(Math.Max((xmax - xmin) * mx / w, (ymax - ymin) * MetrosGrado / h), 0.01) * 1.05;
            double cx = (xmin + xmax) / 2, cy = (ymin + ymax) / 2;
            scopemapa.XAxis.ZoomTo(cx - mpp * w / 2 / mx, cx + mpp * w / 2 / mx);
            scopemapa.YAxis.ZoomTo(cy - mpp * h / 2 / MetrosGrado, cy + mpp * h / 2 / MetrosGrado);
        }

        private void scopemapa_Resize(object sender, EventArgs e)
        {
            Encuadrar();
        }

        /// <summary>Print preview of the map, as the graph's (FormGrafico.Imprimite).</summary>
        public void Imprimite()
        {
            GraficoPrinter.Imprimir(titulo + "\n", scopemapa.GetAsBitmap);
        }

        /// <summary>Saves the map's image, as the graph's (FormGrafico.SaveBMP).</summary>
        public void SaveBMP()
        {
            GraficoPrinter.GuardarBMP(scopemapa.GetAsBitmap);
        }
    }
}
