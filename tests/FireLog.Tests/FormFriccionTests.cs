using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The Fricción tab as Principal joins it, opened and driven by FormCircuitoTests' steps.
    /// </summary>
    public class FormFriccionTests
    {
        [Fact]
        public void ElDiagramaTieneLasMuestrasDelZoomSigueAlCursorYSeGuardaComoImagen()
        {
            FormCircuitoTests vista = new FormCircuitoTests();
            vista.Abrir();
            // Lap 1 (table 2) gets lateral and longitudinal g that change from sample to sample.
            DataTable vuelta = Entorno.Campo<List<Firefile>>(vista.principal, "listaFirefile")[0].Datos.Tables[2];
            for (int i = 0; i < vuelta.Rows.Count; i++)
            {
                vuelta.Rows[i]["glat"] = Math.Sin(i / 10.0);
                vuelta.Rows[i]["glon"] = Math.Cos(i / 10.0);
            }
            vista.ElegirEnTiempos(1, "toolStripMenuItemPrincipal");
            FormFriccion friccion = Entorno.Campo<FormFriccion>(vista.principal, "ControlFriccion");
            Scope diagrama = Entorno.Campo<Scope>(friccion, "scopefric");
            ((TabControl)vista.principal.Controls.Find("tabControlGraficos", true)[0]).SelectTab("tabPage1Friccion");

            vista.Zoom(0.4, 0.6);
            Assert.NotEmpty(vista.EnElZoom(0, "glon"));
            Assert.Equal(vista.EnElZoom(0, "glon"), diagrama.Channels[0].Data.GetYData());
            Assert.Empty(diagrama.Channels[1].Data.GetYData());

            DatosCursor cursor = Entorno.Campo<DatosCursor>(vista.principal, "DatosCursor");
            int glon = Entorno.Campo<DatosCanales>(vista.principal, "DatosCanales").GListaCanalesTotalSplit.IndexOf("glon");
            double antes = diagrama.Channels[4].Data.GetYData()[0];
            vista.Clic(0.3);
            Assert.NotEqual(antes, cursor.ListaDatos[glon * 4]);
            Assert.Equal(new[] { cursor.ListaDatos[glon * 4] }, diagrama.Channels[4].Data.GetYData());

            string archivo = Path.Combine(Entorno.NuevaCarpeta(), "friccion.bmp");
            Entorno.ResponderArchivo(archivo);
            friccion.SaveBMP();
            using (System.Drawing.Image imagen = System.Drawing.Image.FromFile(archivo))
                Assert.Equal(diagrama.Width, imagen.Width);
            vista.principal.Close();
        }
    }
}
