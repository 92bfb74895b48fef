/*
 * Tests synchronising a log with a video clip from the file tab. Log() adds a "video" column to
 * the shared test log, with a 1 on sample K or on no sample at all. AbrirSync selects that log and
 * opens the sync window. Each test then sets the file answer before clicking bAbrir and presses
 * bSincronizar. The first test checks the log's video fields and that a new FormVideo3 for lap 1
 * takes the same clip and offset. The second checks that without a marked sample a message names
 * the missing Video channel and the log stays unsynced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>The Archivo tab's "Sincronizar video" on the selected log, then the video window of its lap.</summary>
    public class FormVideoSyncTests
    {
        const int K = 10;

        /// <summary>FormGraficoTests.Log() with a video column, 1 on sample K when marcada.</summary>
        static string Log(bool marcada)
        {
            // RemoveEmptyEntries drops blank lines, so the final newline is lost here and put back
            // on the return line.
            string[] lineas = FormGraficoTests.Log().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int k = 1; k < lineas.Length; k++)
                lineas[k] = lineas[k].Trim() + (k == 1 ? ",video" : k - 2 == K && marcada ? ",1" : ",0");
            return string.Join("\n", lineas) + "\n";
        }

        /// <summary>
        /// Searches all nested children and takes the first button with that name; with no match
        /// the [0] throws.
        /// </summary>
        static void Click(Control c, string boton)
        {
            ((Button)c.Controls.Find(boton, true)[0]).PerformClick();
        }

        /// <summary>Selects the log in the files list and presses Sincronizar video; the window it opens.</summary>
        static FormVideoSync AbrirSync(Principal principal)
        {
            ControlArchivos ca = Entorno.Campo<ControlArchivos>(principal, "CA");
            // On Xvfb's small screen the list is 2 px high, and Mono's ListBox then fails to select.
            principal.Size = new System.Drawing.Size(1000, 700);
            // Lets the resize be laid out before the list selection is set.
            Application.DoEvents();
            ((ListBox)ca.Controls.Find("lbArchivos", true)[0]).SelectedIndex = 0;
            Click(ca, "bVideoSync");
            // The last FormVideoSync in OpenForms is the one the click has just opened.
            return Application.OpenForms.OfType<FormVideoSync>().Last();
        }

        [Fact]
        public void ElLogSincronizadoAbreSuClipEnLaVuelta()
        {
            PrincipalTests p = new PrincipalTests();
            Principal principal = p.principal = PrincipalTests.Abrir(1, (Func<int, string>)(i => Log(true)));
            Firefile ff = Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0];
            FormVideoSync sync = AbrirSync(principal);
            string clip = FormVideo3Tests.Clip();
            Entorno.ResponderArchivo(clip);
            Click(sync, "bAbrir");
            // The clip is stepped forward before syncing, and the expected offset below includes
            // the 200 that follows from this position.
            for (int i = 0; i < 5; i++) Click(sync, "bAdelante");
            Click(sync, "bSincronizar");

            // Lap 1 starts when the out lap (SALIDA in Tiempos) ends.
            double inicio = Convert.ToDouble(ff.Datos.Tables["Tiempos"].Rows[0]["mV"]);
            Assert.True(ff.videosyncrinizado);
            Assert.Equal(clip, ff.archivovideopath);
            // Expected offset is 200 plus the end of the out lap minus sample K's atiem; e.g. with
            // inicio 50 and atiem 12 it is 238.
            Assert.Equal(200 + inicio - (double)ff.Datos.Tables[0].Rows[K]["atiem"], ff.offsetcursorvideoV1, 6);

            // Lap 1 becomes PM, so the FormVideo3 built with index 0 below has a lap to show.
            PrincipalTests.ElegirEnTiempos(p.principal, 1, "toolStripMenuItemPrincipal");
            List<Firefile> logs = Entorno.Campo<List<Firefile>>(principal, "listaFirefile");
            List<Comps> comps = Entorno.Campo<List<Comps>>(principal, "listaComps");
            DatosCursor cursor = Entorno.Campo<DatosCursor>(principal, "DatosCursor");
            DatosCanales canales = Entorno.Campo<DatosCanales>(principal, "DatosCanales");
            FormVideo3 video = new FormVideo3(ref logs, ref cursor, ref comps, ref canales, 0);
            // Lets the new window load its clip before its fields are read.
            Application.DoEvents();
            Assert.Equal(clip, Entorno.Campo<string>(video, "filename"));
            Assert.Equal(ff.offsetcursorvideoV1, Entorno.Campo<double>(video, "OffSetVideo"));
            Assert.InRange(video.GetMediaPosition(), 0, 100);
            video.Close();
            principal.Close();
        }

        [Fact]
        public void SinMuestraDeVideoAvisaYNoSincroniza()
        {
            PrincipalTests p = new PrincipalTests();
            // Collecting messages starts before the log is opened, so any warning from loading or
            // syncing is caught.
            List<string> mensajes = Entorno.CerrarMensajes();
            Principal principal = p.principal = PrincipalTests.Abrir(1, (Func<int, string>)(i => Log(false)));
            FormVideoSync sync = AbrirSync(principal);
            Entorno.ResponderArchivo(FormVideo3Tests.Clip());
            Click(sync, "bAbrir");
            Click(sync, "bSincronizar");
            Assert.Contains(mensajes, m => m.Contains("no tiene canal de Video"));
            Assert.False(Entorno.Campo<List<Firefile>>(principal, "listaFirefile")[0].videosyncrinizado);
            sync.Close();
            principal.Close();
        }
    }
}
