using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The track map beside the tabs: long against lati of each loaded slot, the cursor, the zoomed section and the sections of the .par.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormCircuito : UserControl
    {
        public FormCircuito(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr) { }
        public void Cargar_Comp(int comp) { }
        public void BorrarComp(int comp) { }
        public void CambiarCursor_Pos(double x) { }
        public void Cambiar_Zoom(double min, double max) { }
        public void ConfigCanales_Cambio() { }
    }
}
