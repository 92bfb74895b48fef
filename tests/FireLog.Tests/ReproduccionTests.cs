/*
 * Opens the main window under different editions set through ClaseINI and checks the playback
 * buttons. In EXTREME, play moves the cursor's atiem value by one timer step and disables the
 * menu, and stop halts the timer and enables the menu again. In the edition used by default, all
 * nine playback buttons are disabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>The playback buttons of the main window, by edition.</summary>
    public class ReproduccionTests
    {
        Principal principal;

        public ReproduccionTests()
        {
            Entorno.Preparar();
            Entorno.CerrarMensajes();
        }

        T Campo<T>(string nombre)
        {
            return Entorno.Campo<T>(principal, nombre);
        }

        [Fact]
        public void EnEXTREMEPlayAvanzaElCursorUnPasoPorTickYStopLoDetiene()
        {
            // The test's own INI buys EXTREME for this window only.
            ClaseINI.ver(2);
            try { principal = PrincipalTests.Abrir(1); }
            finally { ClaseINI.ver(1); ClaseINI.Save(); }
            DatosCanales canales = Campo<DatosCanales>("DatosCanales");
            DatosCursor cursor = Campo<DatosCursor>("DatosCursor");
            // The cursor's values are indexed four per channel, so atiem's position in the split
            // list is multiplied by 4.
            int atiem = canales.GListaCanalesTotalSplit.IndexOf("atiem") * 4;

            double antes = cursor.ListaDatos[atiem];
            Campo<Button>("bplay").PerformClick();
            Assert.False(Campo<MenuStrip>("menuStrip1").Enabled);
            Stopwatch reloj = Stopwatch.StartNew();
            while (cursor.ListaDatos[atiem] == antes && reloj.ElapsedMilliseconds < 5000) Application.DoEvents();
            // Play starts at 0; one tick of the 200 ms timer at 1x moves the cursor 200 ms of log time.
            Assert.Equal(200, cursor.ListaDatos[atiem], 6);

            Campo<Button>("bstop").PerformClick();
            // Stop must halt the timer and enable the menu that play disabled.
            Assert.False(Campo<Timer>("MMTImerPlay").IsRunning);
            Assert.True(Campo<MenuStrip>("menuStrip1").Enabled);
            principal.Close();
        }

        [Fact]
        public void EnLaEdicionEntregadaLosBotonesDeReproduccionQuedanApagados()
        {
            principal = PrincipalTests.Abrir(1);
            Assert.Empty(new[] { "bplay", "bplaycursor", "bpause", "bstop", "badelante", "batras", "bplay1x", "bplay2x", "bplay4x" }.Where(b => Campo<Button>(b).Enabled));
            principal.Close();
        }
    }
}
