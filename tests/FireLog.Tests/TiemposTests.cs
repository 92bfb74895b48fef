using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>The lap table's context menu as the main window shows it.</summary>
    public class TiemposTests
    {
        [Fact]
        public void VerOcultaYMuestraLasFilasDeDiferenciasYGuardaLaEleccion()
        {
            Entorno.Preparar();
            Entorno.CerrarMensajes();
            Principal principal = PrincipalTests.Abrir(1);
            DataGridView tabla = (DataGridView)Entorno.Campo<Tiempos>(principal, "Tiempos").Controls.Find("dGVTiempos", true)[0];
            // Shown by default: the first pick hides the row, the second shows it again.
            foreach (KeyValuePair<string, Func<bool>> fila in new Dictionary<string, Func<bool>> { { "DMV", ClaseINI.VerDMV }, { "DVT", ClaseINI.VerDVT }, { "DVP", ClaseINI.VerDVP } })
                foreach (bool ver in new[] { false, true })
                {
                    PrincipalTests.ElegirEnTiempos(principal, 1, "toolStripMenuItemVER" + fila.Key);
                    Assert.Equal(new[] { ver }, tabla.Rows.Cast<DataGridViewRow>().Where(r => (string)r.HeaderCell.Value == fila.Key).Select(r => r.Visible).Distinct());
                    Assert.Equal(ver, fila.Value());
                }
            principal.Close();
        }
    }
}
