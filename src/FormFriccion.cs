using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The friction circle: glat against glon of the loaded slots inside the zoom window, and the cursor point.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormFriccion : UserControl
    {
        public FormFriccion(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr) { }
        public void BorrarComp(int comp) { }
        public void CambiarCursor_Pos(double x) { }
        public void Cambiar_Zoom(double min, double max, double cursor) { }
        public void ConfigCanales_Cambio() { }
        public void Imprimite() { }
        public void SaveBMP() { }
    }
}
