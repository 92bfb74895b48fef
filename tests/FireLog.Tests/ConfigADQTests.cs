/*
 * Drives the ConfigADQ dialog without showing it, by raising button clicks through reflection and
 * setting private fields, and checks what it reports and saves. Pulsar records which of the two
 * change events a button raises; ConVersion sets the logger version field directly;
 * ResponderArchivo and CerrarMensajes answer the file dialogs and message boxes a click opens.
 * Together these cover cancel and accept, a cancelled save, an .ADQ written and read back, and a
 * circuit rejected with only a warning.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// Principal re-enables its window only on ConfigADQ_Cambio or ConfigADQ_NO_Cambio. The form is
    /// never shown: its Load looks for the logger on the serial ports. Saving and loading .ADQ files
    /// go through file dialogs, so the saved state is set as the save leaves it.
    /// </summary>
    public class ConfigADQTests
    {
        /// <summary>
        /// Sets guardado and datosok to the same flag, so accept sees either a saved and valid
        /// configuration or neither; avisos lists the events in the order they were raised.
        /// </summary>
        static string Pulsar(string boton, bool guardado)
        {
            Entorno.Preparar();
            string avisos = "";
            using (ConfigADQ config = new ConfigADQ())
            {
                config.ConfigADQ_Cambio += (s, e) => avisos += "Cambio;";
                config.ConfigADQ_NO_Cambio += (s, e) => avisos += "NO_Cambio;";
                foreach (string campo in new[] { "guardado", "datosok" })
                    typeof(ConfigADQ).GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(config, guardado);
                Clic(config, boton);
            }
            return avisos;
        }

        [Fact]
        public void CancelarAvisaQueNoHuboCambio()
        {
            Assert.Equal("NO_Cambio;", Pulsar("botonCancelar", false));
        }

        [Fact]
        public void AceptarConLaConfiguracionGuardadaAvisaElCambio()
        {
            Assert.Equal("Cambio;", Pulsar("buttonAceptar", true));
        }

        static void Clic(ConfigADQ config, string boton)
        {
            // Invokes the protected Control.OnClick on the first control found by name anywhere in
            // the form, raising Click without the form being shown; a name that is not found
            // throws at [0].
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(config.Controls.Find(boton, true)[0], new object[] { EventArgs.Empty });
        }

        static T Control<T>(ConfigADQ config, string nombre) where T : Control
        {
            return (T)config.Controls.Find(nombre, true)[0];
        }

        /// <summary>The version the logger reported when ConfigADQ connected.</summary>
        static ConfigADQ ConVersion(string version)
        {
            ConfigADQ config = new ConfigADQ();
            // Gives ConfigADQ_Cambio a subscriber that ignores it, for tests that accept without
            // counting events.
            config.ConfigADQ_Cambio += (s, e) => { };
            typeof(ConfigADQ).GetField("VERSION", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(config, version);
            return config;
        }

        [Fact]
        public void GuardarCanceladoSigueSinGuardarYAceptarGuardaLaVelocidadDeInicioCambiada()
        {
            Entorno.Preparar();
            Entorno.CerrarMensajes();
            foreach (string version in new[] { "FF", "AS" })
                using (ConfigADQ config = ConVersion(version))
                {
                    // Each version starts from a known last-file setting, and null cancels the
                    // next file dialog, so the cancelled save can be seen leaving that setting
                    // untouched.
                    ClaseINI.UltimoArchivoADQ("previo.ADQ");
                    Entorno.ResponderArchivo(null);
                    Clic(config, "buttonguardar");
                    Assert.False(Entorno.Campo<bool>(config, "guardado"));
                    Assert.True(Control<Button>(config, "buttonguardar").Enabled);
                    Assert.Equal("previo.ADQ", ClaseINI.UltimoArchivoADQ());
                }

            string archivo = Path.Combine(Entorno.NuevaCarpeta(), "as.ADQ");
            using (ConfigADQ config = ConVersion("AS"))
            {
                // With start-by-speed chosen and the configuration already marked saved, Aceptar
                // ends with the .ADQ at the answered path, where the 60 typed as start speed
                // appears as $0,60,.
                Control<RadioButton>(config, "radioIniVel").Checked = true;
                typeof(ConfigADQ).GetField("guardado", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(config, true);
                Control<NumericUpDown>(config, "numericUpDownVeloInicio").Value = 60;
                Entorno.ResponderArchivo(archivo);
                Clic(config, "buttonAceptar");
                Assert.Contains("$0,60,", File.ReadAllText(archivo));
            }
        }

        [Fact]
        public void UnaConfiguracionFFGuardadaSeVuelveACargar()
        {
            Entorno.Preparar();
            List<string> mensajes = Entorno.CerrarMensajes();
            string archivo = Path.Combine(Entorno.NuevaCarpeta(), "ff.ADQ");
            using (ConfigADQ config = ConVersion("FF"))
            {
                Control<TextBox>(config, "tbpiloto").Text = "Juan";
                Control<NumericUpDown>(config, "numericUpDownMasa").Value = 350;
                // 4..5 does not parse, so the first save stops at the error message; no file
                // dialog has an answer armed yet, and the message list holds exactly that one
                // text.
                Control<TextBox>(config, "textBoxGAN0").Text = "4..5";
                Clic(config, "buttonguardar");
                Assert.Equal(new[] { "Error en el cálculo. Revise los valores" }, mensajes);
                Control<TextBox>(config, "textBoxGAN0").Text = "4.5";
                Entorno.ResponderArchivo(archivo);
                Clic(config, "buttonguardar");
            }
            // A fresh form reads the file back through Cargar; VERSION comes from the file, since
            // this form's field was never set.
            using (ConfigADQ config = new ConfigADQ())
            {
                Entorno.ResponderArchivo(archivo);
                Clic(config, "buttonCargarADQ");
                Assert.Equal("FF", Entorno.Campo<string>(config, "VERSION"));
                Assert.Equal("Juan", Control<TextBox>(config, "tbpiloto").Text);
                Assert.Equal(350, Control<NumericUpDown>(config, "numericUpDownMasa").Value);
                Assert.Equal("4.5", Control<TextBox>(config, "textBoxGAN0").Text);
            }
        }

        [Fact]
        public void UnCircuitoDemasiadoExtensoParaElEquipoSoloAvisa()
        {
            Entorno.Preparar();
            List<string> mensajes = Entorno.CerrarMensajes();
            string par = Path.Combine(Entorno.NuevaCarpeta(), "grande.par");
            // Appends a second gate P2 to the .par from FormGraficoTests; opening it only shows
            // the warning, checked as the single message.
            File.WriteAllText(par, FormGraficoTests.Par() + "\n$GPPAR*2*-58.40*-58.401*-34.69*-34.69*P2*P*300\n");
            using (ConfigADQ config = new ConfigADQ())
            {
                Entorno.ResponderArchivo(par);
                Clic(config, "buttonAbrirPAR");
                Assert.Equal(new[] { "El circuito es demasiado extenso para el equipo" }, mensajes);
            }
        }
    }
}
