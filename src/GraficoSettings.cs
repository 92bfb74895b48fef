/*
 * Carries six channel-name strings for a chart layout and an integer SetCorriente. The
 * parameterless constructor assigns fixed default channel names, and the other two copy their six
 * arguments into the fields in declaration order.
 */
namespace FireLog
{
    public class GraficoSettings
    {
        public string canalUPIZQ;
        public string canalUPDER;
        public string canalMIIZQ;
        public string canalMIDER;
        public string canalDOIZQ;
        public string canalDODER;

        public int SetCorriente = 1;

        public GraficoSettings()
        {
            canalUPIZQ = "velo";
            canalUPDER = "glat";
            canalMIIZQ = "rpm";
            canalMIDER = "radi";
            canalDOIZQ = "glon";
            canalDODER = "gcom";

            SetCorriente = 1;

        }

        /// <summary>
        /// Leaves SetCorriente at its field initializer value of 1, the same value the
        /// parameterless constructor sets.
        /// </summary>
        public GraficoSettings(string ui, string ud, string mi, string md, string di, string dd)
        {
            canalUPIZQ = ui;
            canalUPDER = ud;
            canalMIIZQ = mi;
            canalMIDER = md;
            canalDOIZQ = di;
            canalDODER = dd;
        }

        public GraficoSettings(string ui, string ud, string mi, string md, string di, string dd, int set)
        {
            canalUPIZQ = ui;
            canalUPDER = ud;
            canalMIIZQ = mi;
            canalMIDER = md;
            canalDOIZQ = di;
            canalDODER = dd;

            SetCorriente = set;

        }


    }

}
