using System.Collections.Generic;

namespace FireLog
{
    /// <summary>
    /// The braking map: where along the track each slot brakes. At each sample with glon below 0 a
    /// bar crosses the path, centred on it. Its settings, in [Constantes]:
    /// BarraGLon (default 50): the bar's length in metres per g of braking;
    /// BarraAncho (default 100): the bar's thickness in percent of glon's Trazo (Configurar canales);
    /// DeltaMinFrenado, DeltaMaxFrenado (defaults 50, 50): the glon drawn, from -DeltaMinFrenado/10
    /// to +DeltaMaxFrenado/10 g (-5 to +5 g; a spike beyond gets no bar; a DeltaMaxFrenado of -1
    /// leaves out braking softer than 0.1 g). The drawing is MapaBarras'.
    /// </summary>
    public class FormFrenado : MapaBarras
    {
        public FormFrenado(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)
            : base(ListaCompsr, DatosCanalesr, "glon", "Reporte Mapa de frenado", ClaseINI.BarraGLon, ClaseINI.DeltaMinFrenado, ClaseINI.DeltaMaxFrenado)
        {
        }

        protected override bool Barra(double g, double largo, out double desde, out double hasta)
        {
            desde = -largo / 2;
            hasta = largo / 2;
            return g < 0;
        }
    }
}
