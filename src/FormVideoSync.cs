using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The window that picks a log's video and aligns it with the data.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormVideoSync : Form
    {
        public FormVideoSync(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, int archivo) { }
    }
}
