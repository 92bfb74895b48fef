using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// Herramientas' exports from the main window; each save dialog is answered with a path of the
    /// test's own.
    /// </summary>
    public class ExportarTests
    {
        Principal principal;
        List<string> mensajes;
        string ruta;

        public ExportarTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
        }

        void Exportar(string item, string archivo)
        {
            ruta = Path.Combine(Entorno.NuevaCarpeta(), archivo);
            Entorno.ResponderArchivo(ruta);
            Entorno.Campo<ToolStripMenuItem>(principal, item).PerformClick();
        }

        [Fact]
        public void CSVDePMTieneLosCanalesImprimiblesYUnaFilaPorMuestra()
        {
            principal = PrincipalTests.Abrir(1);
            Exportar("pMToolStripMenuItem1", "pm.csv");
            Comps pm = Entorno.Campo<List<Comps>>(principal, "listaComps")[0];
            DatosCanales canales = Entorno.Campo<DatosCanales>(principal, "DatosCanales");
            string[] filas = File.ReadAllText(ruta).Split('\n');
            Assert.Equal(string.Concat(canales.GListaCanalesImprimiblesSplit.Select(c => c + ";")), filas[0]);
            Assert.Equal(pm.Items + 1, filas.Length);
            int lati = canales.GListaCanalesImprimiblesSplit.IndexOf("lati");
            string valor = pm.ListaDatos[canales.GListaCanalesTotalSplit.IndexOf("lati")][5].ToString(new CultureInfo("es-AR"));
            Assert.Contains(",", valor);
            Assert.Equal(valor, filas[6].Split(';')[lati]);
            Assert.Equal(new[] { "Datos exportados" }, mensajes);
            principal.Close();
        }

        [Fact]
        public void RaceRenderEmpiezaEnElUltimoVideoDeLaVueltaDeSalidaYNumeraLasVueltas()
        {
            // Samples 10 and 20 of the out-lap are marked as video sync points.
            string[] log = FormGraficoTests.Log().TrimEnd('\n').Split('\n');
            for (int i = 1; i < log.Length; i++) log[i] += i == 1 ? ",video" : i == 12 || i == 22 ? ",1" : ",0";
            principal = PrincipalTests.Abrir(1, i => string.Join("\n", log));
            Exportar("exportarRaceRenderToolStripMenuItem", "racerender.csv");
            DataTable salida = Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0].Datos.Tables[1];
            string[][] filas = File.ReadAllText(ruta).Split('\n').Skip(1).Select(f => f.Split(';')).ToArray();
            Assert.Equal("101", filas[0][0]);
            Assert.Equal("1020", filas[0][1 + salida.Columns.IndexOf("rpm")]);
            int vuelta = 1 + salida.Columns.Count;
            Assert.Equal(salida.Rows.Count - 21, filas.Count(f => f[vuelta] == "OUTLAP"));
            Assert.Equal(new[] { "OUTLAP", "1", "2" }, filas.Select(f => f[vuelta]).Distinct());
            Assert.Equal(new[] { "Datos exportados a RaceRender" }, mensajes);
            principal.Close();
        }

        [Fact]
        public void BMPDelGraficoGuardaLaImagen()
        {
            principal = PrincipalTests.Abrir(1);
            Exportar("BMPToolStripMenuItem", "grafico.bmp");
            using (Bitmap imagen = new Bitmap(ruta))
                Assert.Equal(Entorno.Campo<FormGrafico>(principal, "ControlGrafico").Size, imagen.Size);
            principal.Close();
        }

        [Fact]
        public void LaImpresionDelGraficoLoDibujaConSuAnchoEntreLosMargenes()
        {
            PrintDocument documento = new PrintDocument();
            documento.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            // A chart narrower than the page, and one narrower than both margins together.
            foreach (int ancho in new[] { 400, 60 })
                using (Bitmap imagen = new Bitmap(ancho, 100))
                using (Bitmap pagina = new Bitmap(1000, 1000))
                using (Graphics g = Graphics.FromImage(pagina))
                {
                    using (Graphics gi = Graphics.FromImage(imagen)) gi.Clear(Color.Red);
                    g.Clear(Color.White);
                    new GraficoPrinter(imagen, documento, false, false, "", SystemFonts.DefaultFont, Color.Black, false).DrawDataGridView(g);
                    Assert.Equal(Color.Red.ToArgb(), pagina.GetPixel(40 + ancho - 5, 90).ToArgb());
                }
        }
    }
}
