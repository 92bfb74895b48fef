/*
 * Opens the main window as the program does and drives it through its open dialog and child
 * controls, then checks what the graph, the lap tables and the maps hold. Abrir is shared with
 * other test classes: it shows Principal, answers the OpenProject that opens with circulo.par and
 * the given logs, and runs pending messages so the loaded data reaches the window. ElegirEnTiempos
 * replays a right-click on a Tiempos row followed by a menu pick, which is how tests choose the
 * principal and comparison laps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The main window as the program starts it: shown, it opens the open dialog, where the user
    /// picks the circuit type, loads logs and the .par and accepts.
    /// </summary>
    public partial class PrincipalTests
    {
        internal Principal principal;
        List<string> mensajes;

        public PrincipalTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
        }

        /// <summary>
        /// Starts the main window and answers its open dialog with the .par and that many copies
        /// of the log (FormGraficoTests.Log() unless log(i) gives log i's text).
        /// </summary>
        internal static Principal Abrir(int logs, Func<int, string> log = null)
        {
            Principal principal = new Principal();
            principal.Show();
            // Showing Principal opens the dialog; Last() takes the most recently opened one.
            OpenProject dia = Application.OpenForms.OfType<OpenProject>().Last();
            // The .par is written into ClaseINI's .par folder before CIR is pressed, so it is
            // there when the dialog lists the files.
            File.WriteAllText(Path.Combine(ClaseINI.PATH_PAR(), "circulo.par"), FormGraficoTests.Par());
            ((Button)dia.Controls.Find("bCIR", true)[0]).PerformClick();
            string dir = Entorno.NuevaCarpeta();
            List<string> acargar = Entorno.Campo<List<string>>(dia, "lista_acargar");
            for (int i = 0; i < logs; i++)
            {
                // Files are named vuelta0.hlg, vuelta1.hlg and so on, which other tests expect in
                // row headers.
                string ruta = Path.Combine(dir, "vuelta" + i + ".hlg");
                File.WriteAllText(ruta, log == null ? FormGraficoTests.Log() : log(i));
                acargar.Add(ruta);
            }
            // Loads every queued path in one call, then empties the queue.
            Entorno.Llamar(dia, "CargaArchivos");
            acargar.Clear();
            ((ComboBox)dia.Controls.Find("comboBoxPars", true)[0]).SelectedItem = "circulo.par";
            ((Button)dia.Controls.Find("buttonAceptar", true)[0]).PerformClick();
            // Runs pending messages so the window finishes handling the accepted dialog before it
            // is returned.
            Application.DoEvents();
            return principal;
        }

        internal T Campo<T>(string nombre)
        {
            return Entorno.Campo<T>(principal, nombre);
        }

        /// <summary>Right-click on a row of the Tiempos table, then a pick in its menu.</summary>
        internal static void ElegirEnTiempos(Principal principal, int fila, string item)
        {
            Tiempos tiempos = Entorno.Campo<Tiempos>(principal, "Tiempos");
            // Calls the row's mouse-up handler directly for a right click on column 1 of row fila,
            // then clicks the named item of the Tiempos menu.
            Entorno.Llamar(tiempos, "dGVTiempos_CellMouseUp", null, new DataGridViewCellMouseEventArgs(1, fila, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            Entorno.Campo<ToolStripMenuItem>(tiempos, item).PerformClick();
        }

        int PuntosEnElGrafico(int comp)
        {
            // Counts the y points of channel comp on the upper plot; 0 means nothing is plotted
            // there.
            return Entorno.Campo<Scope>(Campo<FormGrafico>("ControlGrafico"), "scopeup").Channels[comp].Data.GetYData().Length;
        }

        [Fact]
        public void ConLogYParMuestraPMEnElGraficoYLasVueltasEnTiempos()
        {
            principal = Abrir(1);
            List<Firefile> logs = Campo<List<Firefile>>("listaFirefile");
            Assert.True(Campo<List<Comps>>("listaComps")[0].Load);
            // The principal channel plots one point per row of the log's first table, and Tiempos
            // shows one row per row of its Tiempos table.
            Assert.Equal(logs[0].Datos.Tables[0].Rows.Count, PuntosEnElGrafico(0));
            DataGridView tabla = (DataGridView)Campo<Tiempos>("Tiempos").Controls.Find("dGVTiempos", true)[0];
            Assert.Equal(logs[0].Datos.Tables["Tiempos"].Rows.Count, tabla.Rows.Count);
            Assert.Empty(mensajes);
            principal.Close();
        }

        [Fact]
        public void UnaVueltaElegidaComoC1SeCargaYElMenuLaQuita()
        {
            principal = Abrir(1);
            List<Comps> comps = Campo<List<Comps>>("listaComps");
            ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
            ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            Assert.True(comps[1].Load);
            // After row 5 is picked as C1, comps[1] is loaded with NV 2 and plots as many points
            // as table 3 of the log.
            Assert.Equal(2, comps[1].NV);
            Assert.Equal(Campo<List<Firefile>>("listaFirefile")[0].Datos.Tables[3].Rows.Count, PuntosEnElGrafico(1));
            ToolStripMenuItem quitarC1 = Campo<ToolStripMenuItem>("QuitarC1toolStripMenuItem2");
            Assert.True(quitarC1.Enabled);

            quitarC1.PerformClick();
            Assert.False(comps[1].Load);
            // Quitar unloads C1 and empties its channel on the plot.
            Assert.Equal(0, PuntosEnElGrafico(1));
            principal.Close();
        }

        [Fact]
        public void EnAceleracionAgregarRehaceElMapaYLasMulti()
        {
            principal = new Principal();
            principal.Show();
            OpenProject dia = Application.OpenForms.OfType<OpenProject>().Last();
            ((Button)dia.Controls.Find("bACE", true)[0]).PerformClick();
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "ace.hlg");
            // Every 7th sample of the first laps stands still: a test starts where the car leaves it.
            File.WriteAllText(ruta, FormGraficoTests.Log().Replace(",72,", ",0,"));
            Entorno.Campo<List<string>>(dia, "lista_acargar").Add(ruta);
            Entorno.Llamar(dia, "CargaArchivosTipo", dia.Controls.Find("listBoxHLG2", true)[0], dia.Controls.Find("buttonQuitarSP", true)[0]);
            ((RadioButton)dia.Controls.Find("rb0402", true)[0]).Checked = true;
            ((Button)dia.Controls.Find("bCorrerTest", true)[0]).PerformClick();
            ((Button)dia.Controls.Find("buttonAceptar", true)[0]).PerformClick();
            TabControl tabs = Campo<TabControl>("tabControlGraficos");
            // Mapa and then MULTI are shown both before and after Agregar.
            tabs.SelectTab(Campo<TabPage>("tabPageMapa"));
            tabs.SelectTab(Campo<TabPage>("tabPageMULTI"));

            Entorno.Llamar(principal, "dia_Agregar", null, new TipoArchivo("ACE"));
            tabs.SelectTab(Campo<TabPage>("tabPageMapa"));
            tabs.SelectTab(Campo<TabPage>("tabPageMULTI"));
            int puntos = Campo<List<Firefile>>("listaFirefile")[0].Datos.Tables[0].Rows.Count;
            // Each FormMapa, the one in the Mapa tab and the one in splitContainer6's first panel,
            // must hold one point per row of the log's first table, summed over its channels;
            // Single() fails if a place holds none or several.
            foreach (Control lugar in new Control[] { Campo<TabPage>("tabPageMapa"), Campo<SplitContainer>("splitContainer6").Panel1 })
                Assert.Equal(puntos, Entorno.Campo<Scope>(lugar.Controls.OfType<FormMapa>().Single(), "scopemapa").Channels.Sum(c => c.Data.GetYData().Length));
            principal.Close();
        }

        [Fact]
        public void TiemposCruzadosMuestraLaMejorVueltaDeCadaLog()
        {
            principal = Abrir(2);
            DataGridView tabla = (DataGridView)Campo<TiemposCruzados>("TiemposCruzados").Controls.Find("dGVTiempos", true)[0];
            // Only the first two rows are checked, by file name alone.
            Assert.Equal(new[] { "vuelta0.hlg", "vuelta1.hlg" }, tabla.Rows.Cast<DataGridViewRow>().Take(2).Select(r => Path.GetFileName((string)r.HeaderCell.Value)));
            principal.Close();
        }
    }
}
