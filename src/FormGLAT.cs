using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The lateral-g map: where along the track each slot corners.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormGLAT : UserControl
    {
        public FormGLAT(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr) { }
        public void Cargar_Comp(int comp) { }
        public void BorrarComp(int comp) { }
        public void Cambiar_Zoom(double min, double max) { }
        public void ConfigCanales_Cambio() { }
        public void Imprimite() { }
        public void SaveBMP() { }
    }
}
