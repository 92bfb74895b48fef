using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The track coloured by a channel's value.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormMapa : UserControl
    {
        public FormMapa(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr) { }
        public FormMapa(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr, string canal, bool fijo) { }
        public void Cargar_Comp(int comp) { }
        public void BorrarComp(int comp) { }
        public void Cambiar_Zoom(double min, double max) { }
        public void ConfigCanales_Cambio() { }
        public void Imprimite() { }
        public void SaveBMP() { }
    }
}
