/*
 * Builds three views outside the main window from hand-made data: ControlArchivos with two empty
 * Firefiles, ControlDatosCursor on a short channel list, and TiemposCruzados on two minimal
 * Tiempos tables. Each test joins the objects by ref as the window does, then checks events,
 * visible rows or cell text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    public class VistasTests
    {
        static List<Firefile> Archivos(params string[] nombres)
        {
            List<Firefile> lista = new List<Firefile>();
            // Only the name is given; the first argument is an empty string.
            foreach (string n in nombres) lista.Add(new Firefile("", n));
            return lista;
        }

        [Fact]
        public void ControlArchivosAvisaSeleccionCargaYVideoSync()
        {
            Entorno.Preparar();
            List<Firefile> archivos = Archivos("a.hlg", "b.hlg");
            List<Comps> comps = new List<Comps>();
            DatosCanales canales = null;
            ControlArchivos ca = new ControlArchivos(ref archivos, ref comps, ref canales);
            List<string> avisos = new List<string>();
            // Both events are written into one list so a single assertion checks their order and
            // content.
            ca.ControlArchivoChanged += (o, e) => avisos.Add("sel " + e.archivoseleccionado);
            ca.ControlArchivoFireFileChanged += (o, e) => avisos.Add(e.comando + " " + e.archivoseleccionado);

            ListBox lista = (ListBox)ca.Controls.Find("lbArchivos", true)[0];
            lista.SelectedIndex = 1;
            ((Button)ca.Controls.Find("bCargar", true)[0]).PerformClick();
            ((Button)ca.Controls.Find("bVideoSync", true)[0]).PerformClick();
            // Selection reports index 1, Cargar reports 0 and VideoSync reports 1.
            Assert.Equal(new[] { "sel 1", "CARGAR 0", "VIDEOSYNC 1" }, avisos);

            archivos.RemoveAt(0);
            // After a.hlg leaves the shared list, CargarFireFiles refills the list box from it.
            ca.CargarFireFiles();
            Assert.Equal(new[] { "b.hlg" }, lista.Items.Cast<string>());
        }

        [Fact]
        public void DatosCursorMuestraSoloLosCanalesGraficadosYSuCabeceraSeCliqueaSinOyentes()
        {
            Entorno.Preparar();
            ClaseINI.VerGraficados(true);
            // Nine names and a trailing comma; lati, dist and --- are the ones expected hidden.
            string lista = "lati,velo,dist,glat,rpm,radi,glon,gcom,---,";
            DatosCanales canales = new DatosCanales(ref lista);
            List<Comps> comps = new List<Comps>();
            // All four Comps share the one channel object.
            for (int i = 0; i < 4; i++) comps.Add(new Comps(ref canales));
            DatosCursor datos = new DatosCursor(ref canales, ref comps);
            ControlDatosCursor cd = new ControlDatosCursor(ref datos, ref comps, ref canales);
            Form f = new Form();
            f.Controls.Add(cd);
            // Load styles the rows and hides those of channels the graph does not show (lati is the current row).
            f.Show();
            DataGridView dgv = (DataGridView)cd.Controls.Find("dGVDatosCursor", true)[0];
            Assert.Equal(new[] { "velo", "glat", "rpm", "radi", "glon", "gcom" }, dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.HeaderCell.Value));
            // A click on velo's row header, with nothing listening to Resalta.
            System.Drawing.Rectangle cabecera = dgv.GetCellDisplayRectangle(-1, 1, false);
            // The test passes if this click raises no exception.
            Entorno.Llamar(dgv, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, cabecera.X + 5, cabecera.Y + 5, 0));
            f.Close();
        }

        [Fact]
        public void TiemposCruzadosMuestraLaMejorVueltaDeCadaArchivo()
        {
            Entorno.Preparar();
            List<Firefile> archivos = Archivos("a.hlg", "b.hlg");
            int[][] mejores = { new[] { 70000, 30000, 40000 }, new[] { 69500, 31000, 38500 } };
            for (int f = 0; f < 2; f++)
            {
                // The "Tiempos" layout of a two-sector file: raw ms, display text, colour words;
                // its MEJOR row sits third from the end.
                DataTable t = new DataTable("Tiempos");
                foreach (string c in new[] { "mnV", "mV", "mParcial 1", "mParcial 2", "nV", "V", "P:1", "P:2", "cnV", "cV", "cParcial 1", "cParcial 2" })
                    t.Columns.Add(c, c == "mV" || c.StartsWith("mParcial") ? typeof(int) : typeof(string));
                // Each row fills only the first four columns: MEJOR, then mV and the two sector
                // values; mV and mParcial 1 rise by 1 ms per row.
                for (int r = 0; r < 3; r++) t.Rows.Add("MEJOR", mejores[f][0] + r, mejores[f][1] + r, mejores[f][2]);
                archivos[f].Datos = new DataSet();
                archivos[f].Datos.Tables.Add(t);
                archivos[f].CPar = 2;
            }
            List<Comps> comps = new List<Comps>();
            TiemposCruzados tc = new TiemposCruzados(ref archivos, ref comps);

            DataGridView dgv = (DataGridView)tc.Controls.Find("dGVTiempos", true)[0];
            // Two files give five rows: row 0 is headed a.hlg and its first mV of 70000 ms shows
            // as 01:10.000, and row 2 is the MEJOR line naming b.hlg.
            Assert.Equal(5, dgv.Rows.Count);
            Assert.Equal("a.hlg", dgv.Rows[0].HeaderCell.Value);
            Assert.Equal("01:10.000", dgv["V", 0].Value);
            Assert.Equal("MEJOR ----> b.hlg", dgv.Rows[2].HeaderCell.Value);
            Assert.Equal("01:08.500", dgv["V", 3].Value);
        }
    }
}
