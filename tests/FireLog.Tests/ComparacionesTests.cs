using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>The Comparaciones menu of the main window.</summary>
    public class ComparacionesTests
    {
        [Fact]
        public void QuitarTodasDejaPMComoElLogEntero()
        {
            Entorno.Preparar();
            Entorno.CerrarMensajes();
            Principal principal = PrincipalTests.Abrir(1);
            PrincipalTests.ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
            PrincipalTests.ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            List<Comps> comps = Entorno.Campo<List<Comps>>(principal, "listaComps");
            Assert.Equal(2, comps.Count(c => c.Load));

            Entorno.Campo<ToolStripMenuItem>(principal, "QuitartodastoolStripMenuItem2").PerformClick();
            Assert.Equal(new[] { comps[0] }, comps.Where(c => c.Load));
            Assert.Equal(0, comps[0].NV);
            Assert.Contains("/TODO", comps[0].Texto);
            // Items counts every row of the first log's table 0.
            Assert.Equal(Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0].Datos.Tables[0].Rows.Count, comps[0].Items);
            Assert.False(Entorno.Campo<ToolStripMenuItem>(principal, "QuitarC1toolStripMenuItem2").Enabled);
            principal.Close();
        }
    }
}
