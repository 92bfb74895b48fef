/*
 * EquipoEnPuerto starts socat to join a pseudo-terminal, linked at a random /dev/ttyUSB path, to
 * Logger.exe run under mono with a new folder as its memory. It waits for the link, and Dispose
 * stops socat and removes the link. Esperar polls a condition while pumping the message loop, so
 * the forms' serial handling and UI updates run on the test thread. The tests use it to drive
 * ConfigADQ and the OpenProject download, while a third links two ptys and writes raw replies
 * itself. The constructor requires LD_PRELOAD to name an existing file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The logger stand-in (stubs/Logger) under socat, on a serial port link of its own in /dev, where
    /// Mono's SerialPort.GetPortNames finds it; its folder is the logger's memory.
    /// </summary>
    public sealed class EquipoEnPuerto : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder, which the logger process receives as its only
        /// argument.
        /// </summary>
        public readonly string Carpeta = Entorno.NuevaCarpeta();
        /// <summary>
        /// Next(100, 1000) gives 100 to 999, so the path ends in three digits.
        /// </summary>
        public readonly string Puerto = "/dev/ttyUSB" + new Random().Next(100, 1000);
        readonly Process socat;

        public EquipoEnPuerto()
        {
            string preload = Environment.GetEnvironmentVariable("LD_PRELOAD");
            // Throws both when the variable is unset and when it names a missing file.
            if (preload == null || !File.Exists(preload))
                throw new Exception("The modem-line preload " + preload + " is missing: build it with gcc as the README says.");
            string equipo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logger.exe");
            try
            {
                // pty,raw,echo=0 makes a raw pty with no echo, link= puts a symlink to it at
                // Puerto, and EXEC runs mono with Logger.exe on the other end of the link.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Puerto + " EXEC:\"mono " + equipo + " " + Carpeta + "\"") { UseShellExecute = false });
            }
            catch (Exception e)
            {
                throw new Exception("socat can't be started (Debian's socat package): " + e.Message);
            }
            // Polls at most 100 times at 50 ms, about 5 seconds, for socat to create the link.
            for (int i = 0; i < 100 && !File.Exists(Puerto); i++)
                Thread.Sleep(50);
            if (!File.Exists(Puerto))
                throw new Exception("socat made no port link " + Puerto);
        }

        public void Dispose()
        {
            // Kill is skipped if socat already exited; WaitForExit runs either way before the link
            // path is deleted.
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            File.Delete(Puerto);
        }

        /// <summary>Lets the program run (as its message loop would) until the condition holds; false after a time out.</summary>
        public static bool Esperar(Func<bool> condicion, int segundos = 30)
        {
            // The deadline is wall-clock time. The condition is checked before each DoEvents with
            // 10 ms sleeps between, so a condition that is never true turns this into a pause that
            // still pumps messages.
            for (DateTime fin = DateTime.Now.AddSeconds(segundos); DateTime.Now < fin; Thread.Sleep(10))
            {
                if (condicion())
                    return true;
                Application.DoEvents();
            }
            return false;
        }
    }

    public class LoggerTests
    {
        List<string> mensajes;

        /// <summary>
        /// xUnit builds a new instance per test, so each test starts with its own message list.
        /// </summary>
        public LoggerTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
        }

        /// <summary>
        /// Returns the first control with that name anywhere under padre, cast to T; a missing name
        /// throws.
        /// </summary>
        static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true)[0];
        }

        [Fact]
        public void ConfigADQConectaLeeEnviaLaConfiguracionYLeeLosSensores()
        {
            using (EquipoEnPuerto equipo = new EquipoEnPuerto())
            using (ConfigADQ config = new ConfigADQ())
            {
                // Of the two lines, 83456 (1:23.456 as minutes and milliseconds) is the value
                // expected in the first row of dgvvref.
                File.WriteAllText(Path.Combine(equipo.Carpeta, "tiempos.txt"), "95000,30000,65000\n83456,41000,42456\n");
                config.Show();
                Label estado = Control<Label>(config, "labelestado");
                DataGridView vref = Control<DataGridView>(config, "dgvvref");
                // On time-out the label's text is the failure message.
                Assert.True(EquipoEnPuerto.Esperar(() => estado.Text == "CONECTADO" && vref.Rows.Count == 2), estado.Text);
                Assert.Equal("A:1.0 F:6.0 H:AS", Control<Label>(config, "labelversion").Text);
                Assert.Equal("01:23.456", vref.Rows[0].Cells["V"].Value);

                TextBox piloto = Control<TextBox>(config, "tbpiloto");
                NumericUpDown masa = Control<NumericUpDown>(config, "numericUpDownMasa");
                // The replies still coming after connecting are let in first: a reply that arrives
                // together with another is not parsed (as on Windows).
                EquipoEnPuerto.Esperar(() => false, 3);
                piloto.Text = "Juan";
                masa.Value = 350;
                Control<Button>(config, "bbconfig").PerformClick();
                // Clearing the fields after sending means they only read Juan and 350 again if the
                // configuration comes back from the logger.
                piloto.Text = "";
                masa.Value = 0;
                // Once the logger confirms, ConfigADQ reads the configuration again.
                Assert.True(EquipoEnPuerto.Esperar(() => piloto.Text == "Juan" && masa.Value == 350), "the sent configuration did not come back: " + piloto.Text + " " + masa.Value + " " + string.Join("|", mensajes));
                Assert.Contains("Configuración Cargada", mensajes);

                TextBox cero = Control<TextBox>(config, "textBoxCER0"), aux = Control<TextBox>(config, "textBoxCER7");
                HashSet<string> lecturas = new HashSet<string>();
                Control<Button>(config, "buttonsensores").PerformClick();
                // Add is false for a repeated text and && short-circuits, so this holds only once
                // textBoxCER0 has shown three different texts.
                Assert.True(EquipoEnPuerto.Esperar(() => lecturas.Add(cero.Text) && lecturas.Count > 2), "the sensor readings do not change");
                // One collected value is left unchecked. The others, and textBoxCER7, must look
                // like 1.23.
                foreach (string lectura in lecturas.Skip(1).Concat(new[] { aux.Text }))
                    Assert.Matches(@"^\d\.\d\d$", lectura);
                Control<Button>(config, "buttonsensores").PerformClick();
                config.Close();
            }
        }

        /// <summary>
        /// A reply as long as the one before it, whose last byte is still on its way, waits for that
        /// byte. The logger's end of the link is a second pty that the test writes to.
        /// </summary>
        [Fact]
        public void UnaRespuestaALaQueLeFaltaSuUltimoByteSeLeeCuandoLlega()
        {
            // Two ptys are joined here: the form opens one link, and the test reads and writes the
            // other as the logger.
            string puerto = "/dev/ttyUSB" + new Random().Next(100, 1000), equipo = Path.Combine(Entorno.NuevaCarpeta(), "equipo");
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + puerto + " pty,raw,echo=0,link=" + equipo) { UseShellExecute = false });
            try
            {
                Assert.True(EquipoEnPuerto.Esperar(() => File.Exists(puerto) && File.Exists(equipo), 5));
                using (ConfigADQ config = new ConfigADQ())
                using (FileStream lado = new FileStream(equipo, FileMode.Open, FileAccess.ReadWrite))
                {
                    // Reading Handle creates the form's window handle without showing the form.
                    Assert.NotEqual(IntPtr.Zero, config.Handle);
                    SerialPort serie = Entorno.Campo<SerialPort>(config, "serialPort1");
                    serie.PortName = puerto;
                    // The form's own serial port is opened on the test link directly, without the
                    // connect button.
                    serie.Open();
                    NumericUpDown masa = Control<NumericUpDown>(config, "numericUpDownMasa");
                    // ASCII gives one byte per character, so texto.Length is the byte count.
                    Action<string> enviar = texto => { lado.Write(Encoding.ASCII.GetBytes(texto), 0, texto.Length); lado.Flush(); };
                    enviar("$0,F,100,*\n$GPEND");
                    Assert.True(EquipoEnPuerto.Esperar(() => masa.Value == 100, 10));
                    // Same length as the first message once the closing 'D' is added; without it
                    // the value must stay 100 for four seconds.
                    enviar("$0,F,200,*\n$GPEN");
                    EquipoEnPuerto.Esperar(() => false, 4);
                    Assert.Equal(100, masa.Value);
                    enviar("D");
                    Assert.True(EquipoEnPuerto.Esperar(() => masa.Value == 200, 10));
                    serie.Close();
                }
            }
            finally
            {
                // In finally, so socat is stopped even when an assertion fails.
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void ElDialogoDeAperturaBajaLosLogsDelEquipoYBorraSuMemoria()
        {
            using (EquipoEnPuerto equipo = new EquipoEnPuerto())
            {
                for (int i = 0; i < 2; i++)
                    File.WriteAllText(Path.Combine(equipo.Carpeta, "log" + i + ".hlg"), FormGraficoTests.Log());
                string tiempos = Path.Combine(equipo.Carpeta, "tiempos.txt");
                // Three time lines for the memory-clearing step below.
                File.WriteAllText(tiempos, "95000,30000\n83456,41000\n90000,45000\n");
                Principal principal = new Principal();
                principal.Show();
                OpenProject dia = Application.OpenForms.OfType<OpenProject>().Last();
                // The par file is written before bCIR so that comboBoxPars can offer circulo.par.
                File.WriteAllText(Path.Combine(ClaseINI.PATH_PAR(), "circulo.par"), FormGraficoTests.Par());
                Control<Button>(dia, "bCIR").PerformClick();
                Control<ComboBox>(dia, "comboBoxPars").SelectedItem = "circulo.par";
                Control<Button>(dia, "bconectar").PerformClick();
                Label logs = Control<Label>(dia, "labellogs");
                // Connecting must find the two .hlg files in the logger's folder.
                Assert.True(EquipoEnPuerto.Esperar(() => logs.Text == "2 logs"), logs.Text);

                Control<CheckBox>(dia, "checkBoxborrarmemoria").Checked = true;
                // With memory clearing checked, downloading leaves the folder with no .hlg files
                // and puts copies in the data folder.
                Control<Button>(dia, "bbajar").PerformClick();
                Assert.True(EquipoEnPuerto.Esperar(() => logs.Text == "0 logs"), logs.Text);
                Assert.Empty(Directory.GetFiles(equipo.Carpeta, "*.hlg"));
                Assert.True(File.Exists(Path.Combine(ClaseINI.PATH_DAT(), "log1.hlg")));
                Assert.Equal(2, Control<ListBox>(dia, "listBoxHLG").Items.Count);

                Control<CheckBox>(dia, "checkBoxnoborrarmejor").Checked = true;
                // With noborrarmejor checked, clearing times keeps only 83456,41000, the line with
                // the smallest first number of the three.
                Control<Button>(dia, "bborrart").PerformClick();
                ProgressBar memoriaTiempos = Control<ProgressBar>(dia, "progressBartiempos");
                Assert.True(EquipoEnPuerto.Esperar(() => memoriaTiempos.Value == 1), memoriaTiempos.Value.ToString());
                Assert.Equal(new[] { "83456,41000" }, File.ReadAllLines(tiempos));

                // Accepting loads both downloaded logs, and each must bring rows in its Tiempos
                // table.
                Control<Button>(dia, "buttonAceptar").PerformClick();
                Application.DoEvents();
                List<Firefile> bajados = Entorno.Campo<List<Firefile>>(principal, "listaFirefile");
                Assert.Equal(2, bajados.Count);
                Assert.All(bajados, log => Assert.NotEqual(0, log.Datos.Tables["Tiempos"].Rows.Count));
                Assert.Empty(mensajes);
                principal.Close();
            }
        }
    }
}
