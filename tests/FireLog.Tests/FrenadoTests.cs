/*
 * Loads a braking log through the OpenProject dialog that Principal shows on start. The test
 * switches to the Frenado tab with bFRE, writes the shared test log to a .hlg file, and adds the
 * file to the dialog's pending list. It then has CargaArchivosTipo fill the braking list and
 * accepts. The log must be plotted whole against time, with the video menu disabled and no message
 * shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>A braking log, opened as the open dialog's Frenado tab loads it.</summary>
    public class FrenadoTests
    {
        [Fact]
        public void UnLogDeFrenadoSeAbreEnteroEnTiempoYSinVideo()
        {
            Entorno.Preparar();
            List<string> mensajes = Entorno.CerrarMensajes();
            Principal principal = new Principal();
            principal.Show();
            OpenProject dia = Application.OpenForms.OfType<OpenProject>().Last();
            ((Button)dia.Controls.Find("bFRE", true)[0]).PerformClick();
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "frenada.hlg");
            File.WriteAllText(ruta, FormGraficoTests.Log());
            Entorno.Campo<List<string>>(dia, "lista_acargar").Add(ruta);
            // Called by reflection with the braking tab's list box and remove button, the pair
            // that tab's file loading works on.
            Entorno.Llamar(dia, "CargaArchivosTipo", dia.Controls.Find("listBoxHLG3", true)[0], dia.Controls.Find("buttonQuitarFRE", true)[0]);
            ((Button)dia.Controls.Find("buttonAceptar", true)[0]).PerformClick();
            Application.DoEvents();

            FormGrafico grafico = Entorno.Campo<FormGrafico>(principal, "ControlGrafico");
            Scope scopeup = Entorno.Campo<Scope>(grafico, "scopeup");
            // Every row of the log's first table becomes one point of the upper plot, so nothing
            // was cut to a lap.
            Assert.Equal(Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0].Datos.Tables[0].Rows.Count, scopeup.Channels[0].Data.GetYData().Length);
            Assert.StartsWith("TIEMPO", Entorno.Campo<Scope>(grafico, "scopedo").XAxis.AxisLabel.Text);
            // A braking log leaves the video menu item disabled.
            Assert.False(Entorno.Campo<ToolStripMenuItem>(principal, "videToolStripMenuItem").Enabled);
            Assert.Empty(mensajes);
            principal.Close();
        }
    }
}
