using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// An XY plot of two channels, one series per loaded slot.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormProgXY : UserControl
    {
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr) { }
        public FormProgXY(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canalX, string canalY) { }
        public void Cargar_Comp(int comp) { }
        public void BorrarComp(int comp) { }
        public void CambiarCursor_Pos(double x) { }
        public void Cambiar_Zoom(double min, double max, double cursor) { }
        public void ConfigCanales_Cambio() { }
        public void RefrescarZoom() { }
        public void Imprimite() { }
        public void SaveBMP() { }
    }
}
