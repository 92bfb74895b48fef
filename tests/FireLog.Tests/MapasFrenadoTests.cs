using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>The braking map and the lateral-g map, as Principal loads, zooms and clears them.</summary>
    public partial class PrincipalTests
    {
        const double Centro = -34.69;

        /// <summary>
        /// Lap 1 of the log (a left-hand circle round latitude Centro) gets glon -0.8 g and glat 0.6 g
        /// every third sample, 0.3 and -0.6 on the next, and a 7 g spike every 25th; then it is
        /// picked as PM in Tiempos.
        /// </summary>
        DataTable VueltaConG()
        {
            DataTable t = Campo<List<Firefile>>("listaFirefile")[0].Datos.Tables[2];
            for (int r = 0; r < t.Rows.Count; r++)
            {
                t.Rows[r]["glon"] = r % 25 == 0 ? -7 : new[] { -0.8, 0.3, 0 }[r % 3];
                t.Rows[r]["glat"] = r % 25 == 0 ? 7 : new[] { 0.6, -0.6, 0 }[r % 3];
            }
            ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
            return t;
        }

        Scope Mapa(string control)
        {
            return (Scope)Campo<Control>(control).Controls.Find("scopemapa", true)[0];
        }

        /// <summary>The Y (latitude) of each bar's two ends; channel 0 is PM's path.</summary>
        List<double[]> Barras(string control)
        {
            return Mapa(control).Channels.Skip(1).Select(c => c.Data.GetYData()).ToList();
        }

        static IEnumerable<double> Latitudes(IEnumerable<DataRow> filas, string canal, System.Func<double, bool> conBarra)
        {
            return filas.Where(r => conBarra((double)r[canal]) && (double)r[canal] >= -5 && (double)r[canal] <= 5).Select(r => (double)r["lati"]);
        }

        [Fact]
        public void UnaVueltaComoPMTieneBarrasDondeFrenaYDondeDobla()
        {
            principal = Abrir(1);
            DataRow[] filas = VueltaConG().Rows.Cast<DataRow>().ToArray();

            // Braking: a bar centred on each sample with glon < 0 (the spikes left out).
            Assert.Equal(Latitudes(filas, "glon", g => g < 0).Select(y => System.Math.Round(y, 9)),
                Barras("ControlFrenado").Select(y => System.Math.Round((y[0] + y[1]) / 2, 9)));

            // Lateral: a bar out of each sample with glat != 0, towards the centre (left) for glat > 0.
            List<double[]> barras = Barras("ControlGLAT");
            Assert.Equal(Latitudes(filas, "glat", g => g != 0), barras.Select(y => y[0]));
            double[] glat = filas.Where(r => (double)r["glat"] != 0 && (double)r["glat"] <= 5).Select(r => (double)r["glat"]).ToArray();
            for (int i = 0; i < barras.Count; i++)
            {
                double haciaElCentro = System.Math.Abs(barras[i][0] - Centro) - System.Math.Abs(barras[i][1] - Centro);
                Assert.True(glat[i] > 0 ? haciaElCentro > -1e-12 : haciaElCentro < 1e-12);
            }
            Assert.Contains(barras, y => y[0] != y[1]);
            principal.Close();
        }

        [Fact]
        public void LosMapasSiguenElZoomDelGraficoCuandoSeMuestran()
        {
            principal = Abrir(1);
            DataRow[] filas = VueltaConG().Rows.Cast<DataRow>().ToArray();
            List<double> adist = Campo<List<Comps>>("listaComps")[0].ListaDatos[Campo<DatosCanales>("DatosCanales").GListaCanalesTotalSplit.IndexOf("adist")];
            DataRow[] ventana = filas.Skip(20).Take(41).ToArray();

            Campo<ToolStripMenuItem>("mapaFrenadoToolStripMenuItem").PerformClick();
            Entorno.Llamar(principal, "ZoomPos_Grafico_Change", null, new CursorPosEventArgs(adist[20], adist[60], adist[30]));
            Assert.Equal(Latitudes(ventana, "glon", g => g < 0).Count(), Barras("ControlFrenado").Count);
            Assert.Equal(41, Mapa("ControlFrenado").Channels[0].Data.GetDrawSize());

            // The lateral map, hidden meanwhile, takes the window when its tab is selected.
            Assert.Equal(Latitudes(filas, "glat", g => g != 0).Count(), Barras("ControlGLAT").Count);
            Campo<ToolStripMenuItem>("mapaGLATToolStripMenuItem").PerformClick();
            Assert.Equal(Latitudes(ventana, "glat", g => g != 0), Barras("ControlGLAT").Select(y => y[0]));
            principal.Close();
        }

        [Fact]
        public void RecienAbiertoElMapaMuestraTodoPM()
        {
            principal = Abrir(1);
            Campo<ToolStripMenuItem>("mapaGLATToolStripMenuItem").PerformClick();
            Assert.Equal(Campo<List<Firefile>>("listaFirefile")[0].Datos.Tables[0].Rows.Count, Mapa("ControlGLAT").Channels[0].Data.GetDrawSize());
            principal.Close();
        }

        [Fact]
        public void QuitarPMVaciaAmbosMapas()
        {
            principal = Abrir(1);
            VueltaConG();
            Assert.NotEmpty(Barras("ControlFrenado"));
            Entorno.Llamar(principal, "QuitarComparacion", 0);
            Assert.Empty(Mapa("ControlFrenado").Channels);
            Assert.Empty(Mapa("ControlGLAT").Channels);
            principal.Close();
        }

        [Fact]
        public void AgregarLogsQuitaC1DeAmbosMapas()
        {
            principal = Abrir(1);
            ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
            ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            Assert.Equal(2, Mapa("ControlGLAT").Channels.Count(c => c.Data.GetYData().Length > 2));
            Entorno.Llamar(principal, "dia_Agregar", null, new TipoArchivo("CIR"));
            foreach (string mapa in new[] { "ControlFrenado", "ControlGLAT" })
                Assert.Single(Mapa(mapa).Channels, c => c.Data.GetYData().Length > 2);
            principal.Close();
        }
    }
}
