/*
 * Defines the fields and disposal for a Windows Forms dialog class that is split across partial
 * files. The fields include controls for picking files into list boxes, opening, creating or
 * closing a parameter file, and tabbed test settings made of radio buttons and numeric inputs.
 * There are also two plot scopes, and a serial port with a timer, progress bars and status labels.
 * Beside the controls sit working values such as the file list, the parameter file, reference
 * coordinates, channel offsets, a mode flag and serial counters, shared by the class's methods.
 * Dispose releases the component container before handing off to the base form.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using Mitov.PlotLab;

namespace FireLog
{
	public partial class OpenProject : System.Windows.Forms.Form
	{
        ControlBlanco cb;
        /// <summary>
        /// This field has no initializer, so it stays null unless some code assigns a container,
        /// which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxArchivoHLG;
        private System.Windows.Forms.Button buttonCargarHLG;
        private System.Windows.Forms.Button buttonAbrirPAR;
        private System.Windows.Forms.GroupBox groupBoxPAR;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonCerrarPAR;
        /// <summary>
        /// With no initializer, this holds the nested enum's zero value until it is assigned.
        /// </summary>
        private OpenProject.VERSIONenum VERSIONCORRIENTE;
        private Scope scoperef;
        private System.Windows.Forms.Button buttonQuitarHLG;
        private System.Windows.Forms.ListBox listBoxHLG;
        private System.Windows.Forms.Label labelFirefile;
        private System.Windows.Forms.Button buttonCrearPAR;
        private System.Windows.Forms.NumericUpDown nudVCreible;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudmasmenos;
        private System.Windows.Forms.Button botonCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cBProxima;
        private System.Windows.Forms.Label labelPAR;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCIR;
        private System.Windows.Forms.TabPage tabACE;
        private Scope scopecir;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelFirefile2;
        private System.Windows.Forms.ListBox listBoxHLG2;
        private System.Windows.Forms.Button buttonQuitarSP;
        private System.Windows.Forms.Button buttonCargarSP;
        private System.Windows.Forms.GroupBox gbTestACE;
        private System.Windows.Forms.RadioButton rb80500;
        private System.Windows.Forms.RadioButton rb60500;
        private System.Windows.Forms.RadioButton rb0250;
        private System.Windows.Forms.RadioButton rb0402;
        private System.Windows.Forms.RadioButton rb801000;
        private System.Windows.Forms.RadioButton rb601000;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDowndistanciafinal;
        private System.Windows.Forms.NumericUpDown numericUpDownVeloInicio;
        private System.Windows.Forms.Button bCorrerTest;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudRPMfinalenmetros;
        private System.Windows.Forms.NumericUpDown nudRPMinicio;
        private System.Windows.Forms.RadioButton rbRPMDIST;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelfin;
        private System.Windows.Forms.Label labelcada;
        private System.Windows.Forms.Label labelinicio;
        private System.Windows.Forms.Label labelcanal;
        private System.Windows.Forms.TabPage tabFRE;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelFirefile3;
        private System.Windows.Forms.ListBox listBoxHLG3;
        private System.Windows.Forms.Button buttonQuitarFRE;
        private System.Windows.Forms.Button buttonCargarFRE;
        private System.Windows.Forms.ImageList imageListOpenPro;
        private System.Windows.Forms.Button bManual;
        private System.Windows.Forms.Label label8;
        private Button bbajar;
        private SerialPort serialPort1;
        private Label labelestado;
        private ProgressBar progressBarmem;
        private Label labellogs;
        private System.Windows.Forms.Timer timer1;
        private CheckBox checkBoxborrarmemoria;
        private ProgressBar progressBarbajada;
        private ComboBox comboBoxPars;
        private Button bborrar;
        private CheckBox checkBoxnoborrarmejor;
        private Button bborrart;
        private Label labeltiempos;
        private ProgressBar progressBartiempos;
        private Button bconectar;
        private Label labelversion;
        private Label label9;

        /// <summary>
        /// This list is not created here, so it stays null until a method assigns one.
        /// </summary>
        List<Firefile> listaFirefile;
        Parfile ArchivoPar;
        /// <summary>
        /// Both reference coordinates start at 0, so anything derived from them before they are set
        /// works from the point 0,0.
        /// </summary>
        double reflati = 0;
        double reflong = 0;
        /// <summary>
        /// The two channel offsets start at different values, 0 and 4, and keep them until changed.
        /// </summary>
        int OffsetCanalzoom = 0;
        int OffsetCanaltray = 4;
        /// <summary>
        /// The mode starts at NADA and stays there until a method picks another value.
        /// </summary>
        OpenProjectTIPO OPT = OpenProjectTIPO.NADA;
        string acargar;
        string acargarsafe;
        string[] archivosin;

        OpenProject.CloseHandler y;
        OpenProject.CargarHandler z;
        OpenProject.AgregarHandler aa;

        private int intentos = 10;

        /// <summary>
        /// Both port-name arrays are null until assigned.
        /// </summary>
        string[] ports;

        string[] tempports;

        public string datainput;

        public int offset;

        public int count;

        /// <summary>
        /// All three log counters start at zero.
        /// </summary>
        public int CantidadLOGS = 0;

        public int CantidadLOGSenMemoria = 0;

        public int CantidadLOGSRecibidos = 0;

        public int ini;

        public int fin;

        /// <summary>
        /// With no initializer, this is 0 until set.
        /// </summary>
        private int SerialTimeOut;

        /// <summary>
        /// Follows the standard disposal pattern. Owned components are released only when disposing
        /// is true, meaning the call came from Dispose rather than a finalizer, where other managed
        /// objects may already be gone.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// The null check lets a form that never created a container dispose without
				// throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is disposed in both paths, so its own resources are released even when
			// disposing is false.
			base.Dispose( disposing );
		}
    }
}
