/*
 * Each test opens Principal with one log and picks lap 1 as PM in Tiempos, through a constructor
 * xUnit runs once per test. Ver then selects an analysis tab and reads its Scope by reflection.
 * Vuelta gives a lap's rows, and Puntos counts the points of every channel. The tests check RPM
 * histogram percentages, the blue-to-red RPM map, a zoom window cutting the map, removing PM
 * clearing both views, and the Multi tab with PM and C1.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The map and histogram views as Principal joins them, with lap 1 of one log as PM.
    /// </summary>
    public class MapaHistoTests
    {
        PrincipalTests p = new PrincipalTests();

        public MapaHistoTests()
        {
            p.principal = PrincipalTests.Abrir(1);
            PrincipalTests.ElegirEnTiempos(p.principal, 1, "toolStripMenuItemPrincipal");
        }

        /// <summary>Selects a tab of the analysis tabs, as a click on it does.</summary>
        Scope Ver(string tab, string vista, string scope)
        {
            // DoEvents lets the tab change handlers fill the view before its scope is read.
            p.Campo<TabControl>("tabControlGraficos").SelectTab(p.Campo<TabPage>(tab));
            Application.DoEvents();
            return Entorno.Campo<Scope>(p.Campo<object>(vista), scope);
        }

        /// <summary>The rows of PM's lap (table NV+1 of the log).</summary>
        IEnumerable<DataRow> Vuelta(int nv)
        {
            // Table 0 of the log is not a lap, so lap 1 is table 2.
            return p.Campo<List<Firefile>>("listaFirefile")[0].Datos.Tables[nv + 1].Rows.Cast<DataRow>();
        }

        static int Puntos(Scope s)
        {
            return s.Channels.Sum(c => c.Data.GetYData().Length);
        }

        [Fact]
        public void HistogramaRPMCuentaLasMuestrasDePM()
        {
            Scope histo = Ver("tabPageHistoRPM", "ControlHistoRPM", "scopehisto");
            double[] rpm = Vuelta(1).Select(r => (double)r["rpm"]).ToArray();
            double[] y = histo.Channels[0].Data.GetYData();
            // The histogram stores four Y values per bar, and the bar's height is the second of
            // them.
            int barras = y.Length / 4;
            // E.g. RPM from 1000 to 5000 in 8 bars gives bars 500 wide.
            double min = rpm.Min(), ancho = (rpm.Max() - min) / barras;
            for (int b = 0; b < barras; b++)
            {
                // Min puts the maximum in the last bar: (5000-1000)/500 = 8 becomes 7.
                int cuenta = rpm.Count(v => System.Math.Min(barras - 1, (int)((v - min) / ancho)) == b);
                // Bar height is the share of the lap's samples in that bar, as a percentage,
                // compared to 6 decimal places.
                Assert.Equal(100.0 * cuenta / rpm.Length, y[b * 4 + 1], 6);
            }
            // The total equals channel 0's length, so any other channel holds no points.
            Assert.Equal(y.Length, Puntos(histo));
            p.principal.Close();
        }

        [Fact]
        public void MapaRPMPintaLasRPMDeMinimoAMaximoDeAzulARojo()
        {
            Scope mapa = Ver("tabPageMapaRPM", "ControlMapaRPM", "scopemapa");
            DataRow[] filas = Vuelta(1).OrderBy(r => (double)r["rpm"]).ToArray();
            Assert.Equal(filas.Length, Puntos(mapa));
            // Rows are sorted by RPM: the highest sample's latitude must be in a red channel, and
            // the lowest sample's in a blue one.
            Assert.Contains((double)filas.Last()["lati"], mapa.Channels.Where(c => c.Color.ToArgb() == Color.Red.ToArgb()).SelectMany(c => c.Data.GetYData()));
            Assert.Contains((double)filas.First()["lati"], mapa.Channels.Where(c => c.Color.ToArgb() == Color.Blue.ToArgb()).SelectMany(c => c.Data.GetYData()));
            p.principal.Close();
        }

        [Fact]
        public void UnaVentanaDeZoomLimitaElMapa()
        {
            Scope mapa = Ver("tabPageMapaRPM", "ControlMapaRPM", "scopemapa");
            // Only the samples with adist between 100 and 300 must stay on the map.
            Entorno.Llamar(p.principal, "ZoomPos_Grafico_Change", null, new CursorPosEventArgs(100, 300, 200));
            Assert.Equal(Vuelta(1).Count(r => (double)r["adist"] >= 100 && (double)r["adist"] <= 300), Puntos(mapa));
            p.principal.Close();
        }

        [Fact]
        public void QuitarPMVaciaMapaRPMEHistogramaRPM()
        {
            Scope histo = Ver("tabPageHistoRPM", "ControlHistoRPM", "scopehisto");
            Scope mapa = Ver("tabPageMapaRPM", "ControlMapaRPM", "scopemapa");
            Assert.NotEqual(0, Puntos(histo));
            // Removing comparison 0, PM, must leave both views with no points.
            Entorno.Llamar(p.principal, "QuitarComparacion", 0);
            Assert.Equal(0, Puntos(histo));
            Assert.Equal(0, Puntos(mapa));
            p.principal.Close();
        }

        [Fact]
        public void MultiMuestraPMYC1EnElMapaYLosHistogramas()
        {
            PrincipalTests.ElegirEnTiempos(p.principal, 5, "toolStripMenuItemComp1");
            Scope mapa = Ver("tabPageMULTI", "ControlMapaMULTI1", "scopemapa");
            // The Multi map draws the rows of both tables, 2 and 3.
            Assert.Equal(Vuelta(1).Count() + Vuelta(2).Count(), Puntos(mapa));
            foreach (string histo in new[] { "ControlHistoMULTI1", "ControlHistoMULTI2" })
            {
                Scope s = Entorno.Campo<Scope>(p.Campo<object>(histo), "scopehisto");
                Assert.NotEmpty(s.Channels[0].Data.GetYData());
                Assert.NotEmpty(s.Channels[1].Data.GetYData());
            }
            p.principal.Close();
        }
    }
}
