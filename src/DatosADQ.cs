/*
 * Holds the acquisition state as public mutable fields with no validation: two integers, eight
 * numeric m/b pairs, eight string tm/tb counterparts, flags and channel settings, many of them
 * numbers kept as text. The constructor sets starting values and ResetDatosADQ assigns the same
 * values again. This lets an existing instance return to its initial state without replacing
 * references to it. Every holder of the instance sees each change directly.
 */
namespace FireLog {
    /// <summary>
    /// Contiene las variables y parámetros que caracterizan el estado actual
    /// de la adquisición
    /// </summary>
    public class DatosADQ {
        public string Inicio_ADQ;
        public string Inicio_Video;
        public int PulsosPorVuelta;
        public int Masa;
        /// <summary>
        /// m0–m7 and b0–b7 form eight double pairs indexed 0 to 7. Both the constructor and
        /// ResetDatosADQ set every m to 1 and every b to 0.
        /// </summary>
        public double m0;
        public double m1;
        public double m2;
        public double m3;
        public double m4;
        public double m5;
        public double m6;
        public double m7;
        public double b0;
        public double b1;
        public double b2;
        public double b3;
        public double b4;
        public double b5;
        public double b6;
        public double b7;
        /// <summary>
        /// tm0–tm7 and tb0–tb7 are strings kept apart from the doubles above. They start at "5" and
        /// "0", so they don't mirror m and b by default. Any numeric use of them requires parsing.
        /// </summary>
        public string tm0;
        public string tm1;
        public string tm2;
        public string tm3;
        public string tm4;
        public string tm5;
        public string tm6;
        public string tm7;
        public string tb0;
        public string tb1;
        public string tb2;
        public string tb3;
        public string tb4;
        public string tb5;
        public string tb6;
        public string tb7;
        public bool adon;
        public string referencias;
        public bool tipopista;
        public string tiempoarriba;
        public string tiempoabajo;
        /// <summary>
        /// The channel and activity strings below, canalbarra included, start at "-1". The datoL
        /// strings start at "0".
        /// </summary>
        public string canalnumero;
        public string canalbarra;
        public int maxbarra;
        public string canalL3;
        public string actividadL3;
        public string datoL3;
        public string canalL2;
        public string actividadL2;
        public string datoL2;
        public string canalL1;
        public string actividadL1;
        public string datoL1;
        /// <summary>
        /// Masa is never assigned here. As an int field it still holds 0, the same value
        /// ResetDatosADQ sets explicitly, so both paths produce identical state. A new field has to
        /// be initialised in both places to keep them in step.
        /// </summary>
        public DatosADQ( ) {
            Inicio_ADQ = "F";
            Inicio_Video = "40";
            PulsosPorVuelta = 0;
            m0 = 1;
            m1 = 1;
            m2 = 1;
            m3 = 1;
            m4 = 1;
            m5 = 1;
            m6 = 1;
            m7 = 1;
            b0 = 0;
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            b6 = 0;
            b7 = 0;
            tm0 = "5";
            tm1 = "5";
            tm2 = "5";
            tm3 = "5";
            tm4 = "5";
            tm5 = "5";
            tm6 = "5";
            tm7 = "5";
            tb0 = "0";
            tb1 = "0";
            tb2 = "0";
            tb3 = "0";
            tb4 = "0";
            tb5 = "0";
            tb6 = "0";
            tb7 = "0";
            adon = false;
            referencias = "";
            tipopista = true; /* true es el sentido antihorario y false es el sentido horario*/
            tiempoarriba = "-1";
            tiempoabajo = "-1";
            maxbarra = 30000;
            canalbarra = "-1";
            canalnumero = "-1";
            canalL3 = "-1";
            actividadL3 = "-1";
            datoL3 = "0";
            canalL2 = "-1";
            actividadL2 = "-1";
            datoL2 = "0";
            canalL1 = "-1";
            actividadL1 = "-1";
            datoL1 = "0";
        }
        /// <summary>
        /// Reassigns every field in place, including Masa and an empty referencias. Nothing here
        /// locks, so a reader on another thread during the call can see a mix of old and reset
        /// values.
        /// </summary>
        public void ResetDatosADQ( ) {
            Inicio_ADQ = "F";
            Inicio_Video = "40";
            PulsosPorVuelta = 0;
            Masa = 0;
            m0 = 1;
            m1 = 1;
            m2 = 1;
            m3 = 1;
            m4 = 1;
            m5 = 1;
            m6 = 1;
            m7 = 1;
            b0 = 0;
            b1 = 0;
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            b6 = 0;
            b7 = 0;
            tm0 = "5";
            tm1 = "5";
            tm2 = "5";
            tm3 = "5";
            tm4 = "5";
            tm5 = "5";
            tm6 = "5";
            tm7 = "5";
            tb0 = "0";
            tb1 = "0";
            tb2 = "0";
            tb3 = "0";
            tb4 = "0";
            tb5 = "0";
            tb6 = "0";
            tb7 = "0";
            adon = false;
            referencias = "";
            tipopista = true; /* true es el sentido antihorario y false es el sentido horario*/
            tiempoarriba = "-1";
            tiempoabajo = "-1";
            maxbarra = 30000;
            canalbarra = "-1";
            canalnumero = "-1";
            canalL3 = "-1";
            actividadL3 = "-1";
            datoL3 = "0";
            canalL2 = "-1";
            actividadL2 = "-1";
            datoL2 = "0";
            canalL1 = "-1";
            actividadL1 = "-1";
            datoL1 = "0";
        }
    }
}
