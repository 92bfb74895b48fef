using System;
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
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(config.Controls.Find(boton, true)[0], new object[] { EventArgs.Empty });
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
    }
}
