/*
 * Checks the platform-dependent paths and the binary importer: the name shown for a log loaded
 * from a "/" path, the manual opened through an xdg-open script placed first in PATH, and
 * ImportaBinario turning a hand-built byte stream into text lines. The constructor only prepares
 * the environment, and each test sets up the rest it needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>What runs differently on Linux: paths with "/", documents opened by xdg-open; and ImportaBinario.</summary>
    public class MonoTests
    {
        public MonoTests()
        {
            Entorno.Preparar();
        }

        [Fact]
        public void UnLogAbiertoPorSuRutaDeLinuxSeNombraPorSuArchivo()
        {
            // Constructing PrincipalTests runs its setup, which prepares the environment and
            // starts gathering messages, before the window is opened.
            new PrincipalTests();
            Principal principal = PrincipalTests.Abrir(1);
            DataGridView tabla = (DataGridView)Entorno.Campo<TiemposCruzados>(principal, "TiemposCruzados").Controls.Find("dGVTiempos", true)[0];
            // The row header holds only the file name, vuelta0.hlg, without the folder it was
            // written to.
            Assert.Equal("vuelta0.hlg", tabla.Rows[0].HeaderCell.Value);
            Entorno.Llamar(principal, "binfo_Click", null, EventArgs.Empty);
            Assert.StartsWith("PM:vuelta0.hlg  ----> Archivo ORIGEN\nTODO ", Entorno.Campo<RichTextBox>(Entorno.Campo<FormInfo>(principal, "FI"), "rtbPM").Text);
            principal.Close();
        }

        /// <summary>Ayuda › Manual hands the manual's path to the xdg-open found first in PATH: here a script that writes it down.</summary>
        [Fact]
        public void AyudaManualAbreElManualConXdgOpen()
        {
            List<string> mensajes = Entorno.CerrarMensajes();
            string dir = Entorno.NuevaCarpeta(), anotado = Path.Combine(dir, "abierto");
            // The script writes its first argument to a .tmp file and then renames it, so the
            // polling loop never reads a half-written path.
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\nprintf %s \"$1\" > " + anotado + ".tmp && mv " + anotado + ".tmp " + anotado + "\n");
            // Waits for chmod so the script is executable before PATH points at its folder.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Prepends the folder with ':' so this xdg-open is found first; the finally block puts
            // the old PATH back even if the click throws.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                Entorno.Campo<ToolStripMenuItem>(new Principal(), "manualToolStripMenuItem").PerformClick();
                // Polls up to 100 times at 50 ms, about 5 seconds, stopping as soon as the script
                // has written the file.
                for (int i = 0; i < 100 && !File.Exists(anotado); i++) System.Threading.Thread.Sleep(50);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(Path.Combine(Application.StartupPath, "firelog_manual_6__0.pdf"), File.ReadAllText(anotado));
            Assert.Empty(mensajes);
            foreach (string pdf in new[] { "firelog_manual_6__0.pdf", "instalar_drivers_firelog.pdf" })
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pdf)), pdf);
        }

        /// <summary>A binary log: a header, [DATA], two bytes, then 27-byte records with big-endian numbers.</summary>
        [Fact]
        public void ImportaBinarioLeeDosRegistros()
        {
            List<byte> datos = new List<byte>(System.Text.Encoding.ASCII.GetBytes("FIRE[DATA]\r\n"));
            // be(v, n) gives v as n big-endian bytes: be(150, 2) is 0x00, 0x96.
            Func<long, int, byte[]> be = (v, n) => Enumerable.Range(0, n).Select(i => (byte)(v >> (8 * (n - 1 - i)))).ToArray();
            foreach (int k in new[] { 0, 1 })
            {
                datos.Add((byte)'A');
                datos.AddRange(be(34694300 + k, 4)); datos.Add((byte)'S');
                datos.AddRange(be(58459700, 4)); datos.Add((byte)'W');
                datos.AddRange(be(7000 + 1000 * k, 4));
                datos.AddRange(be(150, 2));
                datos.AddRange(new byte[] { 1, 0, 2, 0, 1, (byte)k });
                datos.AddRange(be(1234, 2));
                datos.AddRange(new byte[2]);
            }
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "log.bin");
            File.WriteAllBytes(ruta, datos.ToArray());

            ImportaBinario ib = new ImportaBinario(ruta);
            // CantLineas counts the records, two here, and each GetLine returns the next one as a
            // $$-prefixed comma-separated line.
            Assert.Equal(2, ib.CantLineas);
            Assert.Equal("$$A,34.6943,S,58.4597,W,7,1.5,1,0,2,0,1,0,1234,", ib.GetLine());
            Assert.Equal("$$A,34.694301,S,58.4597,W,8,1.5,1,0,2,0,1,1,1234,", ib.GetLine());
        }
    }
}
