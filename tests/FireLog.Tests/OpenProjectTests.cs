/*
 * Exercises the OpenProject dialog on the test's own lista and par, which it receives by ref, so
 * results are read straight from those fields. The constructor points ClaseINI at a new folder and
 * writes pista.par there, where the dialog's combo box finds it. Abrir shows a dialog and presses
 * a type button. Cargar writes a log under a random name, queues it in lista_acargar, calls the
 * named loading method and clears the queue, in place of the file dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The open dialog as Principal creates it: at start (Principal_Load) and from the Archivo
    /// menu. A log is loaded as the Cargar buttons do once their file dialog returns.
    /// </summary>
    public class OpenProjectTests
    {
        /// <summary>
        /// Tests read the loaded logs from this list after the dialog fills it.
        /// </summary>
        List<Firefile> lista = new List<Firefile>();
        Parfile par = new Parfile();
        string dir = Entorno.NuevaCarpeta();
        List<string> mensajes;

        public OpenProjectTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
            ClaseINI.PATH_PAR(dir);
            ClaseINI.CargarParProxima(false);
            File.WriteAllText(Path.Combine(dir, "pista.par"), CalculosFirefileTests.Par(0, "P1", "P2", "META"));
        }

        OpenProject Abrir(string tipo)
        {
            OpenProject dia = new OpenProject(ref lista, ref par);
            dia.Show();
            // The type button is named b plus the type, such as bCIR or bACE.
            Boton(dia, "b" + tipo).PerformClick();
            return dia;
        }

        static T Buscar<T>(Control raiz, string nombre) where T : Control
        {
            return (T)raiz.Controls.Find(nombre, true)[0];
        }

        static Button Boton(Control raiz, string nombre)
        {
            return Buscar<Button>(raiz, nombre);
        }

        void Cargar(OpenProject dia, string metodo, string log, params object[] args)
        {
            // A new GUID name per call lets several logs share the one folder without clashing.
            string ruta = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".hlg");
            File.WriteAllText(ruta, log);
            List<string> acargar = Entorno.Campo<List<string>>(dia, "lista_acargar");
            acargar.Add(ruta);
            Entorno.Llamar(dia, metodo, args);
            // Clearing after the call keeps a log from being loaded again by the next Cargar.
            acargar.Clear();
        }

        [Fact]
        public void LogYParSeCalculanYAceptarLevantaCargar()
        {
            OpenProject dia = Abrir("CIR");
            Cargar(dia, "CargaArchivos", CalculosFirefileTests.Log(10, 10, 10, 11, 10, 10, 10, 10, 10));
            Assert.Single(Buscar<ListBox>(dia, "listBoxHLG").Items);
            // With a log loaded but no .par chosen, Aceptar stays disabled.
            Assert.False(Boton(dia, "buttonAceptar").Enabled);

            ComboBox pars = Buscar<ComboBox>(dia, "comboBoxPars");
            // Choosing the .par is enough to compute the loaded log; NV is expected to be 3 and
            // the label shows the chosen file.
            pars.SelectedItem = "pista.par";
            Assert.True(lista[0].Calculado);
            Assert.Equal(3, lista[0].NV);
            Assert.EndsWith("pista.par", Buscar<Label>(dia, "labelPAR").Text);

            string tipo = null;
            dia.Cargar += (s, e) => tipo = e.tipo;
            Boton(dia, "buttonAceptar").PerformClick();
            // Aceptar raises Cargar with the type picked in Abrir.
            Assert.Equal("CIR", tipo);
            Assert.Empty(mensajes);
        }

        [Fact]
        public void LogDeOtraPistaSeRechaza()
        {
            OpenProject dia = Abrir("CIR");
            Cargar(dia, "CargaArchivos", CalculosFirefileTests.Log(10, 10, 10));
            // Replacing "-34." by "-33." changes the log's coordinates, so the second file is
            // refused with a message and the list keeps one entry.
            Cargar(dia, "CargaArchivos", CalculosFirefileTests.Log(10, 10, 10).Replace("-34.", "-33."));
            Assert.Single(lista);
            Assert.Single(Buscar<ListBox>(dia, "listBoxHLG").Items);
            Assert.Contains("NO ES DE LA MISMA PISTA", mensajes[0]);
        }

        [Fact]
        public void LogYParDeOtraPistaMasLejosDelEcuadorSeRechazan()
        {
            // otra.par differs from pista.par only in its "-58." coordinates, which become "-59.".
            File.WriteAllText(Path.Combine(dir, "otra.par"), CalculosFirefileTests.Par(0, "P1", "P2", "META").Replace("*-58.", "*-59."));
            OpenProject dia = Abrir("CIR");
            Cargar(dia, "CargaArchivos", CalculosFirefileTests.Log(10, 10, 10));
            Cargar(dia, "CargaArchivos", CalculosFirefileTests.Log(10, 10, 10).Replace("-34.", "-35."));
            Assert.Single(lista);
            Buscar<ComboBox>(dia, "comboBoxPars").SelectedItem = "otra.par";
            Assert.False(par.Loaded);
            Assert.False(lista[0].Calculado);
            // Two refusals are expected: the second log, then otra.par, which stays unloaded and
            // leaves the log uncomputed.
            Assert.Equal(2, mensajes.Count(m => m.Contains("NO ES DE LA MISMA PISTA")));
        }

        [Fact]
        public void CancelarLevantaCloseThis()
        {
            // This constructor takes CARGAR and CIR directly, so no type button is pressed before
            // Cancel.
            OpenProject dia = new OpenProject(ref lista, ref par, "CARGAR", "CIR");
            dia.Show();
            bool cerrado = false;
            dia.CloseThis += (s, e) => cerrado = true;
            Boton(dia, "botonCancelar").PerformClick();
            Assert.True(cerrado);
        }

        [Fact]
        public void AceleracionConUnPresetDaSusTests()
        {
            OpenProject dia = Abrir("ACE");
            Cargar(dia, "CargaArchivosTipo", CalculosFirefileTests.Log(10, 10, 10, 30, 10, 10, 10), Buscar<ListBox>(dia, "listBoxHLG2"), Boton(dia, "buttonQuitarSP"));
            Buscar<RadioButton>(dia, "rb60500").Checked = true;
            Boton(dia, "bCorrerTest").PerformClick();
            Assert.Equal(new object[] { "ACE", 2, 10, true }, new object[] { lista[0].tipoarchivo, lista[0].NV, lista[0].CPar, lista[0].Calculado });
            System.Data.DataTable test = lista[0].Datos.Tables[2];
            // The last row of table 2 must be the first to reach 500 in adist, the one before it
            // still under 500.
            Assert.True((double)test.Rows[test.Rows.Count - 1]["adist"] >= 500 && (double)test.Rows[test.Rows.Count - 2]["adist"] < 500);
            Assert.True(Boton(dia, "buttonAceptar").Enabled);
        }
    }
}
