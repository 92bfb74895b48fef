/*
 * Stores eighteen channel-name strings, six slots (UP, MI and DO rows, each with IZQ and DER
 * sides) for each of three sets numbered 1 to 3, plus an integer SetCorriente. The class has no
 * logic beyond two constructors, one filling defaults and one taking every value.
 */
namespace FireLog
{
    public class ConfigGraficoSettings
    {
        public string canalUPIZQ1;
        public string canalUPDER1;
        public string canalMIIZQ1;
        public string canalMIDER1;
        public string canalDOIZQ1;
        public string canalDODER1;
        public string canalUPIZQ2;
        public string canalUPDER2;
        public string canalMIIZQ2;
        public string canalMIDER2;
        public string canalDOIZQ2;
        public string canalDODER2;
        public string canalUPIZQ3;
        public string canalUPDER3;
        public string canalMIIZQ3;
        public string canalMIDER3;
        public string canalDOIZQ3;
        public string canalDODER3;
        /// <summary>
        /// Both the initializer and the default constructor set this to 1; the second constructor
        /// stores whatever set it is given, with no range check against the three sets.
        /// </summary>
        public int SetCorriente=1;

        
      /// <summary>
      /// Gives all three sets the same six names in the same slots, so set 1, 2 and 3 start out
      /// identical.
      /// </summary>
      public   ConfigGraficoSettings()
        {
            canalUPIZQ1 = "velo";
            canalUPDER1 = "glat";
            canalMIIZQ1 = "rpm";
            canalMIDER1 = "radi";
            canalDOIZQ1 = "glon";
            canalDODER1 = "gcom";
            canalUPIZQ2 = "velo";
            canalUPDER2 = "glat";
            canalMIIZQ2 = "rpm";
            canalMIDER2 = "radi";
            canalDOIZQ2 = "glon";
            canalDODER2 = "gcom";
            canalUPIZQ3 = "velo";
            canalUPDER3 = "glat";
            canalMIIZQ3 = "rpm";
            canalMIDER3 = "radi";
            canalDOIZQ3 = "glon";
            canalDODER3 = "gcom";
            SetCorriente = 1;
        }


        /// <summary>
        /// Parameters come in set order, and within each set in slot order UPIZQ, UPDER, MIIZQ,
        /// MIDER, DOIZQ, DODER. For example, the third argument (mi1) fills canalMIIZQ1. Values are
        /// stored exactly as passed, nulls included.
        /// </summary>
        public ConfigGraficoSettings(string ui1,
string ud1,
string mi1,
string md1,
string di1,
string dd1,
string ui2,
string ud2,
string mi2,
string md2,
string di2,
string dd2,
string ui3,
string ud3,
string mi3,
string md3,
string di3,
string dd3,int set)
        {
            canalUPIZQ1 = ui1;
            canalUPDER1 = ud1;
            canalMIIZQ1 = mi1;
            canalMIDER1 = md1;
            canalDOIZQ1 = di1;
            canalDODER1 = dd1;
            canalUPIZQ2 = ui2;
            canalUPDER2 = ud2;
            canalMIIZQ2 = mi2;
            canalMIDER2 = md2;
            canalDOIZQ2 = di2;
            canalDODER2 = dd2;
            canalUPIZQ3 = ui3;
            canalUPDER3 = ud3;
            canalMIIZQ3 = mi3;
            canalMIDER3 = md3;
            canalDOIZQ3 = di3;
            canalDODER3 = dd3;
            SetCorriente = set;
        }
    }
}
