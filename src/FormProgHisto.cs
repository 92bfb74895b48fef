using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// A histogram of one channel per loaded slot.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormProgHisto : UserControl
    {
        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr) { }
        public FormProgHisto(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, string canal, bool fijo) { }
        public void Cargar_Comp(int comp) { }
        public void BorrarComp(int comp) { }
        public void ConfigCanales_Cambio() { }
        public void Imprimite() { }
        public void SaveBMP() { }
    }
}
