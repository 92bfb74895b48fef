#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using Microsoft.Win32;
using System.Timers;

#endregion

namespace FireLog
{
	public partial class ConfigADQ : System.Windows.Forms.Form
	{
		DatosADQ DatosADQ;
		bool guardado;
        bool datosok;
        string VERSION="NN";
        double KDIV = 0.68027211;
        double CUENTAAD = 0.012941176;
        string Esperando;
        int[] MemRef = new int[13];
        public event System.EventHandler ConfigADQ_NO_Cambio = null; 
        public event System.EventHandler ConfigADQ_Cambio = null;
        Parfile ArchivoPar;

		double MinLat;
		double MinLon;
        int intentos ;
        string[] ports;
        string[] tempports;
        public string datainput;
        public int offset;
        public int count;
        public int CantidadLOGS;
        public int CantidadLOGSRecibidos;
        public int ini;
        public int fin;
        int SerialTimeOut; 
        public byte[] databyte = new byte[2100000];
        public byte[] databytetemp = new byte[2100000];
        string configboot = "$SEUPL*xxxxxxxxxxxxxxx";
        public string Estado = "DESCONECTADO";

        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxRPM;
        private NumericUpDown numericUpDownRPM;
        private Label label1;
        private GroupBox groupBoxANA;
        private TextBox textBoxGAN3;
        private Label label6;
        private TextBox textBoxGAN2;
        private Label label5;
        private TextBox textBoxGAN1;
        private Label label3;
        private TextBox textBoxGAN0;
        private Label label4;
        private GroupBox groupBoxVIDEO;
        private NumericUpDown numericUpDownVeloVideo;
        private Button buttonguardar;
        private Button botonCancelar;
        private Button buttonAceptar;
        private RadioButton radioIniFix;
        private RadioButton radioIniVel;
        private RadioButton radioIniRPM;
        private GroupBox groupBoxINI;
        private NumericUpDown numericUpDownVeloInicio;
        private RadioButton radioIniciovideoVEL;
        private RadioButton radioIniciovideoMANUAL;
        private TextBox textBoxCER2;
        private Label label8;
        private TextBox textBoxCER1;
        private Label label7;
        private TextBox textBoxCER0;
        private Label label2;
        private Label label14;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private GroupBox groupBoxMASA;
        private Label label15;
        private NumericUpDown numericUpDownMasa;
        private Label label19;
        private Label label21;
        private Label label16;
        private TextBox textBoxGAN4;
        private Label label18;
        private TextBox textBoxGAN5;
        private Label label9;
        private Label label17;
        private TextBox textBoxCER5;
        private TextBox textBoxCER4;
        private TextBox textBoxCER3;
        private Label label20;
        private Label label23;
        private Label label22;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Button buttonCargarADQ;
        private PictureBox pictureBox1;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private TextBox tbpiloto;
        private Label label37;
        private TextBox tbpista;
        private Label label38;
        private Button bbconfig;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer1;
        private Label labelestado;
        private Button buttonleeconfig;
        private Label labelversion;
        private Button buttoncerovolante;
        private System.Windows.Forms.Timer timer3;
        private Button buttonsensores;
        private Button button100acel;
        private Button button360volante;
        private Button buttonceroacel;
        private Button bactualizar;
        private TabControl tabControl;
        private TabPage tabPagebasico;
        private TabPage tabPageentradas;
        private TabPage tabPagepantalla;
        private TabPage tabPagepar;
        private Button buttonAbrirPAR;
        private CheckBox checkBoxAdon;
        private GroupBox groupBoxNOMBRES;
        private TextBox textBoxCER7;
        private TextBox textBoxCER6;
        private TextBox textBoxGAN7;
        private TextBox textBoxGAN6;
        private Label labelpar;
        private ComboBox comboBoxactividadL1;
        private ComboBox comboBoxBARRA;
        private ComboBox comboBoxactividadL2;
        private ComboBox comboBoxcanalL3;
        private ComboBox comboBoxNUM;
        private ComboBox comboBoxTV;
        private ComboBox comboBoxTP;
        private PictureBox pictureBox19;
        private ComboBox comboBoxactividadL3;
        private TextBox textBoxdatoL3;
        private NumericUpDown numericUpDownmaxbarra;
        private GroupBox groupBoxPantalla;
        private GroupBox groupBoxpar;
        private TextBox textBoxdatoL1;
        private ComboBox comboBoxcanalL1;
        private TextBox textBoxdatoL2;
        private ComboBox comboBoxcanalL2;
        private Button bconectar;
        private Button buttonceroaux2;
        private Button button100aux2;
        private Button button100aux1;
        private Button buttonceroaux1;
        private Label labelaviso;
        private Label label35;
        private Label label39;
        private Label label36;
        private RadioButton radioINIBOTON;
        private GroupBox groupBoxTipoPista;
        private RadioButton radioBAuto;
        private RadioButton radioBKart;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private Panel panel1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel2;
        private Panel panel6;
        private Panel panel5;
        private Panel panel8;
        private Label label45;
        private Label label46;
        private Label label47;
        private Panel panel7;
        private Label label42;
        private Label label41;
        private Label label43;
        private Label label44;
        private Label label48;
        private Label label40;
        private Button bsetver;
        private TextBox tboxversion;
        private TabPage tabPageTREF;
        private Label labelmejor;
        private dgvcustom dgvvref;
        private DataGridViewTextBoxColumn V;

		/// <summary>
		/// Every combo box starts at index 0 so that each has a selection even before saved
		/// settings are loaded. Each one needs at least one item, or setting the index throws.
		/// </summary>
		public ConfigADQ()
		{
			InitializeComponent();
            // Mono mend: Mono's SerialPort never raises DataReceived; a worker raises it while the port is open.
            if (Type.GetType("Mono.Runtime") != null)
                new Thread(() => Escuchar(this, serialPort1, serialPort1_DataReceived)) { IsBackground = true }.Start();
            this.DatosADQ = new DatosADQ();
            ports = SerialPort.GetPortNames();
            tempports = SerialPort.GetPortNames();
            timer1.Enabled = true;
            comboBoxTP.SelectedIndex = 0;
            comboBoxTV.SelectedIndex = 0;
            comboBoxBARRA.SelectedIndex = 0;
            comboBoxNUM.SelectedIndex = 0;
            comboBoxcanalL3.SelectedIndex = 0;
            comboBoxcanalL2.SelectedIndex = 0;
            comboBoxcanalL1.SelectedIndex = 0;
            comboBoxactividadL3.SelectedIndex = 0;
            comboBoxactividadL2.SelectedIndex = 0;
            comboBoxactividadL1.SelectedIndex = 0;
		}
      
        /// <summary>Mono mend: raises recibir while the port is open and has bytes, until dueno is disposed (the open dialog uses it too).</summary>
        internal static void Escuchar(Control dueno, SerialPort puerto, SerialDataReceivedEventHandler recibir)
        {
            while (!dueno.IsDisposed)
                try
                {
                    if (puerto.IsOpen && puerto.BytesToRead > 0)
                        recibir(puerto, null);
                    else
                        Thread.Sleep(20);
                }
                catch
                {
                    Thread.Sleep(20);
                }
        }

        /// <summary>
        /// Copies the screen into DatosADQ and derives the slope and offset of the eight analog
        /// channels. Returns true only when every channel passes. Otherwise it shows one message,
        /// sets datosok to false and returns false. On failure, DatosADQ keeps whatever was already
        /// written, including the start modes and the slopes of earlier channels.
        /// </summary>
        private bool ActualizarDatosADQF6()
		{
            // Set at the start so that a failed earlier run does not leave it false after a later
            // one succeeds.
            datosok = true;
            // Inicio_ADQ holds "F", "R", "P" or the start speed as number text. ActualizarPantalla
            // reads any other value as a number, so a new mode code must not be numeric. If
            // several radios were checked, the last matching branch would win.
            if (radioIniFix.Checked)
			{
                DatosADQ.Inicio_ADQ = "F";
			}
			if (radioIniRPM.Checked)
			{
                DatosADQ.Inicio_ADQ = "R";
			}
            if (radioINIBOTON.Checked)
            {
                DatosADQ.Inicio_ADQ = "P";
            }
			if (radioIniVel.Checked)
			{
                DatosADQ.Inicio_ADQ = numericUpDownVeloInicio.Value.ToString();
			}
			// The speed is stored first and then replaced by "M" in manual mode. This lets
			// ActualizarPantalla tell the two apart by that one letter.
			DatosADQ.Inicio_Video = numericUpDownVeloVideo.Value.ToString();
			if (radioIniciovideoMANUAL.Checked)
			{
				DatosADQ.Inicio_Video = "M";
			}
			// The decimal value is cast to int, so any fraction is dropped.
			DatosADQ.PulsosPorVuelta = (int)numericUpDownRPM.Value;
			DatosADQ.Masa = (int)numericUpDownMasa.Value;
            // A blank full-scale box is filled with "5" and a blank zero box with "0". The box
            // itself is written, so the user sees the value that was used.
            if (textBoxGAN0.Text == "")
            {
                textBoxGAN0.Text="5";
            }
            if (textBoxGAN1.Text == "")
            {
                textBoxGAN1.Text = "5";
            }
            if (textBoxGAN2.Text == "")
            {
                textBoxGAN2.Text = "5";
            }
            if (textBoxGAN3.Text == "")
            {
                textBoxGAN3.Text = "5";
            }
            if (textBoxGAN4.Text == "")
            {
                textBoxGAN4.Text = "5";
            }
            if (textBoxGAN5.Text == "")
            {
                textBoxGAN5.Text = "5";
            }
            if (textBoxGAN6.Text == "")
            {
                textBoxGAN6.Text = "5";
            }
            if (textBoxGAN7.Text == "")
            {
                textBoxGAN7.Text = "5";
            }
            if (textBoxCER0.Text == "")
            {
                textBoxCER0.Text = "0";
            }
            if (textBoxCER1.Text == "")
            {
                textBoxCER1.Text = "0";
            }
            if (textBoxCER2.Text == "")
            {
                textBoxCER2.Text = "0";
            }
            if (textBoxCER3.Text == "")
            {
                textBoxCER3.Text = "0";
            }
            if (textBoxCER4.Text == "")
            {
                textBoxCER4.Text = "0";
            }
            if (textBoxCER5.Text == "")
            {
                textBoxCER5.Text = "0";
            }
            if (textBoxCER6.Text == "")
            {
                textBoxCER6.Text = "0";
            }
            if (textBoxCER7.Text == "")
            {
                textBoxCER7.Text = "0";
            }
            // These checks compare the text only, so they catch identical entries such as "2" and
            // "2". Equal values written differently, such as "2" and "2.0", pass here. They give a
            // zero span and an infinite slope, which the checks after the calculation reject.
            if (textBoxCER0.Text == textBoxGAN0.Text)
            {
                MessageBox.Show("Error en el cálculo de VOLANTE. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER1.Text ==textBoxGAN1.Text)
            {
                MessageBox.Show("Error en el cálculo de FRENO. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER2.Text == textBoxGAN2.Text)
            {
                MessageBox.Show("Error en el cálculo de ACELERADOR. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER3.Text == textBoxGAN3.Text)
            {
                MessageBox.Show("Error en el cálculo de LAMBDA. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER4.Text == textBoxGAN4.Text)
            {
                MessageBox.Show("Error en el cálculo de TEMP1. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER5.Text == textBoxGAN5.Text)
            {
                MessageBox.Show("Error en el cálculo de TEMP2. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER6.Text == textBoxGAN6.Text)
            {
                MessageBox.Show("Error en el cálculo de AUX1. Revise los valores");
                datosok = false;
                return false;
            }
            if (textBoxCER7.Text == textBoxGAN7.Text)
            {
                MessageBox.Show("Error en el cálculo de AUX2. Revise los valores");
                datosok = false;
                return false;
            }
            // Text that is not a number, such as "1.2.3" or "-", gets the same message as a
            // wrong span.
            try
            {
                // Each slope maps the span between the zero and full-scale entries onto the channel's
                // range: 360 for VOLANTE, 100 for ACELERADOR, 1 for the others. Example: zero 1, full
                // 4 gives 3 * 0.68027211 / 0.012941176 ≈ 157.70, so m0 ≈ 360 / 157.70 ≈ 2.283.
                DatosADQ.m0 = 360.0 / ((Convert.ToDouble(textBoxGAN0.Text) * KDIV - Convert.ToDouble(textBoxCER0.Text) * KDIV) / CUENTAAD);
                // The offset makes the zero entry read as 0. Continuing the example: 1 * 0.68027211 /
                // 0.012941176 ≈ 52.567, so b0 ≈ -52.567 * 2.283 ≈ -120, and the zero reading gives 0
                // degrees.
                DatosADQ.b0 = -(Convert.ToDouble(textBoxCER0.Text) * KDIV / CUENTAAD) * DatosADQ.m0;
				DatosADQ.m1 = 1 / ((Convert.ToDouble(textBoxGAN1.Text) * KDIV - Convert.ToDouble(textBoxCER1.Text) * KDIV) / CUENTAAD);
                // For FRENO and for TEMP1, TEMP2, AUX1 and AUX2, the offset is the absolute value of
                // the zero term times the slope, with no minus sign. VOLANTE, ACELERADOR and LAMBDA
                // negate it instead.
                DatosADQ.b1 = System.Math.Abs(Convert.ToDouble(textBoxCER1.Text) * KDIV / CUENTAAD) * DatosADQ.m1;
				DatosADQ.m2 = 100.0 / ((Convert.ToDouble(textBoxGAN2.Text) * KDIV - Convert.ToDouble(textBoxCER2.Text) * KDIV) / CUENTAAD);
                DatosADQ.b2 = -(Convert.ToDouble(textBoxCER2.Text) * KDIV / CUENTAAD) * DatosADQ.m2;
				DatosADQ.m3 = 1 / ((Convert.ToDouble(textBoxGAN3.Text) * KDIV - Convert.ToDouble(textBoxCER3.Text) * KDIV) / CUENTAAD);
                DatosADQ.b3 = -(Convert.ToDouble(textBoxCER3.Text) * KDIV / CUENTAAD) * DatosADQ.m3;
				DatosADQ.m4 = 1 / ((Convert.ToDouble(textBoxGAN4.Text) * KDIV - Convert.ToDouble(textBoxCER4.Text) * KDIV) / CUENTAAD);
                DatosADQ.b4 = System.Math.Abs(Convert.ToDouble(textBoxCER4.Text) * KDIV / CUENTAAD) * DatosADQ.m4;
				DatosADQ.m5 = 1 / ((Convert.ToDouble(textBoxGAN5.Text) * KDIV - Convert.ToDouble(textBoxCER5.Text) * KDIV) / CUENTAAD);
                DatosADQ.b5 = System.Math.Abs(Convert.ToDouble(textBoxCER5.Text) * KDIV / CUENTAAD) * DatosADQ.m5;
				DatosADQ.m6 = 1 / ((Convert.ToDouble(textBoxGAN6.Text) * KDIV - Convert.ToDouble(textBoxCER6.Text) * KDIV) / CUENTAAD);
                DatosADQ.b6 = System.Math.Abs(Convert.ToDouble(textBoxCER6.Text) * KDIV / CUENTAAD) * DatosADQ.m6;
				DatosADQ.m7 = 1 / ((Convert.ToDouble(textBoxGAN7.Text) * KDIV - Convert.ToDouble(textBoxCER7.Text) * KDIV) / CUENTAAD);
                DatosADQ.b7 = System.Math.Abs(Convert.ToDouble(textBoxCER7.Text) * KDIV / CUENTAAD) * DatosADQ.m7;
            }
            catch (FormatException)
            {
                MessageBox.Show("Error en el cálculo. Revise los valores");
                datosok = false;
                return false;
            }
            // A zero span gives an infinite slope and an infinite offset, so this rejects it. The
            // first failing channel shows its message and stops, and later channels are not
            // checked.
            if (Double.IsInfinity(DatosADQ.m0) || Double.IsNegativeInfinity(DatosADQ.m0) || DatosADQ.m0 == Double.NaN || Double.IsInfinity(DatosADQ.b0) || Double.IsNegativeInfinity(DatosADQ.b0) || DatosADQ.b0 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de VOLANTE. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m1) || Double.IsNegativeInfinity(DatosADQ.m1) || DatosADQ.m1 == Double.NaN || Double.IsInfinity(DatosADQ.b1) || Double.IsNegativeInfinity(DatosADQ.b1) || DatosADQ.b1 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de FRENO. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m2) || Double.IsNegativeInfinity(DatosADQ.m2) || DatosADQ.m2 == Double.NaN || Double.IsInfinity(DatosADQ.b2) || Double.IsNegativeInfinity(DatosADQ.b2) || DatosADQ.b2 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de ACELERADOR. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m3) || Double.IsNegativeInfinity(DatosADQ.m3) || DatosADQ.m3 == Double.NaN || Double.IsInfinity(DatosADQ.b3) || Double.IsNegativeInfinity(DatosADQ.b3) || DatosADQ.b3 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de LAMBDA. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m4) || Double.IsNegativeInfinity(DatosADQ.m4) || DatosADQ.m4 == Double.NaN || Double.IsInfinity(DatosADQ.b4) || Double.IsNegativeInfinity(DatosADQ.b4) || DatosADQ.b4 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de TEMP1. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m5) || Double.IsNegativeInfinity(DatosADQ.m5) || DatosADQ.m5 == Double.NaN || Double.IsInfinity(DatosADQ.b5) || Double.IsNegativeInfinity(DatosADQ.b5) || DatosADQ.b5 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de TEMP2. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m6) || Double.IsNegativeInfinity(DatosADQ.m6) || DatosADQ.m6 == Double.NaN || Double.IsInfinity(DatosADQ.b6) || Double.IsNegativeInfinity(DatosADQ.b6) || DatosADQ.b6 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de AUX1. Revise los valores");
                datosok = false;
                return false;
            }
            if (Double.IsInfinity(DatosADQ.m7) || Double.IsNegativeInfinity(DatosADQ.m7) || DatosADQ.m7 == Double.NaN || Double.IsInfinity(DatosADQ.b7) || Double.IsNegativeInfinity(DatosADQ.b7) || DatosADQ.b7 == Double.NaN)
            {
                MessageBox.Show("Error en el cálculo de AUX2. Revise los valores");
                datosok = false;
                return false;
            }
            return true;
		}
        /// <summary>
        /// Puts a loaded DatosADQ back onto the screen. The calibration boxes are refilled from the
        /// saved texts tb0..tb7 and tm0..tm7, not from the slopes and offsets, so the user sees the
        /// values they entered.
        /// </summary>
        private void ActualizarPantalla()
		{
            switch (DatosADQ.Inicio_ADQ)
			{
			case "F":
				radioIniFix.Checked = true;
                numericUpDownVeloInicio.Enabled = false;
				break;
			case "R":
				radioIniRPM.Checked = true;
                numericUpDownVeloInicio.Enabled = false;
				break;
            case "P":
                radioINIBOTON.Checked = true;
                numericUpDownVeloInicio.Enabled = false;
                break;
			// Any value other than "F", "R" or "P" is treated as a start speed. Non-numeric text
			// throws on conversion. A value outside the control's Minimum and Maximum throws when
			// assigned to Value.
			default:
				numericUpDownVeloInicio.Value = Convert.ToDecimal(DatosADQ.Inicio_ADQ);
                numericUpDownVeloInicio.Enabled = true ;
				radioIniVel.Checked = true;
				break;
			}
			numericUpDownRPM.Value = DatosADQ.PulsosPorVuelta;
			string Inicio_Video = DatosADQ.Inicio_Video;
			// A null Inicio_Video goes to the else branch, where Convert.ToDecimal turns null into
			// 0.
			if (Inicio_Video != null && Inicio_Video == "M")
			{
				radioIniciovideoMANUAL.Checked = true;
				numericUpDownVeloVideo.Enabled = false;
			}
			else
			{
				// Value must lie within the control's range, or NumericUpDown throws
				// ArgumentOutOfRangeException.
				numericUpDownVeloVideo.Value = Convert.ToDecimal(DatosADQ.Inicio_Video);
				radioIniciovideoVEL.Checked = true;
			}
			numericUpDownMasa.Value = Convert.ToDecimal(DatosADQ.Masa);
            checkBoxAdon.Checked=DatosADQ.adon;
            textBoxCER0.Text = DatosADQ.tb0;
            textBoxCER1.Text = DatosADQ.tb1;
            textBoxCER2.Text = DatosADQ.tb2;
            textBoxCER3.Text = DatosADQ.tb3;
            textBoxCER4.Text = DatosADQ.tb4;
            textBoxCER5.Text = DatosADQ.tb5;
            textBoxCER6.Text = DatosADQ.tb6;
            textBoxCER7.Text = DatosADQ.tb7;
            textBoxGAN0.Text = DatosADQ.tm0;
            textBoxGAN1.Text = DatosADQ.tm1;
            textBoxGAN2.Text = DatosADQ.tm2;
            textBoxGAN3.Text = DatosADQ.tm3;
            textBoxGAN4.Text = DatosADQ.tm4;
            textBoxGAN5.Text = DatosADQ.tm5;
            textBoxGAN6.Text = DatosADQ.tm6;
            textBoxGAN7.Text = DatosADQ.tm7;
            // Each saved index must be within the combo's item count, or setting SelectedIndex
            // throws.
            comboBoxcanalL3.SelectedIndex = (int)Convert.ToInt16(DatosADQ.canalL3);
            comboBoxcanalL2.SelectedIndex = (int)Convert.ToInt16(DatosADQ.canalL2);
            comboBoxcanalL1.SelectedIndex = (int)Convert.ToInt16(DatosADQ.canalL1);
            comboBoxactividadL3.SelectedIndex = (int)Convert.ToInt16(DatosADQ.actividadL3);
            comboBoxactividadL2.SelectedIndex = (int)Convert.ToInt16(DatosADQ.actividadL2);
            comboBoxactividadL1.SelectedIndex = (int)Convert.ToInt16(DatosADQ.actividadL1);
            textBoxdatoL3.Text=DatosADQ.datoL3;
            textBoxdatoL2.Text=DatosADQ.datoL2;
            textBoxdatoL1.Text=DatosADQ.datoL1;
            comboBoxTP.SelectedIndex = (int)Convert.ToInt16(DatosADQ.tiempoarriba);
            comboBoxTV.SelectedIndex = (int)Convert.ToInt16(DatosADQ.tiempoabajo);
            comboBoxNUM.SelectedIndex = (int)Convert.ToInt16(DatosADQ.canalnumero);
            comboBoxBARRA.SelectedIndex = (int)Convert.ToInt16(DatosADQ.canalbarra)  ;
            numericUpDownmaxbarra.Value= (decimal)DatosADQ.maxbarra;
            // tipopista true selects Auto and false selects Kart.
            if (DatosADQ.tipopista)
            {
                radioBAuto.Checked = true;
            }
            else
            {
                radioBKart.Checked = true;
            }            
		}
	}
}
