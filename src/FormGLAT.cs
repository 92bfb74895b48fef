using System.Collections.Generic;

namespace FireLog
{
    /// <summary>
    /// The lateral-g map: where along the track each slot corners. At each sample with glat other
    /// than 0 a bar stands out of the path: to its left for glat above 0, to its right for glat
    /// below 0 (the side the car is accelerated to, the lateral axis pointing left). Its settings,
    /// in [Constantes]:
    /// BarraRadi (default 50): the bar's length in metres per g (the radi channel is not drawn);
    /// BarraAncho (default 100): the bar's thickness in percent of glat's Trazo (Configurar canales);
    /// DeltaMinGLAT, DeltaMaxGLAT (defaults 50, 50): the glat drawn, from -DeltaMinGLAT/10 to
    /// +DeltaMaxGLAT/10 g (-5 to +5 g; a spike beyond gets no bar). The drawing is MapaBarras'.
    /// </summary>
    public class FormGLAT : MapaBarras
    {
        public FormGLAT(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
            : base(ListaCompsr, DatosCanalesr, "glat", "Reporte Mapa GLAT", ClaseINI.BarraRadi, ClaseINI.DeltaMinGLAT, ClaseINI.DeltaMaxGLAT)
        {
        }

        protected override bool Barra(double g, double largo, out double desde, out double hasta)
        {
            desde = 0;
            hasta = g > 0 ? largo : -largo;
            return g != 0;
        }
    }
}
