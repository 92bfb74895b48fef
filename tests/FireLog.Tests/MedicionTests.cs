/*
 * Drives the upper plot of the graph inside a main window opened with one log. It calls the plot's
 * key and mouse handlers directly with built event arguments, then reads the FormMedir table, the
 * sample lists and the plot's markers. The constructor prepares the environment, starts gathering
 * message texts into mensajes and opens Principal before taking the graph and its upper scope from
 * it, so each test starts from a new window. MedirConShift replays the Shift-drag as key-down,
 * mouse-down, mouse-up. Distancia turns the same pixel offsets into axis values, while Muestras
 * and Medido fetch the raw samples and the measured row.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The graph's own tools as the user reaches them on the main window: measuring between two
    /// points with Shift held on a plot, and the max/min markers of its context menu.
    /// </summary>
    public class MedicionTests
    {
        Principal principal;
        FormGrafico grafico;
        Scope scopeup;
        /// <summary>
        /// Texts of the messages raised during the test, as gathered by Entorno.CerrarMensajes;
        /// tests assert it is empty or check its entries in order.
        /// </summary>
        List<string> mensajes;

        public MedicionTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
            principal = PrincipalTests.Abrir(1);
            grafico = Entorno.Campo<FormGrafico>(principal, "ControlGrafico");
            scopeup = Entorno.Campo<Scope>(grafico, "scopeup");
        }

        /// <summary>
        /// Shift held on the upper plot, the left button pressed at x1 and released at x2 (pixels
        /// from the plot's middle).
        /// </summary>
        void MedirConShift(int x1, int x2)
        {
            // Key-down comes first so Shift is already held when the press arrives; the
            // KeyEventArgs carries both the ShiftKey code and the Shift modifier.
            Entorno.Llamar(grafico, "scopeup_KeyDown", scopeup, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
            // Both mouse events use y = 20 and an x counted from the plot's horizontal middle, so
            // x1 = -20 on a 400-pixel-wide plot lands at pixel 180.
            Entorno.Llamar(grafico, "scopeup_MouseDown", scopeup, new MouseEventArgs(MouseButtons.Left, 1, scopeup.Width / 2 + x1, 20, 0));
            Entorno.Llamar(grafico, "scopeup_MouseUp", scopeup, new MouseEventArgs(MouseButtons.Left, 1, scopeup.Width / 2 + x2, 20, 0));
        }

        double Distancia(int x)
        {
            double vx, vy;
            // Asks the scope for the axis value at the same pixel the mouse events use, so
            // expected values follow the plot's current scaling; only the x value is returned.
            scopeup.GetAxisValueAt(scopeup.Width / 2 + x, 20, out vx, out vy);
            return vx;
        }

        [Fact]
        public void ShiftAlSoltarAdelanteAbreLaMedicionYAtrasSeRechaza()
        {
            MedirConShift(-20, 20);
            FormMedir medir = Application.OpenForms.OfType<FormMedir>().Single();
            // The adist row of the PM table holds the start, end and difference, each compared to
            // 6 decimal places.
            DataRow adist = Entorno.Campo<DatosMedir>(medir, "DM").LaTabla.Tables["PM"].Select("CANAL = 'adist'")[0];
            Assert.Equal(Distancia(-20), (double)adist["INICIAL"], 6);
            Assert.Equal(Distancia(20), (double)adist["FINAL"], 6);
            Assert.Equal((double)adist["FINAL"] - (double)adist["INICIAL"], (double)adist["DIFERENCIA"], 6);
            Assert.Empty(mensajes);

            // A second measurement while the first window is still open is refused with exactly
            // one message.
            MedirConShift(-20, 20);
            Assert.Equal(new[] { "Hay una medición corriente. Cierrela para realizar una nueva" }, mensajes);
            medir.Close();
            // With the window closed, a drag released left of its press is refused with its own
            // message and leaves no FormMedir open.
            MedirConShift(20, -20);
            Assert.Equal("Medir sólo HACIA ADELANTE", mensajes.Last());
            Assert.Empty(Application.OpenForms.OfType<FormMedir>());
            principal.Close();
        }

        List<double> Muestras(int comp, string canal)
        {
            // Finds the channel's position in the full split channel list and uses it to pick that
            // channel's sample list from entry comp of listaComps; the tests read entry 0 with PM
            // and entry 1 with C1.
            return Entorno.Campo<List<Comps>>(principal, "listaComps")[comp].ListaDatos[Entorno.Campo<DatosCanales>(principal, "DatosCanales").GListaCanalesTotalSplit.IndexOf(canal)];
        }

        DataRow Medido(string comp, string canal)
        {
            // Checks that no message came up, then closes the single open FormMedir before reading
            // its DM table, so a later measurement in the same test is not refused as a current
            // one.
            Assert.Empty(mensajes);
            FormMedir medir = Application.OpenForms.OfType<FormMedir>().Single();
            medir.Close();
            return Entorno.Campo<DatosMedir>(medir, "DM").LaTabla.Tables[comp].Select("CANAL = '" + canal + "'")[0];
        }

        [Fact]
        public void UnaMedicionMasAllaDeLaUltimaMuestraSeCierraEnElla()
        {
            // PM, the whole file: released past the plot's right edge, beyond its last sample.
            List<double> adist = Muestras(0, "adist");
            // The release point is half the width plus 10 pixels right of centre, which is 10
            // pixels past the plot's right edge.
            MedirConShift(0, scopeup.Width / 2 + 10);
            DataRow fila = Medido("PM", "adist");
            Assert.Equal(adist.Last(), (double)fila["FINAL"], 6);
            Assert.Equal(adist.Last(), (double)fila["MAXIMO"], 6);

            // On the time axis C1, lap 2, ends at 80% of PM, lap 1: the whole measurement lies past it.
            PrincipalTests.ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
            PrincipalTests.ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            // The x axis switches to time after the rows are picked, so Distancia now returns
            // times comparable with C1's atiem samples.
            Entorno.Campo<ToolStripMenuItem>(grafico, "xTiempoToolStripMenuItem").PerformClick();
            List<double> atiem = Muestras(1, "atiem");
            // 35% of the width, counted from centre: on a 400-pixel plot x = 140, pixel 340, and
            // the next assertion requires that point to lie past C1's last atiem sample.
            int x = scopeup.Width * 35 / 100;
            Assert.True(atiem.Last() < Distancia(x));
            MedirConShift(x, x + 20);
            fila = Medido("C1", "atiem");
            // When a measurement lies wholly past the last sample, every statistic collapses to
            // that sample's value.
            foreach (string c in new[] { "INICIAL", "FINAL", "MINIMO", "MAXIMO", "PROMEDIO" })
                Assert.Equal(atiem.Last(), (double)fila[c], 6);
            principal.Close();
        }

        [Fact]
        public void EnElEjeDeTiempoElCursorSeMueveSinAvisos()
        {
            Entorno.Campo<ToolStripMenuItem>(grafico, "xTiempoToolStripMenuItem").PerformClick();
            CursorPosEventArgs pos = null;
            // Keeps the last cursor-position event the graph raises.
            grafico.CursorGrafico_Pos += (s, e) => pos = e;
            // The axis starts at 0, before the first sample; the second click lands there.
            foreach (int x in new[] { 0, 1 - scopeup.Width / 2 })
                Entorno.Llamar(grafico, "scopeup_MouseDown", scopeup, new MouseEventArgs(MouseButtons.Left, 1, scopeup.Width / 2 + x, 20, 0));
            Assert.Empty(mensajes);
            // The second click, x = 1 - Width/2, is pixel 1 from the left edge, and the cursor
            // must land on the first adist sample.
            Assert.Equal(Muestras(0, "adist")[0], pos.CursorX, 6);
            principal.Close();
        }

        [Fact]
        public void VerMaximosYMinimosMarcaElMaximoDeCadaTrazoAlInstante()
        {
            // Runs pending messages first, so an Invalidated seen afterwards comes from the menu
            // click.
            Application.DoEvents();
            bool redibujado = false;
            scopeup.Invalidated += (s, e) => redibujado = true;
            Entorno.Campo<ToolStripMenuItem>(grafico, "vermaxmintoolStripMenuItem1").PerformClick();
            Assert.True(redibujado);
            Application.DoEvents();
            // Only the first eight channels with at least one drawn point are checked; each one's
            // first draw marker must be in a visible group and sit at an index whose y is the
            // channel's maximum.
            foreach (DisplayChannel c in scopeup.Channels.Take(8).Where(c => c.Data.GetDrawSize() > 0))
            {
                double[] y = c.Data.GetYData();
                ScopeChannelMarker maximo = c.DrawMarkers[0];
                Assert.True(scopeup.MarkerGroups[maximo.MarkerGroupIndex].Visible);
                Assert.Equal(y.Max(), y[maximo.Position]);
            }
            principal.Close();
        }
    }
}
