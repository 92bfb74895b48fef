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
    /// The track map under the side tabs, as Principal joins it: opened through PrincipalTests'
    /// own steps (one log of FormGraficoTests and its .par), laps picked in Tiempos.
    /// </summary>
    public class FormCircuitoTests
    {
        internal readonly PrincipalTests inicio = new PrincipalTests();
        internal Principal principal;
        internal List<Comps> comps;
        internal FormGrafico grafico;
        internal Scope scopedo;

        internal void Abrir()
        {
            principal = inicio.principal = PrincipalTests.Abrir(1);
            comps = Entorno.Campo<List<Comps>>(principal, "listaComps");
            grafico = Entorno.Campo<FormGrafico>(principal, "ControlGrafico");
            scopedo = Entorno.Campo<Scope>(grafico, "scopedo");
        }

        internal void ElegirEnTiempos(int fila, string item)
        {
            PrincipalTests.ElegirEnTiempos(principal, fila, item);
        }

        /// <summary>The mouse at a fraction of the X axis' shown range on the graph's lower plot.</summary>
        MouseEventArgs Mouse(double fraccion)
        {
            double v0, v1, y;
            scopedo.GetAxisValueAt(0, 10, out v0, out y);
            scopedo.GetAxisValueAt(1, 10, out v1, out y);
            double x = scopedo.XAxis.CurrentMin + (scopedo.XAxis.CurrentMax - scopedo.XAxis.CurrentMin) * fraccion;
            return new MouseEventArgs(MouseButtons.Left, 1, (int)((x - v0) / (v1 - v0)), 10, 0);
        }

        internal void Clic(double fraccion)
        {
            Entorno.Llamar(grafico, "scopedo_MouseDown", scopedo, Mouse(fraccion));
        }

        /// <summary>A zoom box dragged on the graph's lower plot.</summary>
        internal void Zoom(double desde, double hasta)
        {
            Entorno.Llamar(scopedo, "OnMouseDown", Mouse(desde));
            Entorno.Llamar(scopedo, "OnMouseUp", Mouse(hasta));
        }

        /// <summary>The values of a channel of slot comp at the samples whose adist lies in the graph's last zoom.</summary>
        internal double[] EnElZoom(int comp, string canal)
        {
            CursorPosEventArgs zoom = Entorno.Campo<CursorPosEventArgs>(principal, "current_cursor");
            List<string> nombres = Entorno.Campo<DatosCanales>(principal, "DatosCanales").GListaCanalesTotalSplit;
            List<double> adist = comps[comp].ListaDatos[nombres.IndexOf("adist")];
            return comps[comp].ListaDatos[nombres.IndexOf(canal)].Where((v, i) => adist[i] >= zoom.ZoomXMin && adist[i] <= zoom.ZoomXMax).ToArray();
        }

        [Fact]
        public void ElMapaMuestraLasVueltasConSusCursoresElZoomYLaMeta()
        {
            Abrir();
            Scope mapa = Entorno.Campo<Scope>(Entorno.Campo<FormCircuito>(principal, "ControlCircuito"), "scopecir");
            ElegirEnTiempos(1, "toolStripMenuItemPrincipal");
            ElegirEnTiempos(5, "toolStripMenuItemComp1");
            DataSet datos = Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0].Datos;
            // Traces (channels 5, 6): lap 1 as PM, lap 2 as C1, in their colours of velo.
            Assert.Equal(datos.Tables[2].Rows.Cast<DataRow>().Select(r => (double)r["lati"]), mapa.Channels[5].Data.GetYData());
            Assert.Equal(datos.Tables[3].Rows.Count, mapa.Channels[6].Data.GetYData().Length);
            Assert.Equal(ClaseINI.Canal("velo").ColorC1, mapa.Channels[6].Color.ToArgb());
            // The .par's one section, its finish, in black.
            Assert.Equal(new[] { -34.69, -34.69 }, mapa.Channels[13].Data.GetYData());
            Assert.Equal(Color.Black.ToArgb(), mapa.Channels[13].Color.ToArgb());

            Clic(0.3);
            Assert.NotEqual(0, comps[0].CCursorLati);
            Assert.Equal(new[] { comps[0].CCursorLati }, mapa.Channels[9].Data.GetYData());
            Assert.Equal(new[] { comps[1].CCursorLati }, mapa.Channels[10].Data.GetYData());

            Zoom(0.4, 0.6);
            Assert.NotEmpty(EnElZoom(0, "lati"));
            Assert.Equal(EnElZoom(0, "lati"), mapa.Channels[0].Data.GetYData());

            Entorno.Campo<ToolStripMenuItem>(principal, "QuitarC1toolStripMenuItem2").PerformClick();
            Assert.Empty(mapa.Channels[6].Data.GetYData());
            Assert.Empty(mapa.Channels[10].Data.GetYData());
            Assert.NotEmpty(mapa.Channels[5].Data.GetYData());

            // Archivo › Agregar accepted: PM is the whole first log again, in the map too.
            Entorno.Llamar(principal, "dia_Agregar", null, new TipoArchivo("CIR"));
            Assert.Equal(datos.Tables[0].Rows.Count, mapa.Channels[5].Data.GetYData().Length);
            principal.Close();
        }
    }
}
