using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// Shift pressed while another control had the focus (a lap just picked in Tiempos): X11 does
    /// not repeat a held Shift, so the plot gets no KeyDown, only Mono's keyboard state, which is
    /// set here as the key press records it.
    /// </summary>
    public class MedicionFocoTests
    {
        [Fact]
        public void ShiftPulsadoFueraDelGraficoAbreLaMedicion()
        {
            Entorno.Preparar();
            List<string> mensajes = Entorno.CerrarMensajes();
            Principal principal = PrincipalTests.Abrir(1);
            FormGrafico grafico = Entorno.Campo<FormGrafico>(principal, "ControlGrafico");
            Scope scopeup = Entorno.Campo<Scope>(grafico, "scopeup");
            BindingFlags b = BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic;
            object driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", b).GetValue(null);
            object teclado = driver.GetType().GetField("Keyboard", b).GetValue(driver);
            byte[] teclas = (byte[])teclado.GetType().GetField("key_state_table", b).GetValue(teclado);
            teclas[(int)Keys.ShiftKey] = 0x80;
            try
            {
                Entorno.Llamar(grafico, "scopeup_MouseDown", scopeup, new MouseEventArgs(MouseButtons.Left, 1, scopeup.Width / 2 - 20, 20, 0));
                Entorno.Llamar(grafico, "scopeup_MouseUp", scopeup, new MouseEventArgs(MouseButtons.Left, 1, scopeup.Width / 2 + 20, 20, 0));
            }
            finally
            {
                teclas[(int)Keys.ShiftKey] = 0;
            }
            Assert.Single(Application.OpenForms.OfType<FormMedir>()).Close();
            Assert.Empty(mensajes);
            principal.Close();
        }
    }
}
