using System.Collections.Generic;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// Throttle against braking per lap of the selected log.
    /// Until its own issue, only the constructors and members that Principal calls are here.
    /// </summary>
    public class FormAcelvsFrenado : UserControl
    {
        public FormAcelvsFrenado(ref List<Firefile> ListaFireFiler) { }
        public void FormAcelvsFrenadoCambio(int archivo) { }
        public void Imprimite() { }
    }
}
