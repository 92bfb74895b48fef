using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The friction circle: glat against glon of the loaded slots inside the zoom window, and the cursor point.
    /// Principal never calls a Cargar_Comp here: Cambiar_Zoom reads every loaded slot itself. Channels of scopefric: 0-3 the
    /// samples of each slot (PM, C1, C2, C3), 4-7 their cursor points.
    /// </summary>
    public partial class FormFriccion : UserControl
    {
        const int CanalCursor = 4;

        DatosCursor DatosCursor;// variable compartida
        DatosCanales DatosCanales; //variable compartida
        List<Comps> ListaComps; //variable compartida

        FriccionSettings FS;

        public FormFriccion(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
        {
            InitializeComponent();

            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;

            // tipo is read as two flags: 1 joins the samples with lines, 2 marks each one with a
            // point of puntotamano; the default 3 does both.
            FS = ClaseINI.FriccionSet();

            scopefric.Channels.Add(8);
            for (int c = 0; c < 4; c++)
            {
                scopefric.Channels[c].ChannelMode = (FS.tipo & 1) != 0 ? Mitov.PlotLab.ScopeChannelMode.Lines : Mitov.PlotLab.ScopeChannelMode.Markers;
                scopefric.Channels[c].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopefric.Channels[c].Points.Size = FS.puntotamano;
                scopefric.Channels[c].Points.Visible = (FS.tipo & 2) != 0;

                scopefric.Channels[CanalCursor + c].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Markers;
                scopefric.Channels[CanalCursor + c].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopefric.Channels[CanalCursor + c].Points.Size = 12;
                scopefric.Channels[CanalCursor + c].Points.Pen.Width = 3;
                scopefric.Channels[CanalCursor + c].Points.Visible = true;
            }
            ConfigCanales_Cambio();
        }

        private int Offset(string canal)
        {
            return DatosCanales.GListaCanalesTotalSplit.IndexOf(canal);
        }

        public void BorrarComp(int comp)
        {
            scopefric.Channels[comp].Data.Clear();
            scopefric.Channels[CanalCursor + comp].Data.Clear();
        }

        /// <summary>
        /// The values at the cursor are those the graph left in DatosCursor.
        /// </summary>
        public void CambiarCursor_Pos(double x)
        {
            for (int c = 0; c < 4; c++)
            {
                if (ListaComps[c].Load && FS.vercursor)
                {
                    scopefric.Channels[CanalCursor + c].Data.SetXYData(new double[] { DatosCursor.ListaDatos[Offset("glat") * 4 + c] }, new double[] { DatosCursor.ListaDatos[Offset("glon") * 4 + c] });
                }
                else
                {
                    scopefric.Channels[CanalCursor + c].Data.Clear();
                }
            }
        }

        /// <summary>
        /// min and max are distances in m of adist; every loaded slot shows its samples between
        /// them. Before the graph reports a cursor or a zoom, Principal passes 0, 0: the graph
        /// then shows whole runs, and so does the diagram.
        /// </summary>
        public void Cambiar_Zoom(double min, double max, double cursor)
        {
            for (int c = 0; c < 4; c++)
            {
                List<double> x = new List<double>();
                List<double> y = new List<double>();
                if (ListaComps[c].Load)
                {
                    List<double> adist = ListaComps[c].ListaDatos[Offset("adist")];
                    for (int i = 0; i < adist.Count; i++)
                    {
                        if (max <= min || (adist[i] >= min && adist[i] <= max))
                        {
                            x.Add(ListaComps[c].ListaDatos[Offset("glat")][i]);
                            y.Add(ListaComps[c].ListaDatos[Offset("glon")][i]);
                        }
                    }
                }
                scopefric.Channels[c].Data.SetXYData(x.ToArray(), y.ToArray());
            }
            CambiarCursor_Pos(cursor);
        }

        /// <summary>
        /// Each slot takes its colour of the "velo" channel.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            CanalSettings velo = ClaseINI.Canal("velo");
            int[] colores = { velo.ColorPM, velo.ColorC1, velo.ColorC2, velo.ColorC3 };
            for (int c = 0; c < 4; c++)
            {
                scopefric.Channels[c].Color = Color.FromArgb(colores[c]);
                scopefric.Channels[CanalCursor + c].Color = Color.FromArgb(colores[c]);
            }
            scopefric.Refresh();
        }

        /// <summary>
        /// As FormGrafico's: the print dialog, then the centring question, then the preview.
        /// </summary>
        public void Imprimite()
        {
            GraficoPrinter.Imprimir("Reporte Fricción\n", scopefric.GetAsBitmap);
        }

        /// <summary>
        /// As FormGrafico's: the image goes where the user says, starting in PATH_REP.
        /// </summary>
        public void SaveBMP()
        {
            GraficoPrinter.GuardarBMP(scopefric.GetAsBitmap);
        }
    }
}
