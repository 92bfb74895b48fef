/*
 * Main window of a data-log viewer. It builds chart, lap-time, circuit, map, histogram, XY and
 * video views over one shared set of loaded files and keeps them in step. At load it opens a
 * project dialog, and the form stays disabled until that dialog reports a load. Its Cargar event
 * leads to CargarGraficos, which builds the channel list, four comparison slots (0 is the
 * reference, 1 to 3 are comparisons) and every view. All views share the same file list, slot
 * list, cursor data and channel data. Chart, lap-table and file-list events fan out through
 * handlers that call each view, null-checking those created only on their tab's first visit, while
 * a periodic timer drives cursor playback and menu handlers print, export or open help.
 */
using System;
using System.ComponentModel;

namespace FireLog
{
	public class Principal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the tab image list, because ilTab1 is created with this container, so Dispose
		/// releases it along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		/// <summary>
		/// Chart view, built in CargarGraficos and rebuilt for ACE files in AgregarGraficos.
		/// Cursor, zoom, comparison and set-graph events start here and are spread to the other
		/// views. Playback also advances the cursor through it.
		/// </summary>
		private FormGrafico ControlGrafico;
		private FormCircuito ControlCircuito;
		private FormFriccion ControlFriccion;
		private FormFrenado ControlFrenado;
		private FormGLAT ControlGLAT;
		/// <summary>
		/// Lap-time table on its own tab. Its TiemposChanged event goes to OnTiemposChanged, like
		/// the one raised by TiemposV.
		/// </summary>
		private Tiempos Tiempos;
		/// <summary>
		/// Second lap-time view, placed beside the file list on the files tab. It is refreshed
		/// whenever the left tab control changes page.
		/// </summary>
		private TiemposTV TiemposV;
		/// <summary>
		/// Cross lap-time view. AgregarGraficos calls Recalcular on it, and PonerEstilo is called
		/// when its tab is opened.
		/// </summary>
		private TiemposCruzados TiemposCruzados;
		private System.Windows.Forms.TabControl tabControlGraficos;
		private System.Windows.Forms.TabPage tabPage1Grafico;
		private System.Windows.Forms.TabPage tabPage2Tiempos;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage1Canales;
		private System.Windows.Forms.TabPage tabpage2Archivo;
		private System.Windows.Forms.TabPage tabPage1Friccion;
		private System.Windows.Forms.TabPage tabPageAcelvsFrenado;
		private System.Windows.Forms.TabPage tabPageMapadeFrenado;
		private System.Windows.Forms.TabPage tabPageEfectosAereosR;
		private FormAcelvsFrenado ControlAcelvsFrenado;
		/// <summary>
		/// Cursor data shared by reference with the channel grid and every view. It is created in
		/// CargarGraficos after the channel data and the comparison slots.
		/// </summary>
		private DatosCursor DatosCursor;
		/// <summary>
		/// Channel grid on the channels tab. Many handlers call OcultarComps and
		/// RefrescarGraficados on it, and its Resalta event reaches the chart only while playback
		/// is stopped.
		/// </summary>
		private ControlDatosCursor CD;
		/// <summary>
		/// Comma-separated channel names built once in CargarGraficos from file 0's columns plus
		/// fixed extras. The string then seeds DatosCanales.
		/// </summary>
		private string ListaCanales;
		/// <summary>
		/// File list on the files tab. Its selection event and its command event (add files or
		/// video sync) are handled by this form.
		/// </summary>
		private ControlArchivos CA;
		/// <summary>
		/// Index of the file last picked in the file list. Lap tables, the
		/// acceleration-versus-braking view and the "remove all" menu reuse it.
		/// </summary>
		private int CurrenArchivoSeleccionado;
		/// <summary>
		/// Index of the selected view tab, written by tabControl1_Selected.
		/// </summary>
		private int CurrenTabSelected;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem graficoToolStripMenuItem;
		/// <summary>
		/// Project data created in Principal_Load before the first dialog, then passed by ref to
		/// every dialog and view that needs it.
		/// </summary>
		private Parfile ArchivoPAR;
		/// <summary>
		/// General XY view, created on the first visit to its tab, so every call on it elsewhere
		/// checks for null.
		/// </summary>
		private FormProgXY ControlXY;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.TabPage tabPageMapaGlat;
		private System.Windows.Forms.TabPage tabPageProgXY;
		private System.Windows.Forms.TabPage tabPageMapa;
		private System.Windows.Forms.TabPage tabPageProgHisto;
		private System.Windows.Forms.ToolStripMenuItem ConfigGraficotoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ConfigCanalestoolStripMenuItem2;
		/// <summary>
		/// First of the four MULTI tab views. All four are created together the first time that tab
		/// is opened, and ControlXYMULTI1 alone decides whether they exist.
		/// </summary>
		private FormProgXY ControlXYMULTI1;
		private FormMapa ControlMapaMULTI1;
		private FormProgHisto ControlHistoMULTI1;
		private FormProgHisto ControlHistoMULTI2;
		private FormProgXY ControlAereoLON;
		private FormProgXY ControlAereoLAT;
		private FormProgXY ControlTrayectorias;
		private FormProgXY ControlRPMVELO;
		/// <summary>
		/// General map view, created on the first visit to its tab and set back to null for ACE
		/// reloads so it is built again.
		/// </summary>
		private FormMapa ControlMapa;
		/// <summary>
		/// RPM map view. It is created eagerly in CargarGraficos and also lazily in
		/// tabControl1_Click if it is null, for example after AgregarGraficos disposed it.
		/// </summary>
		private FormMapa ControlMapaRPM;
		private FormProgHisto ControlHisto;
		private FormProgHisto ControlHistoRPM;
		private System.Windows.Forms.ToolStripMenuItem ArchivotoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem AgragarQuitartoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ComparacionestoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitartodastoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC1toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC2toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem QuitarC3toolStripMenuItem2;
		/// <summary>
		/// Channel definitions built from ListaCanales and passed by ref to the slots, cursor data,
		/// views, export code and configuration dialogs.
		/// </summary>
		private DatosCanales DatosCanales;
		private System.Windows.Forms.ToolStripMenuItem configurarToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem crearToolStripMenuItem;
		/// <summary>
		/// Channel creation dialog. Its two events both re-enable the form, and only a real change
		/// reloads the chart.
		/// </summary>
		private FormCrearCanal FC;
		/// <summary>
		/// File type reported by the project dialog. "ACE" makes AgregarGraficos rebuild views, and
		/// "FRE" makes CargarGraficos disable adding, the second CSV export and video, and switch
		/// the chart to a time axis.
		/// </summary>
		private string tipodearchivo;
		private FormInfo FI;
		private System.Windows.Forms.ToolStripMenuItem configADQToolStripMenuItem;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList ilTab1;
		private System.Windows.Forms.TabPage tabPageEfectosAereosC;
		private System.Windows.Forms.Button bstop;
		private System.Windows.Forms.Button bplay;
		private System.Windows.Forms.TabPage tabPageTiemposCruzados;
		private System.Windows.Forms.Button bpause;
		private System.Windows.Forms.Button bplay4x;
		private System.Windows.Forms.Button bplay2x;
		private System.Windows.Forms.Button badelante;
		private System.Windows.Forms.Button batras;
		/// <summary>
		/// Playback timer, configured in Principal_Load. Each tick moves the chart cursor by
		/// avancecursor, and playback stops when the chart refuses the step.
		/// </summary>
		private Timer MMTImerPlay = new Timer();
		/// <summary>
		/// Play means timer-driven playback with selectable speed. Video is set while a video
		/// window is open.
		/// </summary>
		private enum ModoPlay{Play, Video};
		/// <summary>
		/// Current playback mode. The video windows set it to Video, FV_VideoClose sets it back,
		/// and CheckModoPlay resets it to Play.
		/// </summary>
		private Principal.ModoPlay MPlay;
		private System.Windows.Forms.Label labelplayx;
		/// <summary>
		/// Cursor step per timer tick and per step button. It is 200, 400 or 800 from the speed
		/// buttons, and the speed label shows it divided by the timer period.
		/// </summary>
		private double avancecursor = 200;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reportesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gráficoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tiemposToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem acelVsFrenadoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fricciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapaFrenadoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mapaGLATToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aereosRECTAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aereosCURVAToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progXYToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progMapaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem progHistoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tiemposCruzadosToolStripMenuItem;
		private System.Windows.Forms.Button bplay1x;
		private System.Windows.Forms.Button binfo;
		private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem videToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem verC3ToolStripMenuItem;
		private System.Windows.Forms.Button bplaycursor;
		/// <summary>
		/// Video sync window, opened from the file list's VIDEOSYNC command without disabling the
		/// main form.
		/// </summary>
		private FormVideoSync FVS;
		/// <summary>
		/// Video window for slot 0. It is non-null only while open, since FV_VideoClose clears it
		/// when it reports form 0.
		/// </summary>
		private FormVideo3 FVPM;
		/// <summary>
		/// Single video window shared by comparison slots 1 to 3. Opening another comparison while
		/// it exists calls Reload on it instead of opening a second window.
		/// </summary>
		private FormVideo3 FVC1;
		private System.Windows.Forms.ToolStripMenuItem erramientasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cVSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kMLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem BMPToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPageTrayectorias;
		private System.Windows.Forms.ToolStripMenuItem trayectoriasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pMToolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exportarRaceRenderToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPageMapaRPM;
		private System.Windows.Forms.TabPage tabPageHistoRPM;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMapaRPM;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.TabPage tabPageMULTI;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.SplitContainer splitContainer5;
		private System.Windows.Forms.SplitContainer splitContainer6;
		private System.Windows.Forms.ToolStripMenuItem MultiGraficoToolStripMenuItem4;
		private System.Windows.Forms.TabPage tabPageRPMVELO;
		private System.Windows.Forms.ToolStripMenuItem rPMVsVelToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPage3Comps;
		private System.Windows.Forms.RichTextBox rtbArchivos2;
		
		/// <summary>
		/// Edition numbers are cast straight from the settings file, so the order matters: BASIC is
		/// 0, FULL 1, EXTREME 2 and PIC 3.
		/// </summary>
		public enum VERSIONenum{BASIC, FULL, EXTREME, PIC};
		/// <summary>
		/// Edition read in the constructor. Playback, video, acquisition settings, exports and some
		/// print or image targets depend on it.
		/// </summary>
		public Principal.VERSIONenum VERSIONCORRIENTE;
		private System.Windows.Forms.PictureBox pictureBox1;
		
		/// <summary>
		/// Loaded data files. The same list object is handed by ref to every dialog and view, so a
		/// file added by the project dialog is seen everywhere.
		/// </summary>
		private System.Collections.Generic.List<Firefile> listaFirefile = new System.Collections.Generic.List<Firefile>();
		/// <summary>
		/// Comparison slots. CargarGraficos adds exactly four, and loops in this form index 0 to 3,
		/// so none of them may run before CargarGraficos.
		/// </summary>
		private System.Collections.Generic.List<Comps> listaComps = new System.Collections.Generic.List<Comps>();
		
		/// <summary>
		/// Last cursor position and zoom range reported by the chart. Views that skip updates while
		/// hidden are set from it when their tab opens.
		/// </summary>
		private CursorPosEventArgs current_cursor = new CursorPosEventArgs(0, 0, 0);
		private System.Windows.Forms.SplitContainer splitContainer7;
		private System.Windows.Forms.ToolStripMenuItem ayudaInterpretaciónToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem envíenosSusDudasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ejemplosToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		
		/// <summary>
		/// Releases all resources used by the main form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null only if InitializeComponent never ran, so the check keeps Dispose
			// from failing on a form that was never built.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout. splitContainer3 pairs a fixed panel holding the logo, menu and
		/// playback buttons with splitContainer1, which pairs the view tabs with splitContainer2.
		/// splitContainer2 pairs the channels, files and comparisons tabs with the panel the
		/// circuit view is added to later. Texts, sizes and positions come from the resource file
		/// through ApplyResources. The view tab control sends both Click and SelectedIndexChanged
		/// to tabControl1_Click, so that handler may run twice for one change and has to stay
		/// repeatable.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage1Canales = new System.Windows.Forms.TabPage();
			this.tabpage2Archivo = new System.Windows.Forms.TabPage();
			this.splitContainer7 = new System.Windows.Forms.SplitContainer();
			this.tabPage3Comps = new System.Windows.Forms.TabPage();
			this.binfo = new System.Windows.Forms.Button();
			this.rtbArchivos2 = new System.Windows.Forms.RichTextBox();
			this.ilTab1 = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tabControlGraficos = new System.Windows.Forms.TabControl();
			this.tabPage1Grafico = new System.Windows.Forms.TabPage();
			this.tabPage2Tiempos = new System.Windows.Forms.TabPage();
			this.tabPageTiemposCruzados = new System.Windows.Forms.TabPage();
			this.tabPage1Friccion = new System.Windows.Forms.TabPage();
			this.tabPageTrayectorias = new System.Windows.Forms.TabPage();
			this.tabPageMapadeFrenado = new System.Windows.Forms.TabPage();
			this.tabPageMapaGlat = new System.Windows.Forms.TabPage();
			this.tabPageMapaRPM = new System.Windows.Forms.TabPage();
			this.tabPageHistoRPM = new System.Windows.Forms.TabPage();
			this.tabPageEfectosAereosR = new System.Windows.Forms.TabPage();
			this.tabPageEfectosAereosC = new System.Windows.Forms.TabPage();
			this.tabPageProgXY = new System.Windows.Forms.TabPage();
			this.tabPageMapa = new System.Windows.Forms.TabPage();
			this.tabPageProgHisto = new System.Windows.Forms.TabPage();
			this.tabPageAcelvsFrenado = new System.Windows.Forms.TabPage();
			this.tabPageMULTI = new System.Windows.Forms.TabPage();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer();
			this.splitContainer6 = new System.Windows.Forms.SplitContainer();
			this.tabPageRPMVELO = new System.Windows.Forms.TabPage();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ArchivotoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.AgragarQuitartoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ConfigGraficotoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ConfigCanalestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.configurarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.crearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configADQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ComparacionestoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.QuitartodastoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.QuitarC1toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.QuitarC2toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.QuitarC3toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.reportesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gráficoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tiemposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tiemposCruzadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trayectoriasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fricciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mapaFrenadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mapaGLATToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemMapaRPM = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.aereosRECTAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aereosCURVAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.progXYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.progMapaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.progHistoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.acelVsFrenadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MultiGraficoToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.rPMVsVelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.videToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verC1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verC3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.erramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cVSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pMToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.c1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.c3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pMToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.c1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.c2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.c3ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.BMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportarRaceRenderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ayudaInterpretaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.envíenosSusDudasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ejemplosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.graficoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.bplaycursor = new System.Windows.Forms.Button();
			this.bplay1x = new System.Windows.Forms.Button();
			this.labelplayx = new System.Windows.Forms.Label();
			this.bplay4x = new System.Windows.Forms.Button();
			this.bplay2x = new System.Windows.Forms.Button();
			this.badelante = new System.Windows.Forms.Button();
			this.batras = new System.Windows.Forms.Button();
			this.bpause = new System.Windows.Forms.Button();
			this.bstop = new System.Windows.Forms.Button();
			this.bplay = new System.Windows.Forms.Button();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabpage2Archivo.SuspendLayout();
			this.splitContainer7.SuspendLayout();
			this.tabPage3Comps.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControlGraficos.SuspendLayout();
			this.tabPageMULTI.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			this.splitContainer6.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.Color.Black;
			this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.splitContainer2, "splitContainer2");
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer2.Panel1.Controls.Add(this.tabControl2);
			this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
			// 
			// tabControl2
			// 
			resources.ApplyResources(this.tabControl2, "tabControl2");
			this.tabControl2.Controls.Add(this.tabPage1Canales);
			this.tabControl2.Controls.Add(this.tabpage2Archivo);
			this.tabControl2.Controls.Add(this.tabPage3Comps);
			this.tabControl2.ImageList = this.ilTab1;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Click += new System.EventHandler(this.tabControl2_Click);
			this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
			// 
			// tabPage1Canales
			// 
			this.tabPage1Canales.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.tabPage1Canales, "tabPage1Canales");
			this.tabPage1Canales.Name = "tabPage1Canales";
			// 
			// tabpage2Archivo
			// 
			this.tabpage2Archivo.BackColor = System.Drawing.Color.White;
			this.tabpage2Archivo.Controls.Add(this.splitContainer7);
			resources.ApplyResources(this.tabpage2Archivo, "tabpage2Archivo");
			this.tabpage2Archivo.Name = "tabpage2Archivo";
			// 
			// splitContainer7
			// 
			resources.ApplyResources(this.splitContainer7, "splitContainer7");
			this.splitContainer7.Name = "splitContainer7";
			// 
			// tabPage3Comps
			// 
			this.tabPage3Comps.Controls.Add(this.binfo);
			this.tabPage3Comps.Controls.Add(this.rtbArchivos2);
			resources.ApplyResources(this.tabPage3Comps, "tabPage3Comps");
			this.tabPage3Comps.Name = "tabPage3Comps";
			this.tabPage3Comps.UseVisualStyleBackColor = true;
			// 
			// binfo
			// 
			resources.ApplyResources(this.binfo, "binfo");
			this.binfo.Image = FireLog.Properties.Resources.info;
			this.binfo.Name = "binfo";
			this.binfo.UseVisualStyleBackColor = true;
			this.binfo.Click += new System.EventHandler(this.binfo_Click);
			// 
			// rtbArchivos2
			// 
			this.rtbArchivos2.BackColor = System.Drawing.Color.White;
			this.rtbArchivos2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbArchivos2.Cursor = System.Windows.Forms.Cursors.No;
			resources.ApplyResources(this.rtbArchivos2, "rtbArchivos2");
			this.rtbArchivos2.Name = "rtbArchivos2";
			// 
			// ilTab1
			// 
			this.ilTab1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTab1.ImageStream")));
			this.ilTab1.TransparentColor = System.Drawing.Color.White;
			this.ilTab1.Images.SetKeyName(0, "gráfico.bmp");
			this.ilTab1.Images.SetKeyName(1, "tiempos.bmp");
			this.ilTab1.Images.SetKeyName(2, "estadisticas.bmp");
			this.ilTab1.Images.SetKeyName(3, "reporte uso pedal.bmp");
			this.ilTab1.Images.SetKeyName(4, "reporte circulo friccion.bmp");
			this.ilTab1.Images.SetKeyName(5, "reporte mapa frenado.bmp");
			this.ilTab1.Images.SetKeyName(6, "reporte mapa frenado.bmp");
			this.ilTab1.Images.SetKeyName(7, "reporte efectos aereos.bmp");
			this.ilTab1.Images.SetKeyName(8, "gráfico.bmp");
			this.ilTab1.Images.SetKeyName(9, "reporte mapa frenado.bmp");
			this.ilTab1.Images.SetKeyName(10, "histo.bmp");
			this.ilTab1.Images.SetKeyName(11, "archivo.bmp");
			this.ilTab1.Images.SetKeyName(12, "canales.bmp");
			this.ilTab1.Images.SetKeyName(13, "trayectorias.bmp");
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel1.Controls.Add(this.tabControlGraficos);
			this.splitContainer1.Panel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// tabControlGraficos
			// 
			resources.ApplyResources(this.tabControlGraficos, "tabControlGraficos");
			this.tabControlGraficos.Controls.Add(this.tabPage1Grafico);
			this.tabControlGraficos.Controls.Add(this.tabPage2Tiempos);
			this.tabControlGraficos.Controls.Add(this.tabPageTiemposCruzados);
			this.tabControlGraficos.Controls.Add(this.tabPage1Friccion);
			this.tabControlGraficos.Controls.Add(this.tabPageTrayectorias);
			this.tabControlGraficos.Controls.Add(this.tabPageMapadeFrenado);
			this.tabControlGraficos.Controls.Add(this.tabPageMapaGlat);
			this.tabControlGraficos.Controls.Add(this.tabPageMapaRPM);
			this.tabControlGraficos.Controls.Add(this.tabPageHistoRPM);
			this.tabControlGraficos.Controls.Add(this.tabPageEfectosAereosR);
			this.tabControlGraficos.Controls.Add(this.tabPageEfectosAereosC);
			this.tabControlGraficos.Controls.Add(this.tabPageProgXY);
			this.tabControlGraficos.Controls.Add(this.tabPageMapa);
			this.tabControlGraficos.Controls.Add(this.tabPageProgHisto);
			this.tabControlGraficos.Controls.Add(this.tabPageAcelvsFrenado);
			this.tabControlGraficos.Controls.Add(this.tabPageMULTI);
			this.tabControlGraficos.Controls.Add(this.tabPageRPMVELO);
			this.tabControlGraficos.ImageList = this.ilTab1;
			this.tabControlGraficos.Name = "tabControlGraficos";
			this.tabControlGraficos.SelectedIndex = 0;
			this.tabControlGraficos.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
			this.tabControlGraficos.Click += new System.EventHandler(this.tabControl1_Click);
			this.tabControlGraficos.SelectedIndexChanged += new System.EventHandler(this.tabControl1_Click);
			// 
			// tabPage1Grafico
			// 
			this.tabPage1Grafico.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.tabPage1Grafico, "tabPage1Grafico");
			this.tabPage1Grafico.Name = "tabPage1Grafico";
			this.tabPage1Grafico.UseVisualStyleBackColor = true;
			// 
			// tabPage2Tiempos
			// 
			this.tabPage2Tiempos.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources(this.tabPage2Tiempos, "tabPage2Tiempos");
			this.tabPage2Tiempos.Name = "tabPage2Tiempos";
			this.tabPage2Tiempos.UseVisualStyleBackColor = true;
			// 
			// tabPageTiemposCruzados
			// 
			resources.ApplyResources(this.tabPageTiemposCruzados, "tabPageTiemposCruzados");
			this.tabPageTiemposCruzados.Name = "tabPageTiemposCruzados";
			this.tabPageTiemposCruzados.UseVisualStyleBackColor = true;
			// 
			// tabPage1Friccion
			// 
			resources.ApplyResources(this.tabPage1Friccion, "tabPage1Friccion");
			this.tabPage1Friccion.Name = "tabPage1Friccion";
			this.tabPage1Friccion.UseVisualStyleBackColor = true;
			// 
			// tabPageTrayectorias
			// 
			resources.ApplyResources(this.tabPageTrayectorias, "tabPageTrayectorias");
			this.tabPageTrayectorias.Name = "tabPageTrayectorias";
			this.tabPageTrayectorias.UseVisualStyleBackColor = true;
			// 
			// tabPageMapadeFrenado
			// 
			resources.ApplyResources(this.tabPageMapadeFrenado, "tabPageMapadeFrenado");
			this.tabPageMapadeFrenado.Name = "tabPageMapadeFrenado";
			this.tabPageMapadeFrenado.UseVisualStyleBackColor = true;
			// 
			// tabPageMapaGlat
			// 
			resources.ApplyResources(this.tabPageMapaGlat, "tabPageMapaGlat");
			this.tabPageMapaGlat.Name = "tabPageMapaGlat";
			this.tabPageMapaGlat.UseVisualStyleBackColor = true;
			// 
			// tabPageMapaRPM
			// 
			resources.ApplyResources(this.tabPageMapaRPM, "tabPageMapaRPM");
			this.tabPageMapaRPM.Name = "tabPageMapaRPM";
			this.tabPageMapaRPM.UseVisualStyleBackColor = true;
			// 
			// tabPageHistoRPM
			// 
			resources.ApplyResources(this.tabPageHistoRPM, "tabPageHistoRPM");
			this.tabPageHistoRPM.Name = "tabPageHistoRPM";
			this.tabPageHistoRPM.UseVisualStyleBackColor = true;
			// 
			// tabPageEfectosAereosR
			// 
			resources.ApplyResources(this.tabPageEfectosAereosR, "tabPageEfectosAereosR");
			this.tabPageEfectosAereosR.Name = "tabPageEfectosAereosR";
			this.tabPageEfectosAereosR.UseVisualStyleBackColor = true;
			// 
			// tabPageEfectosAereosC
			// 
			resources.ApplyResources(this.tabPageEfectosAereosC, "tabPageEfectosAereosC");
			this.tabPageEfectosAereosC.Name = "tabPageEfectosAereosC";
			this.tabPageEfectosAereosC.UseVisualStyleBackColor = true;
			// 
			// tabPageProgXY
			// 
			resources.ApplyResources(this.tabPageProgXY, "tabPageProgXY");
			this.tabPageProgXY.Name = "tabPageProgXY";
			this.tabPageProgXY.UseVisualStyleBackColor = true;
			// 
			// tabPageMapa
			// 
			resources.ApplyResources(this.tabPageMapa, "tabPageMapa");
			this.tabPageMapa.Name = "tabPageMapa";
			this.tabPageMapa.UseVisualStyleBackColor = true;
			// 
			// tabPageProgHisto
			// 
			resources.ApplyResources(this.tabPageProgHisto, "tabPageProgHisto");
			this.tabPageProgHisto.Name = "tabPageProgHisto";
			this.tabPageProgHisto.UseVisualStyleBackColor = true;
			// 
			// tabPageAcelvsFrenado
			// 
			resources.ApplyResources(this.tabPageAcelvsFrenado, "tabPageAcelvsFrenado");
			this.tabPageAcelvsFrenado.Name = "tabPageAcelvsFrenado";
			this.tabPageAcelvsFrenado.UseVisualStyleBackColor = true;
			// 
			// tabPageMULTI
			// 
			this.tabPageMULTI.Controls.Add(this.splitContainer4);
			resources.ApplyResources(this.tabPageMULTI, "tabPageMULTI");
			this.tabPageMULTI.Name = "tabPageMULTI";
			this.tabPageMULTI.UseVisualStyleBackColor = true;
			// 
			// splitContainer4
			// 
			this.splitContainer4.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources(this.splitContainer4, "splitContainer4");
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Panel1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
			this.splitContainer4.Panel2.Controls.Add(this.splitContainer6);
			// 
			// splitContainer5
			// 
			this.splitContainer5.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources(this.splitContainer5, "splitContainer5");
			this.splitContainer5.Name = "splitContainer5";
			// 
			// splitContainer6
			// 
			this.splitContainer6.BackColor = System.Drawing.SystemColors.AppWorkspace;
			resources.ApplyResources(this.splitContainer6, "splitContainer6");
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Panel2.BackColor = System.Drawing.Color.Transparent;
			// 
			// tabPageRPMVELO
			// 
			resources.ApplyResources(this.tabPageRPMVELO, "tabPageRPMVELO");
			this.tabPageRPMVELO.Name = "tabPageRPMVELO";
			this.tabPageRPMVELO.UseVisualStyleBackColor = true;
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.ArchivotoolStripMenuItem2,
									this.ConfigGraficotoolStripMenuItem2,
									this.ConfigCanalestoolStripMenuItem2,
									this.configADQToolStripMenuItem,
									this.ComparacionestoolStripMenuItem2,
									this.reportesToolStripMenuItem,
									this.imprimirToolStripMenuItem,
									this.videToolStripMenuItem,
									this.erramientasToolStripMenuItem,
									this.ayudaToolStripMenuItem});
			this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// ArchivotoolStripMenuItem2
			// 
			this.ArchivotoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ArchivotoolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.AgragarQuitartoolStripMenuItem2});
			this.ArchivotoolStripMenuItem2.Image = FireLog.Properties.Resources.cargarhlg;
			this.ArchivotoolStripMenuItem2.Name = "ArchivotoolStripMenuItem2";
			resources.ApplyResources(this.ArchivotoolStripMenuItem2, "ArchivotoolStripMenuItem2");
			// 
			// AgragarQuitartoolStripMenuItem2
			// 
			this.AgragarQuitartoolStripMenuItem2.Name = "AgragarQuitartoolStripMenuItem2";
			resources.ApplyResources(this.AgragarQuitartoolStripMenuItem2, "AgragarQuitartoolStripMenuItem2");
			this.AgragarQuitartoolStripMenuItem2.Click += new System.EventHandler(this.AgragarQuitartoolStripMenuItem2_Click);
			// 
			// ConfigGraficotoolStripMenuItem2
			// 
			this.ConfigGraficotoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ConfigGraficotoolStripMenuItem2.ForeColor = System.Drawing.Color.Black;
			this.ConfigGraficotoolStripMenuItem2.Image = FireLog.Properties.Resources.configgraf;
			this.ConfigGraficotoolStripMenuItem2.Name = "ConfigGraficotoolStripMenuItem2";
			resources.ApplyResources(this.ConfigGraficotoolStripMenuItem2, "ConfigGraficotoolStripMenuItem2");
			this.ConfigGraficotoolStripMenuItem2.Click += new System.EventHandler(this.ConfigGraficotoolStripMenuItem2_Click);
			// 
			// ConfigCanalestoolStripMenuItem2
			// 
			this.ConfigCanalestoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ConfigCanalestoolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.configurarToolStripMenuItem,
									this.crearToolStripMenuItem});
			this.ConfigCanalestoolStripMenuItem2.Image = FireLog.Properties.Resources.configcan;
			this.ConfigCanalestoolStripMenuItem2.Name = "ConfigCanalestoolStripMenuItem2";
			resources.ApplyResources(this.ConfigCanalestoolStripMenuItem2, "ConfigCanalestoolStripMenuItem2");
			// 
			// configurarToolStripMenuItem
			// 
			this.configurarToolStripMenuItem.Name = "configurarToolStripMenuItem";
			resources.ApplyResources(this.configurarToolStripMenuItem, "configurarToolStripMenuItem");
			this.configurarToolStripMenuItem.Click += new System.EventHandler(this.configurarToolStripMenuItem_Click);
			// 
			// crearToolStripMenuItem
			// 
			this.crearToolStripMenuItem.Name = "crearToolStripMenuItem";
			resources.ApplyResources(this.crearToolStripMenuItem, "crearToolStripMenuItem");
			this.crearToolStripMenuItem.Click += new System.EventHandler(this.crearToolStripMenuItem_Click);
			// 
			// configADQToolStripMenuItem
			// 
			this.configADQToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.configADQToolStripMenuItem.Image = FireLog.Properties.Resources.configfire2;
			this.configADQToolStripMenuItem.Name = "configADQToolStripMenuItem";
			resources.ApplyResources(this.configADQToolStripMenuItem, "configADQToolStripMenuItem");
			this.configADQToolStripMenuItem.Click += new System.EventHandler(this.configADQToolStripMenuItem_Click);
			// 
			// ComparacionestoolStripMenuItem2
			// 
			this.ComparacionestoolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ComparacionestoolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.QuitartodastoolStripMenuItem2,
									this.QuitarC1toolStripMenuItem2,
									this.QuitarC2toolStripMenuItem2,
									this.QuitarC3toolStripMenuItem2});
			this.ComparacionestoolStripMenuItem2.Image = FireLog.Properties.Resources.quitar;
			this.ComparacionestoolStripMenuItem2.Name = "ComparacionestoolStripMenuItem2";
			resources.ApplyResources(this.ComparacionestoolStripMenuItem2, "ComparacionestoolStripMenuItem2");
			// 
			// QuitartodastoolStripMenuItem2
			// 
			this.QuitartodastoolStripMenuItem2.Name = "QuitartodastoolStripMenuItem2";
			resources.ApplyResources(this.QuitartodastoolStripMenuItem2, "QuitartodastoolStripMenuItem2");
			this.QuitartodastoolStripMenuItem2.Click += new System.EventHandler(this.QuitartodastoolStripMenuItem2_Click);
			// 
			// QuitarC1toolStripMenuItem2
			// 
			resources.ApplyResources(this.QuitarC1toolStripMenuItem2, "QuitarC1toolStripMenuItem2");
			this.QuitarC1toolStripMenuItem2.Image = FireLog.Properties.Resources.menosC1;
			this.QuitarC1toolStripMenuItem2.Name = "QuitarC1toolStripMenuItem2";
			this.QuitarC1toolStripMenuItem2.Click += new System.EventHandler(this.QuitarC1toolStripMenuItem2_Click);
			// 
			// QuitarC2toolStripMenuItem2
			// 
			resources.ApplyResources(this.QuitarC2toolStripMenuItem2, "QuitarC2toolStripMenuItem2");
			this.QuitarC2toolStripMenuItem2.Image = FireLog.Properties.Resources.menosC2;
			this.QuitarC2toolStripMenuItem2.Name = "QuitarC2toolStripMenuItem2";
			this.QuitarC2toolStripMenuItem2.Click += new System.EventHandler(this.QuitarC2toolStripMenuItem2_Click);
			// 
			// QuitarC3toolStripMenuItem2
			// 
			resources.ApplyResources(this.QuitarC3toolStripMenuItem2, "QuitarC3toolStripMenuItem2");
			this.QuitarC3toolStripMenuItem2.Image = FireLog.Properties.Resources.menosC3;
			this.QuitarC3toolStripMenuItem2.Name = "QuitarC3toolStripMenuItem2";
			this.QuitarC3toolStripMenuItem2.Click += new System.EventHandler(this.QuitarC3toolStripMenuItem2_Click);
			// 
			// reportesToolStripMenuItem
			// 
			this.reportesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.gráficoToolStripMenuItem,
									this.tiemposToolStripMenuItem,
									this.tiemposCruzadosToolStripMenuItem,
									this.trayectoriasToolStripMenuItem,
									this.fricciónToolStripMenuItem,
									this.mapaFrenadoToolStripMenuItem,
									this.mapaGLATToolStripMenuItem,
									this.toolStripMenuItemMapaRPM,
									this.toolStripMenuItem2,
									this.aereosRECTAToolStripMenuItem,
									this.aereosCURVAToolStripMenuItem,
									this.progXYToolStripMenuItem,
									this.progMapaToolStripMenuItem,
									this.progHistoToolStripMenuItem,
									this.acelVsFrenadoToolStripMenuItem,
									this.MultiGraficoToolStripMenuItem4,
									this.rPMVsVelToolStripMenuItem});
			this.reportesToolStripMenuItem.Image = FireLog.Properties.Resources.reportes;
			this.reportesToolStripMenuItem.Name = "reportesToolStripMenuItem";
			resources.ApplyResources(this.reportesToolStripMenuItem, "reportesToolStripMenuItem");
			// 
			// gráficoToolStripMenuItem
			// 
			this.gráficoToolStripMenuItem.Image = FireLog.Properties.Resources.grafico;
			this.gráficoToolStripMenuItem.Name = "gráficoToolStripMenuItem";
			resources.ApplyResources(this.gráficoToolStripMenuItem, "gráficoToolStripMenuItem");
			this.gráficoToolStripMenuItem.Click += new System.EventHandler(this.gráficoToolStripMenuItem_Click);
			// 
			// tiemposToolStripMenuItem
			// 
			this.tiemposToolStripMenuItem.Image = FireLog.Properties.Resources.tiempos;
			this.tiemposToolStripMenuItem.Name = "tiemposToolStripMenuItem";
			resources.ApplyResources(this.tiemposToolStripMenuItem, "tiemposToolStripMenuItem");
			this.tiemposToolStripMenuItem.Click += new System.EventHandler(this.tiemposToolStripMenuItem_Click);
			// 
			// tiemposCruzadosToolStripMenuItem
			// 
			this.tiemposCruzadosToolStripMenuItem.Image = FireLog.Properties.Resources.tiempos;
			this.tiemposCruzadosToolStripMenuItem.Name = "tiemposCruzadosToolStripMenuItem";
			resources.ApplyResources(this.tiemposCruzadosToolStripMenuItem, "tiemposCruzadosToolStripMenuItem");
			this.tiemposCruzadosToolStripMenuItem.Click += new System.EventHandler(this.tiemposCruzadosToolStripMenuItem_Click);
			// 
			// trayectoriasToolStripMenuItem
			// 
			this.trayectoriasToolStripMenuItem.Image = FireLog.Properties.Resources.trayectorias;
			this.trayectoriasToolStripMenuItem.Name = "trayectoriasToolStripMenuItem";
			resources.ApplyResources(this.trayectoriasToolStripMenuItem, "trayectoriasToolStripMenuItem");
			this.trayectoriasToolStripMenuItem.Click += new System.EventHandler(this.trayectoriasToolStripMenuItem_Click);
			// 
			// fricciónToolStripMenuItem
			// 
			this.fricciónToolStripMenuItem.Image = FireLog.Properties.Resources.reportecirculofriccion;
			this.fricciónToolStripMenuItem.Name = "fricciónToolStripMenuItem";
			resources.ApplyResources(this.fricciónToolStripMenuItem, "fricciónToolStripMenuItem");
			this.fricciónToolStripMenuItem.Click += new System.EventHandler(this.fricciónToolStripMenuItem_Click);
			// 
			// mapaFrenadoToolStripMenuItem
			// 
			this.mapaFrenadoToolStripMenuItem.Image = FireLog.Properties.Resources.reportemapafrenado;
			this.mapaFrenadoToolStripMenuItem.Name = "mapaFrenadoToolStripMenuItem";
			resources.ApplyResources(this.mapaFrenadoToolStripMenuItem, "mapaFrenadoToolStripMenuItem");
			this.mapaFrenadoToolStripMenuItem.Click += new System.EventHandler(this.mapaFrenadoToolStripMenuItem_Click);
			// 
			// mapaGLATToolStripMenuItem
			// 
			this.mapaGLATToolStripMenuItem.Image = FireLog.Properties.Resources.reportemapafrenado;
			this.mapaGLATToolStripMenuItem.Name = "mapaGLATToolStripMenuItem";
			resources.ApplyResources(this.mapaGLATToolStripMenuItem, "mapaGLATToolStripMenuItem");
			this.mapaGLATToolStripMenuItem.Click += new System.EventHandler(this.mapaGLATToolStripMenuItem_Click);
			// 
			// toolStripMenuItemMapaRPM
			// 
			this.toolStripMenuItemMapaRPM.Image = FireLog.Properties.Resources.reportemapafrenado;
			this.toolStripMenuItemMapaRPM.Name = "toolStripMenuItemMapaRPM";
			resources.ApplyResources(this.toolStripMenuItemMapaRPM, "toolStripMenuItemMapaRPM");
			this.toolStripMenuItemMapaRPM.Click += new System.EventHandler(this.toolStripMenuItemMapaRPM_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = FireLog.Properties.Resources.histo;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// aereosRECTAToolStripMenuItem
			// 
			this.aereosRECTAToolStripMenuItem.Image = FireLog.Properties.Resources.reporteefectosaereos;
			this.aereosRECTAToolStripMenuItem.Name = "aereosRECTAToolStripMenuItem";
			resources.ApplyResources(this.aereosRECTAToolStripMenuItem, "aereosRECTAToolStripMenuItem");
			this.aereosRECTAToolStripMenuItem.Click += new System.EventHandler(this.aereosRECTAToolStripMenuItem_Click);
			// 
			// aereosCURVAToolStripMenuItem
			// 
			this.aereosCURVAToolStripMenuItem.Image = FireLog.Properties.Resources.reporteefectosaereos;
			this.aereosCURVAToolStripMenuItem.Name = "aereosCURVAToolStripMenuItem";
			resources.ApplyResources(this.aereosCURVAToolStripMenuItem, "aereosCURVAToolStripMenuItem");
			this.aereosCURVAToolStripMenuItem.Click += new System.EventHandler(this.aereosCURVAToolStripMenuItem_Click);
			// 
			// progXYToolStripMenuItem
			// 
			this.progXYToolStripMenuItem.Image = FireLog.Properties.Resources.grafico;
			this.progXYToolStripMenuItem.Name = "progXYToolStripMenuItem";
			resources.ApplyResources(this.progXYToolStripMenuItem, "progXYToolStripMenuItem");
			this.progXYToolStripMenuItem.Click += new System.EventHandler(this.progXYToolStripMenuItem_Click);
			// 
			// progMapaToolStripMenuItem
			// 
			this.progMapaToolStripMenuItem.Image = FireLog.Properties.Resources.reportemapafrenado;
			this.progMapaToolStripMenuItem.Name = "progMapaToolStripMenuItem";
			resources.ApplyResources(this.progMapaToolStripMenuItem, "progMapaToolStripMenuItem");
			this.progMapaToolStripMenuItem.Click += new System.EventHandler(this.progMapaToolStripMenuItem_Click);
			// 
			// progHistoToolStripMenuItem
			// 
			this.progHistoToolStripMenuItem.Image = FireLog.Properties.Resources.histo;
			this.progHistoToolStripMenuItem.Name = "progHistoToolStripMenuItem";
			resources.ApplyResources(this.progHistoToolStripMenuItem, "progHistoToolStripMenuItem");
			this.progHistoToolStripMenuItem.Click += new System.EventHandler(this.progHistoToolStripMenuItem_Click);
			// 
			// acelVsFrenadoToolStripMenuItem
			// 
			this.acelVsFrenadoToolStripMenuItem.Image = FireLog.Properties.Resources.reporteusopedal;
			this.acelVsFrenadoToolStripMenuItem.Name = "acelVsFrenadoToolStripMenuItem";
			resources.ApplyResources(this.acelVsFrenadoToolStripMenuItem, "acelVsFrenadoToolStripMenuItem");
			this.acelVsFrenadoToolStripMenuItem.Click += new System.EventHandler(this.acelVsFrenadoToolStripMenuItem_Click);
			// 
			// MultiGraficoToolStripMenuItem4
			// 
			this.MultiGraficoToolStripMenuItem4.Image = FireLog.Properties.Resources.grafico;
			this.MultiGraficoToolStripMenuItem4.Name = "MultiGraficoToolStripMenuItem4";
			resources.ApplyResources(this.MultiGraficoToolStripMenuItem4, "MultiGraficoToolStripMenuItem4");
			this.MultiGraficoToolStripMenuItem4.Click += new System.EventHandler(this.MultiGraficoToolStripMenuItem4_Click);
			// 
			// rPMVsVelToolStripMenuItem
			// 
			this.rPMVsVelToolStripMenuItem.Image = FireLog.Properties.Resources.grafico;
			this.rPMVsVelToolStripMenuItem.Name = "rPMVsVelToolStripMenuItem";
			resources.ApplyResources(this.rPMVsVelToolStripMenuItem, "rPMVsVelToolStripMenuItem");
			this.rPMVsVelToolStripMenuItem.Click += new System.EventHandler(this.rPMVsVelToolStripMenuItem_Click);
			// 
			// imprimirToolStripMenuItem
			// 
			this.imprimirToolStripMenuItem.Image = FireLog.Properties.Resources.imprimir;
			this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
			resources.ApplyResources(this.imprimirToolStripMenuItem, "imprimirToolStripMenuItem");
			this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
			// 
			// videToolStripMenuItem
			// 
			this.videToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.pMToolStripMenuItem,
									this.verC1ToolStripMenuItem,
									this.verC2ToolStripMenuItem,
									this.verC3ToolStripMenuItem});
			this.videToolStripMenuItem.Image = FireLog.Properties.Resources.video;
			this.videToolStripMenuItem.Name = "videToolStripMenuItem";
			resources.ApplyResources(this.videToolStripMenuItem, "videToolStripMenuItem");
			this.videToolStripMenuItem.Click += new System.EventHandler(this.videToolStripMenuItem_Click);
			// 
			// pMToolStripMenuItem
			// 
			this.pMToolStripMenuItem.Image = FireLog.Properties.Resources.videoPM;
			this.pMToolStripMenuItem.Name = "pMToolStripMenuItem";
			resources.ApplyResources(this.pMToolStripMenuItem, "pMToolStripMenuItem");
			this.pMToolStripMenuItem.Click += new System.EventHandler(this.pMToolStripMenuItem_Click);
			// 
			// verC1ToolStripMenuItem
			// 
			this.verC1ToolStripMenuItem.Image = FireLog.Properties.Resources.videoC1;
			this.verC1ToolStripMenuItem.Name = "verC1ToolStripMenuItem";
			resources.ApplyResources(this.verC1ToolStripMenuItem, "verC1ToolStripMenuItem");
			this.verC1ToolStripMenuItem.Click += new System.EventHandler(this.verC1ToolStripMenuItem_Click);
			// 
			// verC2ToolStripMenuItem
			// 
			this.verC2ToolStripMenuItem.Image = FireLog.Properties.Resources.videoC2;
			this.verC2ToolStripMenuItem.Name = "verC2ToolStripMenuItem";
			resources.ApplyResources(this.verC2ToolStripMenuItem, "verC2ToolStripMenuItem");
			this.verC2ToolStripMenuItem.Click += new System.EventHandler(this.verC2ToolStripMenuItem_Click);
			// 
			// verC3ToolStripMenuItem
			// 
			this.verC3ToolStripMenuItem.Image = FireLog.Properties.Resources.videoC3;
			this.verC3ToolStripMenuItem.Name = "verC3ToolStripMenuItem";
			resources.ApplyResources(this.verC3ToolStripMenuItem, "verC3ToolStripMenuItem");
			this.verC3ToolStripMenuItem.Click += new System.EventHandler(this.verC3ToolStripMenuItem_Click);
			// 
			// erramientasToolStripMenuItem
			// 
			this.erramientasToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.erramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.cVSToolStripMenuItem,
									this.kMLToolStripMenuItem,
									this.BMPToolStripMenuItem,
									this.exportarRaceRenderToolStripMenuItem});
			this.erramientasToolStripMenuItem.Image = FireLog.Properties.Resources.importar;
			this.erramientasToolStripMenuItem.Name = "erramientasToolStripMenuItem";
			resources.ApplyResources(this.erramientasToolStripMenuItem, "erramientasToolStripMenuItem");
			// 
			// cVSToolStripMenuItem
			// 
			this.cVSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.pMToolStripMenuItem1,
									this.c1ToolStripMenuItem,
									this.c2ToolStripMenuItem,
									this.c3ToolStripMenuItem});
			this.cVSToolStripMenuItem.Name = "cVSToolStripMenuItem";
			resources.ApplyResources(this.cVSToolStripMenuItem, "cVSToolStripMenuItem");
			// 
			// pMToolStripMenuItem1
			// 
			this.pMToolStripMenuItem1.Name = "pMToolStripMenuItem1";
			resources.ApplyResources(this.pMToolStripMenuItem1, "pMToolStripMenuItem1");
			this.pMToolStripMenuItem1.Click += new System.EventHandler(this.pMToolStripMenuItem1_Click);
			// 
			// c1ToolStripMenuItem
			// 
			this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
			resources.ApplyResources(this.c1ToolStripMenuItem, "c1ToolStripMenuItem");
			this.c1ToolStripMenuItem.Click += new System.EventHandler(this.c1ToolStripMenuItem_Click);
			// 
			// c2ToolStripMenuItem
			// 
			this.c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
			resources.ApplyResources(this.c2ToolStripMenuItem, "c2ToolStripMenuItem");
			this.c2ToolStripMenuItem.Click += new System.EventHandler(this.c2ToolStripMenuItem_Click);
			// 
			// c3ToolStripMenuItem
			// 
			this.c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
			resources.ApplyResources(this.c3ToolStripMenuItem, "c3ToolStripMenuItem");
			this.c3ToolStripMenuItem.Click += new System.EventHandler(this.c3ToolStripMenuItem_Click);
			// 
			// kMLToolStripMenuItem
			// 
			this.kMLToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.pMToolStripMenuItem2,
									this.c1ToolStripMenuItem1,
									this.c2ToolStripMenuItem1,
									this.c3ToolStripMenuItem1});
			this.kMLToolStripMenuItem.Name = "kMLToolStripMenuItem";
			resources.ApplyResources(this.kMLToolStripMenuItem, "kMLToolStripMenuItem");
			// 
			// pMToolStripMenuItem2
			// 
			this.pMToolStripMenuItem2.Name = "pMToolStripMenuItem2";
			resources.ApplyResources(this.pMToolStripMenuItem2, "pMToolStripMenuItem2");
			this.pMToolStripMenuItem2.Click += new System.EventHandler(this.pMToolStripMenuItem2_Click);
			// 
			// c1ToolStripMenuItem1
			// 
			this.c1ToolStripMenuItem1.Name = "c1ToolStripMenuItem1";
			resources.ApplyResources(this.c1ToolStripMenuItem1, "c1ToolStripMenuItem1");
			this.c1ToolStripMenuItem1.Click += new System.EventHandler(this.c1ToolStripMenuItem1_Click);
			// 
			// c2ToolStripMenuItem1
			// 
			this.c2ToolStripMenuItem1.Name = "c2ToolStripMenuItem1";
			resources.ApplyResources(this.c2ToolStripMenuItem1, "c2ToolStripMenuItem1");
			this.c2ToolStripMenuItem1.Click += new System.EventHandler(this.c2ToolStripMenuItem1_Click);
			// 
			// c3ToolStripMenuItem1
			// 
			this.c3ToolStripMenuItem1.Name = "c3ToolStripMenuItem1";
			resources.ApplyResources(this.c3ToolStripMenuItem1, "c3ToolStripMenuItem1");
			this.c3ToolStripMenuItem1.Click += new System.EventHandler(this.c3ToolStripMenuItem1_Click);
			// 
			// BMPToolStripMenuItem
			// 
			this.BMPToolStripMenuItem.Name = "BMPToolStripMenuItem";
			resources.ApplyResources(this.BMPToolStripMenuItem, "BMPToolStripMenuItem");
			this.BMPToolStripMenuItem.Click += new System.EventHandler(this.BMPToolStripMenuItem_Click);
			// 
			// exportarRaceRenderToolStripMenuItem
			// 
			this.exportarRaceRenderToolStripMenuItem.Name = "exportarRaceRenderToolStripMenuItem";
			resources.ApplyResources(this.exportarRaceRenderToolStripMenuItem, "exportarRaceRenderToolStripMenuItem");
			this.exportarRaceRenderToolStripMenuItem.Click += new System.EventHandler(this.exportarRaceRenderToolStripMenuItem_Click);
			// 
			// ayudaToolStripMenuItem
			// 
			this.ayudaToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.manualToolStripMenuItem,
									this.acercaDeToolStripMenuItem,
									this.toolStripSeparator1,
									this.ayudaInterpretaciónToolStripMenuItem,
									this.envíenosSusDudasToolStripMenuItem,
									this.ejemplosToolStripMenuItem});
			this.ayudaToolStripMenuItem.Image = FireLog.Properties.Resources.ayuda;
			this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
			resources.ApplyResources(this.ayudaToolStripMenuItem, "ayudaToolStripMenuItem");
			// 
			// manualToolStripMenuItem
			// 
			this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
			resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
			this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
			// 
			// acercaDeToolStripMenuItem
			// 
			this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
			resources.ApplyResources(this.acercaDeToolStripMenuItem, "acercaDeToolStripMenuItem");
			this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// ayudaInterpretaciónToolStripMenuItem
			// 
			this.ayudaInterpretaciónToolStripMenuItem.Name = "ayudaInterpretaciónToolStripMenuItem";
			resources.ApplyResources(this.ayudaInterpretaciónToolStripMenuItem, "ayudaInterpretaciónToolStripMenuItem");
			this.ayudaInterpretaciónToolStripMenuItem.Click += new System.EventHandler(this.ayudaInterpretaciónToolStripMenuItem_Click);
			// 
			// envíenosSusDudasToolStripMenuItem
			// 
			this.envíenosSusDudasToolStripMenuItem.Name = "envíenosSusDudasToolStripMenuItem";
			resources.ApplyResources(this.envíenosSusDudasToolStripMenuItem, "envíenosSusDudasToolStripMenuItem");
			this.envíenosSusDudasToolStripMenuItem.Click += new System.EventHandler(this.envíenosSusDudasToolStripMenuItem_Click);
			// 
			// ejemplosToolStripMenuItem
			// 
			this.ejemplosToolStripMenuItem.Name = "ejemplosToolStripMenuItem";
			resources.ApplyResources(this.ejemplosToolStripMenuItem, "ejemplosToolStripMenuItem");
			this.ejemplosToolStripMenuItem.Click += new System.EventHandler(this.ejemplosToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			// 
			// graficoToolStripMenuItem
			// 
			this.graficoToolStripMenuItem.Name = "graficoToolStripMenuItem";
			resources.ApplyResources(this.graficoToolStripMenuItem, "graficoToolStripMenuItem");
			// 
			// splitContainer3
			// 
			this.splitContainer3.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.splitContainer3, "splitContainer3");
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer3.Panel1.Controls.Add(this.pictureBox1);
			this.splitContainer3.Panel1.Controls.Add(this.panel1);
			this.splitContainer3.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer3.Panel2.Controls.Add(this.splitContainer1);
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Image = FireLog.Properties.Resources.logosoft;
			this.pictureBox1.InitialImage = FireLog.Properties.Resources.logosoft;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.bplaycursor);
			this.panel1.Controls.Add(this.bplay1x);
			this.panel1.Controls.Add(this.labelplayx);
			this.panel1.Controls.Add(this.bplay4x);
			this.panel1.Controls.Add(this.bplay2x);
			this.panel1.Controls.Add(this.badelante);
			this.panel1.Controls.Add(this.batras);
			this.panel1.Controls.Add(this.bpause);
			this.panel1.Controls.Add(this.bstop);
			this.panel1.Controls.Add(this.bplay);
			this.panel1.Controls.Add(this.menuStrip1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// bplaycursor
			// 
			resources.ApplyResources(this.bplaycursor, "bplaycursor");
			this.bplaycursor.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.bplaycursor.Image = FireLog.Properties.Resources.playcursor;
			this.bplaycursor.Name = "bplaycursor";
			this.bplaycursor.UseVisualStyleBackColor = false;
			this.bplaycursor.Click += new System.EventHandler(this.bplaycursor_Click);
			// 
			// bplay1x
			// 
			resources.ApplyResources(this.bplay1x, "bplay1x");
			this.bplay1x.Image = FireLog.Properties.Resources.play1x;
			this.bplay1x.Name = "bplay1x";
			this.bplay1x.UseVisualStyleBackColor = true;
			this.bplay1x.Click += new System.EventHandler(this.bplay1x_Click);
			// 
			// labelplayx
			// 
			resources.ApplyResources(this.labelplayx, "labelplayx");
			this.labelplayx.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.labelplayx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelplayx.Cursor = System.Windows.Forms.Cursors.No;
			this.labelplayx.Name = "labelplayx";
			// 
			// bplay4x
			// 
			resources.ApplyResources(this.bplay4x, "bplay4x");
			this.bplay4x.Image = FireLog.Properties.Resources.play4x;
			this.bplay4x.Name = "bplay4x";
			this.bplay4x.UseVisualStyleBackColor = true;
			this.bplay4x.Click += new System.EventHandler(this.bplay4x_Click);
			// 
			// bplay2x
			// 
			resources.ApplyResources(this.bplay2x, "bplay2x");
			this.bplay2x.Image = FireLog.Properties.Resources.play2x;
			this.bplay2x.Name = "bplay2x";
			this.bplay2x.UseVisualStyleBackColor = true;
			this.bplay2x.Click += new System.EventHandler(this.bplay2x_Click);
			// 
			// badelante
			// 
			resources.ApplyResources(this.badelante, "badelante");
			this.badelante.Image = FireLog.Properties.Resources.adelante;
			this.badelante.Name = "badelante";
			this.badelante.UseVisualStyleBackColor = true;
			this.badelante.Click += new System.EventHandler(this.badelante_Click);
			// 
			// batras
			// 
			resources.ApplyResources(this.batras, "batras");
			this.batras.Image = FireLog.Properties.Resources.atras;
			this.batras.Name = "batras";
			this.batras.UseVisualStyleBackColor = true;
			this.batras.Click += new System.EventHandler(this.batras_Click);
			// 
			// bpause
			// 
			resources.ApplyResources(this.bpause, "bpause");
			this.bpause.ForeColor = System.Drawing.Color.White;
			this.bpause.Image = FireLog.Properties.Resources.pause;
			this.bpause.Name = "bpause";
			this.bpause.UseVisualStyleBackColor = true;
			this.bpause.Click += new System.EventHandler(this.bpause_Click);
			// 
			// bstop
			// 
			resources.ApplyResources(this.bstop, "bstop");
			this.bstop.ForeColor = System.Drawing.Color.White;
			this.bstop.Image = FireLog.Properties.Resources.stop;
			this.bstop.Name = "bstop";
			this.bstop.UseVisualStyleBackColor = true;
			this.bstop.Click += new System.EventHandler(this.bstop_Click);
			// 
			// bplay
			// 
			resources.ApplyResources(this.bplay, "bplay");
			this.bplay.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.bplay.Image = FireLog.Properties.Resources.play;
			this.bplay.Name = "bplay";
			this.bplay.UseVisualStyleBackColor = false;
			this.bplay.Click += new System.EventHandler(this.bplay_Click);
			// 
			// Principal
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.splitContainer3);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HelpButton = true;
			this.Name = "Principal";
			this.Load += new System.EventHandler(this.Principal_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
			this.Resize += new System.EventHandler(this.Principal_Resize);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabpage2Archivo.ResumeLayout(false);
			this.splitContainer7.ResumeLayout(false);
			this.tabPage3Comps.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControlGraficos.ResumeLayout(false);
			this.tabPageMULTI.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			this.splitContainer5.ResumeLayout(false);
			this.splitContainer6.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		
		//---------------------------------------------------------------------
		// METODOS PROPIOS ************************************************************		
		public Principal()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//

			System.Windows.Forms.Application.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			
			// ClaseINI.ver() gives the stored edition number, and the cast maps it through the
			// enum order, so a stored 2 becomes EXTREME.
			VERSIONCORRIENTE = (VERSIONenum) ClaseINI.ver();
		
			InitializeComponent();
			// Only EXTREME changes anything here, swapping the window icon. PIC has an empty case
			// and other editions keep the resource icon.
			switch (VERSIONCORRIENTE) {
				case VERSIONenum.EXTREME :
					this.Icon = FireLog.Properties.Resources.iconopic;
					break;
				case VERSIONenum.PIC :
					break;
			}
			// The edition is written back and the settings are saved before the folder check
			// below.
			ClaseINI.ver((int) VERSIONCORRIENTE);
			ClaseINI.Save();
			
			// Data folders are kept under the user's Personal folder, in a subfolder named Mi
			// FireLog.
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			path = System.IO.Path.Combine(path, "Mi FireLog");
			
			//Si no existe el directorio (o el INI no tiene sus rutas) creo las carpetas de datos
			if (!System.IO.Directory.Exists(path) || ClaseINI.PATH_PAR() == "")
			{
			    // CreateDirectory does nothing for a folder that already exists. This block
			    // therefore also serves the case where the folder exists but the INI has no PAR
			    // path, storing each of the six subfolder paths through its ClaseINI setter.
			    System.IO.Directory.CreateDirectory(path);
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos PAR"));
			    ClaseINI.PATH_PAR(System.IO.Path.Combine(path, "Archivos PAR"));
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos REPORTES"));
			    ClaseINI.PATH_REP(System.IO.Path.Combine(path, "Archivos REPORTES"));			    
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos CANALES MAT"));
			    ClaseINI.PATH_MAT(System.IO.Path.Combine(path, "Archivos CANALES MAT"));
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos DATOS"));
			    ClaseINI.PATH_DAT(System.IO.Path.Combine(path, "Archivos DATOS"));
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos PILOTOS"));
			    ClaseINI.PATH_PIL(System.IO.Path.Combine(path, "Archivos PILOTOS"));
			    
			    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, "Archivos CONFIG ADQ"));
			    ClaseINI.PATH_ADQ(System.IO.Path.Combine(path, "Archivos CONFIG ADQ"));
			    
			    // One save at the end writes all six stored paths.
			    ClaseINI.Save();
			}
			
		}
		
		//Actualiza posición de cursor en todos los graficos
		void CursorPos_Grafico_Change(object sender, CursorPosEventArgs e)
		{
			// The circuit view follows every cursor move. The friction and aero views follow only
			// while their tab is selected and catch up from current_cursor in tabControl1_Click.
			ControlCircuito.CambiarCursor_Pos(e.CursorX);
			if (tabControlGraficos.SelectedTab.Name == tabPage1Friccion.Name) {ControlFriccion.CambiarCursor_Pos(e.CursorX);}
			if (tabControlGraficos.SelectedTab.Name == tabPageEfectosAereosR.Name) {ControlAereoLON.CambiarCursor_Pos(e.CursorX);}
			if (tabControlGraficos.SelectedTab.Name == tabPageEfectosAereosC.Name) {ControlAereoLAT.CambiarCursor_Pos(e.CursorX);}
			// Video windows follow the cursor only while open, because FV_VideoClose sets these
			// fields back to null.
			if (FVPM != null) {FVPM.CambiarCursor_Pos(e.CursorX);}
			if (FVC1 != null) {FVC1.CambiarCursor_Pos(e.CursorX);}
			
			// The latest cursor and zoom are kept so views on hidden tabs can be brought in line
			// when their tab is opened.
			current_cursor.CursorX = e.CursorX;
			current_cursor.ZoomXMin = e.ZoomXMin;
			current_cursor.ZoomXMax = e.ZoomXMax;
		}
		
		
		//Actualiza el Zoom en todos los graficos
		void ZoomPos_Grafico_Change(object sender, CursorPosEventArgs e)
		{
			// Zoom goes to the circuit view always and to friction, aero, braking, lateral-g and
			// map views only when their tab shows. The map views may not exist yet, hence the null
			// checks on them only.
			ControlCircuito.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);
			if (tabControlGraficos.SelectedTab.Name == tabPage1Friccion.Name) {ControlFriccion.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax, e.CursorX);}
			if (tabControlGraficos.SelectedTab.Name == tabPageEfectosAereosR.Name) {ControlAereoLON.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax, e.CursorX);}
			if (tabControlGraficos.SelectedTab.Name == tabPageEfectosAereosC.Name) {ControlAereoLAT.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax, e.CursorX);}
			if (tabControlGraficos.SelectedTab.Name == tabPageMapadeFrenado.Name) {ControlFrenado.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);}
			if (tabControlGraficos.SelectedTab.Name == tabPageMapaGlat.Name) {ControlGLAT.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);}
			if (tabControlGraficos.SelectedTab.Name == tabPageMapa.Name && ControlMapa != null) {ControlMapa.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);}
			if (tabControlGraficos.SelectedTab.Name == tabPageMapaRPM.Name && ControlMapaRPM != null) {ControlMapaRPM.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);}
			if (tabControlGraficos.SelectedTab.Name == tabPageMULTI.Name && ControlMapaMULTI1 != null) {ControlMapaMULTI1.Cambiar_Zoom(e.ZoomXMin, e.ZoomXMax);}
			
			// Zoom events also carry the cursor, so all three stored values are refreshed here
			// too.
			current_cursor.CursorX = e.CursorX;
			current_cursor.ZoomXMin = e.ZoomXMin;
			current_cursor.ZoomXMax = e.ZoomXMax;
		}
		
		/// <summary>
		/// Raised by the channel configuration dialog after it applied changes. Views built at load
		/// are called directly, those created on a first tab visit are null-checked, and the
		/// comparison label and the grid's plotted checks are refreshed last.
		/// </summary>
		void ConfigCanales_Cambio(object sender, System.EventArgs e)
		{
			// Enabling first also stops playback, because Enablethis calls bstop_Click.
			Enablethis(true);
			
			ControlGrafico.ConfigCanales_Cambio();
			ControlCircuito.ConfigCanales_Cambio();
			CD.RefrescarEstilos();
			ControlFriccion.ConfigCanales_Cambio();
			ControlFrenado.ConfigCanales_Cambio();
			ControlGLAT.ConfigCanales_Cambio();
			ControlAereoLON.ConfigCanales_Cambio();
			ControlAereoLAT.ConfigCanales_Cambio();
			ControlTrayectorias.ConfigCanales_Cambio();
			ControlRPMVELO.ConfigCanales_Cambio();
			if (ControlXY != null) {ControlXY.ConfigCanales_Cambio();}
			if (ControlMapa != null) {ControlMapa.ConfigCanales_Cambio();}
			if (ControlMapaRPM != null) {ControlMapaRPM.ConfigCanales_Cambio();}
			if (ControlHisto != null) {ControlHisto.ConfigCanales_Cambio();}
			if (ControlHistoRPM != null) {ControlHistoRPM.ConfigCanales_Cambio();}
			if (ControlXYMULTI1 != null) {ControlXYMULTI1.ConfigCanales_Cambio();}
			if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.ConfigCanales_Cambio();}
			if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.ConfigCanales_Cambio();}
			if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.ConfigCanales_Cambio();}
			
			RefrescarrtbArchivos();
			//actualiza check en dgvcomparaciones para que se muestren los canales
			CD.RefrescarGraficados();
		}
		
		/// <summary>
		/// Handles the chart's Quita_Comp event. Playback stops, CD hides the comparisons, and
		/// BorrarComp runs on every existing view and open video window for slot e.comp. The label
		/// and the remove menu are then refreshed.
		/// </summary>
		void QuitaComp_Grafico(object sender, TiemposEventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			CD.OcultarComps();
			ControlCircuito.BorrarComp(e.comp);
			ControlGrafico.BorrarComp(e.comp);
			ControlFriccion.BorrarComp(e.comp);
			ControlFrenado.BorrarComp(e.comp);
			ControlGLAT.BorrarComp(e.comp);
			ControlAereoLON.BorrarComp(e.comp);
			ControlAereoLAT.BorrarComp(e.comp);
			ControlTrayectorias.BorrarComp(e.comp);
			ControlRPMVELO.BorrarComp(e.comp);
			if (FVPM != null) {FVPM.BorrarComp(e.comp);}
			if (FVC1 != null) {FVC1.BorrarComp(e.comp);}
			if (ControlXY != null) {ControlXY.BorrarComp(e.comp);}
			if (ControlMapa != null) {ControlMapa.BorrarComp(e.comp);}
			if (ControlMapaRPM != null) {ControlMapaRPM.BorrarComp(e.comp);}
			if (ControlHisto != null) {ControlHisto.BorrarComp(e.comp);}
			if (ControlHistoRPM != null) {ControlHistoRPM.BorrarComp(e.comp);}
			if (ControlXYMULTI1 != null) {ControlXYMULTI1.BorrarComp(e.comp);}
			if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.BorrarComp(e.comp);}
			if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.BorrarComp(e.comp);}
			if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.BorrarComp(e.comp);}
			RefrescarrtbArchivos();
			ActualizarMenu();
		}
		
		/// <summary>
		/// Handles the chart's Agrega_Comp event and is also called directly with slot 0 after
		/// loading. The chart is not asked to load here, because the event comes from it or it has
		/// just loaded.
		/// </summary>
		void AgregaComp_Grafico(object sender, TiemposEventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			CD.OcultarComps();
			
			// The label is redrawn before the views load, from the slot texts already set.
			RefrescarrtbArchivos();
			
			ControlCircuito.Cargar_Comp(e.comp);
			ControlFrenado.Cargar_Comp(e.comp);
			ControlGLAT.Cargar_Comp(e.comp);
			ControlAereoLON.Cargar_Comp(e.comp);
			ControlAereoLAT.Cargar_Comp(e.comp);
			ControlTrayectorias.Cargar_Comp(e.comp);
			ControlRPMVELO.Cargar_Comp(e.comp);
			if (ControlXY != null) {ControlXY.Cargar_Comp(e.comp);}
			if (ControlMapa != null) {ControlMapa.Cargar_Comp(e.comp);}
			if (ControlMapaRPM != null) {ControlMapaRPM.Cargar_Comp(e.comp);}
			if (ControlHisto != null) {ControlHisto.Cargar_Comp(e.comp);}
			if (ControlHistoRPM != null) {ControlHistoRPM.Cargar_Comp(e.comp);}
			if (ControlXYMULTI1 != null) {ControlXYMULTI1.Cargar_Comp(e.comp);}
			if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.Cargar_Comp(e.comp);}
			if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.Cargar_Comp(e.comp);}
			if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.Cargar_Comp(e.comp);}
			if (FVPM != null) {FVPM.BorrarComp(e.comp);}
			if (FVC1 != null) {FVC1.BorrarComp(e.comp);}
			ActualizarMenu();
		}
		
		
		/// <summary>
		/// Raised by the chart configuration dialog when it changed something. Only the chart is
		/// told, and then the grid's plotted checks are refreshed.
		/// </summary>
		void ConfigGrafico_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
			
			//Actualiza el canal de XX
			ControlGrafico.ConfigGrafico_Cambio();
			
			//actualiza check en dgvcomparaciones para que se muestren los canales
			CD.RefrescarGraficados();
		}


		/// <summary>
		/// Raised by either lap table when a lap is assigned to a slot. Playback stops, the chart
		/// tab is brought forward, and the chart reloads slot e.comp with true as its second
		/// argument, the same value the load paths pass as Nuevocirc. The other views then load the
		/// slot, and the label and remove menu refresh.
		/// </summary>
		void OnTiemposChanged(object sender, TiemposEventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			tabControlGraficos.SelectTab(tabPage1Grafico.Name);
			ControlGrafico.CargarFireFiles(e.comp, true);

			ControlCircuito.Cargar_Comp(e.comp);
			ControlFrenado.Cargar_Comp(e.comp);
			ControlGLAT.Cargar_Comp(e.comp);
			ControlAereoLON.Cargar_Comp(e.comp);
			ControlAereoLAT.Cargar_Comp(e.comp);
			ControlTrayectorias.Cargar_Comp(e.comp);
			ControlRPMVELO.Cargar_Comp(e.comp);
			CD.OcultarComps();
			if (ControlXY != null) {ControlXY.Cargar_Comp(e.comp);}
			if (ControlMapa != null) {ControlMapa.Cargar_Comp(e.comp);}
			if (ControlMapaRPM != null) {ControlMapaRPM.Cargar_Comp(e.comp);}
			if (ControlHisto != null) {ControlHisto.Cargar_Comp(e.comp);}
			if (ControlHistoRPM != null) {ControlHistoRPM.Cargar_Comp(e.comp);}
			if (ControlXYMULTI1 != null) {ControlXYMULTI1.Cargar_Comp(e.comp);}
			if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.Cargar_Comp(e.comp);}
			if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.Cargar_Comp(e.comp);}
			if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.Cargar_Comp(e.comp);}
			if (FVPM != null) {FVPM.BorrarComp(e.comp);}
			if (FVC1 != null) {FVC1.BorrarComp(e.comp);}
			RefrescarrtbArchivos();
			
			ActualizarMenu();
		}
		
		void OnControlArchivosChanged(object sender, ControlArchivoEventArgs e)
		{
			// -1 means nothing is selected and the event is ignored. Otherwise both lap tables,
			// the chart's reference scope and the acceleration-versus-braking view switch to that
			// file index.
			if (e.archivoseleccionado != -1) {
				this.Tiempos.TiemposCambio(e.archivoseleccionado);
				this.TiemposV.TiemposCambio(e.archivoseleccionado);
				CurrenArchivoSeleccionado = e.archivoseleccionado;
				ControlGrafico.CargarFireFilesscoperef(e.archivoseleccionado) ;
				ControlAcelvsFrenado.FormAcelvsFrenadoCambio(e.archivoseleccionado);
			}
		}
		
		/// <summary>
		/// Raised by the file list with a command, and playback is stopped first.
		/// </summary>
		void CA_ControlArchivoFireFileChanged(object sender, ControlArchivoEventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			// VIDEOSYNC opens the sync window for the chosen file and leaves the main form
			// enabled. Any other command opens the project dialog in that mode, and the form stays
			// disabled until the dialog raises Agregar or CloseThis.
			if (e.comando != "VIDEOSYNC") 
			{
			OpenProject dia = new OpenProject(ref listaFirefile, ref ArchivoPAR, e.comando, tipodearchivo);
			dia.Agregar += new OpenProject.AgregarHandler(dia_Agregar);
			dia.CloseThis += new OpenProject.CloseHandler(dia_CloseThis);
			dia.BringToFront();
			dia.Show();
			Enablethis(false);
			} else
			{
				FVS = new FormVideoSync(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, e.archivoseleccionado);
				FVS.BringToFront();
				FVS.Show();
			}
			GC.Collect();
		}
		
		/// <summary>
		/// The project dialog closed without loading, so the form is only re-enabled.
		/// </summary>
		void dia_CloseThis(object sender, System.EventArgs e)
		{
			Enablethis(true);
			GC.Collect();
		}
		
		/// <summary>
		/// Stops playback, then enables or disables the form's direct children. A disabled
		/// container disables everything nested in it, so this locks the whole window while a
		/// dialog is open.
		/// </summary>
		void Enablethis(bool what)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			
			if (!what)
			{
				foreach (System.Windows.Forms.Control c in Controls)
					{
						c.Enabled = what;
					}
			} else
			{
				foreach (System.Windows.Forms.Control c in Controls)
					{
						c.Enabled = what;
					}
				// After enabling, FULL and BASIC get all playback buttons disabled again. In the
				// other editions the buttons keep their own Enabled state.
				if ((VERSIONCORRIENTE == VERSIONenum.FULL) || (VERSIONCORRIENTE == VERSIONenum.BASIC))
				{
					badelante.Enabled = false;
					batras.Enabled = false;
					bpause.Enabled = false;
					bplay.Enabled = false;
					bplay1x.Enabled = false;
					bplay2x.Enabled = false;
					bplay4x.Enabled = false;
					bplaycursor.Enabled = false;
					bstop.Enabled = false;
				}
				// Brings the main window forward again once the dialog that disabled it is done.
				this.BringToFront();
			}
		}
		
		
		/// <summary>
		/// The project dialog added files. The form is re-enabled, the file type it reports is
		/// kept, and AgregarGraficos rebuilds from it.
		/// </summary>
		void dia_Agregar(object sender, TipoArchivo e)
		{
			Enablethis(true);
			tipodearchivo = e.tipo;
			AgregarGraficos();
		}
		
		/// <summary>
		/// Sets up the playback timer and restores the window from the INI. Then it opens the
		/// project dialog whose Cargar event builds all views, and the form stays disabled until
		/// the dialog finishes.
		/// </summary>
		void Principal_Load(object sender, System.EventArgs e)
		{
			// The timer is periodic with a Period of 200. The speed label divides avancecursor by
			// this Period, so an avancecursor of 200 reads as 1x.
			this.MMTImerPlay.Resolution = 10;
			this.MMTImerPlay.Period = 200;
			this.MMTImerPlay.Mode = TimerMode.Periodic;
			this.MMTImerPlay.Tick += new System.EventHandler(this.MMTImerPlay_Tick);
			this.MMTImerPlay.SynchronizingObject = this;
			
			// The comparison label is display-only, and RefrescarrtbArchivos rewrites it from the
			// slot texts.
			rtbArchivos2.ReadOnly = true;
			
			//Establecer tamaño Ventana
			if (ClaseINI.WindowState() == System.Windows.Forms.FormWindowState.Maximized.ToString()) {this.WindowState = System.Windows.Forms.FormWindowState.Maximized;}
			// The stored window state is compared with each enum name as text. Any other text
			// leaves the state from the resources.
			if (ClaseINI.WindowState() == System.Windows.Forms.FormWindowState.Minimized.ToString()) {this.WindowState = System.Windows.Forms.FormWindowState.Minimized;}
			if (ClaseINI.WindowState() == System.Windows.Forms.FormWindowState.Normal.ToString()) {this.WindowState = System.Windows.Forms.FormWindowState.Normal;}
			
			// The saved rectangle is checked before use. A negative left or top puts the window at
			// 0,0, and a width or height under 100 falls back to the default size, so a stored 50
			// by 600 gives the default size.
			System.Drawing.Rectangle window = ClaseINI.Ventana(this.Name);
			if ((window.Left < 0) || (window.Top < 0))
			{
				this.Top = 0;
				this.Left = 0;
			}
			else
			{
				this.Top = window.Top;
				this.Left = window.Left;
			}
			if ((window.Width < 100) || (window.Height < 100))
			{
				this.Width = this.DefaultSize.Width;
				this.Height = this.DefaultSize.Height;
			}
			else
			{
				this.Width = window.Width;
				this.Height = window.Height;
			}
			
			
			// ArchivoPAR must exist before the dialog receives it by ref. The dialog's Cargar
			// event leads to dia_Cargar and then CargarGraficos.
			ArchivoPAR = new Parfile();
			//abre el dialogo inical para cargar el archivo PAR
			OpenProject dia = new OpenProject(ref listaFirefile, ref ArchivoPAR);
			dia.Cargar += new OpenProject.CargarHandler(dia_Cargar);
			dia.CloseThis += new OpenProject.CloseHandler(dia_CloseThis);
			dia.Show();
			dia.BringToFront();
			Enablethis(false);
		}
		
		/// <summary>
		/// First load finished in the project dialog. The form is re-enabled, the file type is
		/// kept, and CargarGraficos builds every view.
		/// </summary>
		void dia_Cargar(object sender, TipoArchivo e)
		{
			Enablethis(true);
			tipodearchivo = e.tipo;
			CargarGraficos();
		}
		
		/// <summary>
		/// Rebuilds after the project dialog added files. It relies on CargarGraficos having run,
		/// because it uses CA, the four slots and the views created there.
		/// </summary>
		public void AgregarGraficos()
		{
			tabControlGraficos.SelectTab(0);
			tabControl2.SelectTab(1);
		
			//cargo los archivos en el diaCargarArchivos
			CA.CargarFireFiles();
			
			// For ACE files the circuit, chart, braking and lateral-g views are disposed and
			// rebuilt over the same shared data. The lazily created map, RPM map and MULTI views
			// are disposed and set to null so tabControl1_Click builds them again on the next
			// visit.
			if (tipodearchivo == "ACE")
			{
				ControlCircuito.Dispose();
				ControlGrafico.Dispose();
				ControlFrenado.Dispose();
				ControlGLAT.Dispose();
				if (ControlMapa != null) {ControlMapa.Dispose(); ControlMapa = null;}
				if (ControlMapaRPM != null) {ControlMapaRPM.Dispose(); ControlMapaRPM = null;}
				if (ControlXYMULTI1 != null) {ControlXYMULTI1.Dispose(); ControlXYMULTI1 = null;}
				if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.Dispose(); ControlMapaMULTI1 = null;}
				if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.Dispose(); ControlHistoMULTI1 = null;}
				if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.Dispose(); ControlHistoMULTI2 = null;}
				
				// The replacement views are placed exactly where CargarGraficos placed the first
				// ones. The new chart gets the same five event handlers.
				ControlCircuito = new FormCircuito(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlCircuito.Dock = System.Windows.Forms.DockStyle.Fill;
				splitContainer2.Panel2.Controls.Add(ControlCircuito);
				ControlCircuito.Show();
				
				ControlGrafico = new FormGrafico(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlGrafico.Quita_Comp += new FormGrafico.GraficoChangedHandler(QuitaComp_Grafico);
				ControlGrafico.Agrega_Comp += new FormGrafico.GraficoChangedHandler(AgregaComp_Grafico);
				ControlGrafico.CursorGrafico_Pos += new FormGrafico.GraficoChangedHandler2(CursorPos_Grafico_Change);
				ControlGrafico.ZoomGrafico_Pos += new FormGrafico.GraficoChangedHandler2(ZoomPos_Grafico_Change);
				ControlGrafico.SetGrafico += new FormGrafico.SetGraficoChangedHandler(ControlGrafico_SetGrafico);
				tabControlGraficos.Dock = System.Windows.Forms.DockStyle.Fill;
				ControlGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPage1Grafico.Controls.Add(ControlGrafico);
				ControlGrafico.Show();
				
				
				ControlFrenado = new FormFrenado(ref listaFirefile, ref DatosCursor, ref listaComps,  ref DatosCanales, ref ArchivoPAR);
				ControlFrenado.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageMapadeFrenado.Controls.Add(ControlFrenado);
				ControlFrenado.Show();
				
				ControlGLAT = new FormGLAT(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlGLAT.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageMapaGlat.Controls.Add(ControlGLAT);
				ControlGLAT.Show();
			}
			
			// Each loaded slot, the reference included, goes through OcultarComps and BorrarComp
			// on every existing view, and its Load flag is cleared. This happens before the
			// reference is set up again.
			for (int n = 0; n < 4; n++)
			{
				//borro todas las comparaciones
				if (listaComps[n].Load)
				{
					CD.OcultarComps();
					ControlCircuito.BorrarComp(n);
					ControlGrafico.BorrarComp(n);
					ControlFriccion.BorrarComp(n);
					ControlFrenado.BorrarComp(n);
					ControlGLAT.BorrarComp(n);
					ControlAereoLON.BorrarComp(n);
					ControlAereoLAT.BorrarComp(n);
					ControlTrayectorias.BorrarComp(n);
					ControlRPMVELO.BorrarComp(n);
					if (ControlXY != null) {ControlXY.BorrarComp(n);}
					if (ControlMapa != null) {ControlMapa.BorrarComp(n);}
					if (ControlMapaRPM != null) {ControlMapaRPM.BorrarComp(n);}
					if (ControlHisto != null) {ControlHisto.BorrarComp(n);}
					if (ControlHistoRPM != null) {ControlHistoRPM.BorrarComp(n);}
					if (ControlXYMULTI1 != null) {ControlXYMULTI1.BorrarComp(n);}
					if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.BorrarComp(n);}
					if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.BorrarComp(n);}
					if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.BorrarComp(n);}
					listaComps[n].Load = false;
				}
			}
			// Redrawn after the loop, so the label is empty until slot 0 is loaded again.
			RefrescarrtbArchivos();
			
			//cargo la referencia 
			listaComps[0].Load = true;
			// Slot 0 is reset to file 0 (NV 0, NFF 0), and the chart loads it with Nuevocirc true.
			// The general and RPM histograms load it directly when they exist.
			listaComps[0].NV = 0;
			listaComps[0].NFF = 0;
			bool Nuevocirc = true;
			ControlGrafico.CargarFireFiles(0, Nuevocirc);
			if (ControlHisto != null) {ControlHisto.Cargar_Comp(0);}
			if (ControlHistoRPM != null) {ControlHistoRPM.Cargar_Comp(0);}
			// The other views get the reloaded PM as at startup (CargarGraficos) and as after the graph's own loads.
			AgregaComp_Grafico(this,new TiemposEventArgs(0));

			
			// Cross lap times are recomputed last, after slot 0 has been loaded again.
			TiemposCruzados.Recalcular();
			
			

		}
		
		/// <summary>
		/// The chart changed what it plots, so the channel grid refreshes its plotted checks.
		/// </summary>
		void ControlGrafico_SetGrafico(object sender, TiemposEventArgs e)
		{
			CD.RefrescarGraficados();
		}
		
		/// <summary>
		/// Builds the shared data and every view on first load, so it needs listaFirefile[0]
		/// loaded. The order matters: channel list, DatosCanales, four slots, DatosCursor, the
		/// grid, then the views that take them all.
		/// </summary>
		public void CargarGraficos ()
		{
			//Crea formGrafico y da espacio de listaCanales de Comparacion y porcentaje de iconos para listaGraficados
			foreach (System.Data.DataColumn dc in listaFirefile[0].Datos.Tables[0].Columns)
			{
				// ListaCanales starts null, and concatenating onto null in C# acts as an empty
				// string. Two columns A and B therefore give "A,B," before the extras below.
				ListaCanales += dc.ColumnName.ToString () +",";
			}
			// The fixed extras follow the file's own columns: ventaja, mat0 to mat8 and ---. Two
			// file columns give 13 names in all, each followed by a comma.
			ListaCanales += "ventaja,";
			ListaCanales += "mat0,";
			ListaCanales += "mat1,";
			ListaCanales += "mat2,";
			ListaCanales += "mat3,";
			ListaCanales += "mat4,";
			ListaCanales += "mat5,";
			ListaCanales += "mat6,";
			ListaCanales += "mat7,";
			ListaCanales += "mat8,";
			ListaCanales += "---,";
			
			
			// DatosCanales must exist before the slots, cursor data and views, since all of them
			// take it by ref.
			DatosCanales = new DatosCanales(ref ListaCanales);
			
			// Exactly four slots are added in this order, with index 0 as the reference and 1 to 3
			// as comparisons.
			Comps comp = new Comps(ref DatosCanales);
			listaComps.Add(comp);
			Comps compara = new Comps(ref DatosCanales);
			listaComps.Add(compara);
			Comps compara1 = new Comps(ref DatosCanales);
			listaComps.Add(compara1);
			Comps compara2 = new Comps(ref DatosCanales);
			listaComps.Add(compara2);
			
			// Cursor data needs both the channels and the slot list, so it comes after them.
			DatosCursor = new DatosCursor(ref DatosCanales, ref listaComps);
			
			// The grid's Resalta event goes to CD_Resalta, which forwards highlighting to the
			// chart.
			CD = new ControlDatosCursor(ref DatosCursor, ref listaComps, ref DatosCanales);
			CD.Resalta += new ControlDatosCursor.ResaltaHandler(CD_Resalta);
			CD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage1Canales.Controls.Add(CD);
			CD.Show();
			
			
			//Carga la referencia por primera vez
			listaComps[0].NV = 0;
			// Slot 0 points at file 0 with NCC 0 and an empty text before any view is created.
			// RefrescarrtbArchivos shows this Texto later.
			listaComps[0].NFF = 0;
			listaComps[0].NCC = 0;
			listaComps[0].Load = true;
			listaComps[0].Texto = "";
			
			// The chart's five events are wired before it is shown: removing and adding
			// comparisons, cursor and zoom moves, and plotted-channel changes.
			ControlGrafico = new FormGrafico(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
			ControlGrafico.Quita_Comp += new FormGrafico.GraficoChangedHandler(QuitaComp_Grafico);
			ControlGrafico.Agrega_Comp += new FormGrafico.GraficoChangedHandler(AgregaComp_Grafico);
			ControlGrafico.CursorGrafico_Pos += new FormGrafico.GraficoChangedHandler2(CursorPos_Grafico_Change);
			ControlGrafico.ZoomGrafico_Pos += new FormGrafico.GraficoChangedHandler2(ZoomPos_Grafico_Change);
			ControlGrafico.SetGrafico += new FormGrafico.SetGraficoChangedHandler(ControlGrafico_SetGrafico);
			tabControlGraficos.Dock = System.Windows.Forms.DockStyle.Fill;
			ControlGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPage1Grafico.Controls.Add(ControlGrafico);
			ControlGrafico.Show();
	
			ControlFrenado = new FormFrenado(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
			ControlFrenado.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageMapadeFrenado.Controls.Add(ControlFrenado);
			ControlFrenado.Show();
			
			ControlGLAT = new FormGLAT(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
			ControlGLAT.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageMapaGlat.Controls.Add(ControlGLAT);
			ControlGLAT.Show();
			
			// The circuit view goes into the second panel of splitContainer2, beside the channel
			// and file tabs rather than on a view tab.
			ControlCircuito = new FormCircuito(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
			ControlCircuito.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer2.Panel2.Controls.Add(ControlCircuito);
			ControlCircuito.Show();
			
			ControlFriccion = new FormFriccion(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
			ControlFriccion.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPage1Friccion.Controls.Add(ControlFriccion);
			ControlFriccion.Show();
			
			// Tiempos and TiemposV both raise into OnTiemposChanged, so a lap chosen in either
			// reaches every view the same way.
			Tiempos = new Tiempos(ref listaFirefile, ref listaComps);
			Tiempos.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPage2Tiempos.Controls.Add(Tiempos);
			Tiempos.TiemposChanged += new Tiempos.TiemposChangedHandler(OnTiemposChanged);
			Tiempos.Show();
			
			TiemposV = new TiemposTV(ref listaFirefile, ref listaComps);
			TiemposV.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer7.Panel2.Controls.Add(TiemposV);
			TiemposV.TiemposChanged += new TiemposTV.TiemposChangedHandler(OnTiemposChanged);
			TiemposV.Show();
			
			
			
			// The file list sits in the first panel of the files tab's split container, beside
			// TiemposV. Its two events drive file selection and the add or video-sync commands.
			CA = new ControlArchivos(ref listaFirefile, ref listaComps, ref DatosCanales);
			CA.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer7.Panel1.Controls.Add(CA);
			CA.ControlArchivoChanged += new ControlArchivos.ControlArchivoChangedHandler(OnControlArchivosChanged);
			CA.ControlArchivoFireFileChanged += new ControlArchivos.ControlArchivoFireFileHandler(CA_ControlArchivoFireFileChanged);
			CA.Show();
			
			// This view takes only the file list and gets no Show call here. It is refreshed on
			// file selection and when its tab is opened.
			ControlAcelvsFrenado = new FormAcelvsFrenado(ref listaFirefile);
			ControlAcelvsFrenado.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageAcelvsFrenado.Controls.Add(ControlAcelvsFrenado);
			
			// The aero, path and RPM views are the XY class with fixed channel pairs: velo against
			// glon, velo against glat, long against lati, and velo against rpm.
			ControlAereoLON = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "velo", "glon");
			ControlAereoLON.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageEfectosAereosR.Controls.Add(ControlAereoLON);
			ControlAereoLON.Show();
			
			ControlAereoLAT = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "velo", "glat");
			ControlAereoLAT.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageEfectosAereosC.Controls.Add(ControlAereoLAT);
			ControlAereoLAT.Show();
			
			ControlTrayectorias = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "long", "lati");
			ControlTrayectorias.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageTrayectorias.Controls.Add(ControlTrayectorias);
			ControlTrayectorias.Show();
			
			ControlRPMVELO = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "velo", "rpm");
			ControlRPMVELO.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageRPMVELO.Controls.Add(ControlRPMVELO);
			ControlRPMVELO.Show();
			
			// Cross lap times take only the files and slots. They are restyled on tab visit and
			// recomputed after adding files.
			TiemposCruzados = new TiemposCruzados(ref listaFirefile, ref listaComps);
			TiemposCruzados.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageTiemposCruzados.Controls.Add(TiemposCruzados);
			
			// The RPM map is the map class fixed to the rpm channel with the extra flag true. It
			// is created here rather than waiting for its tab.
			ControlMapaRPM = new FormMapa(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "rpm", true);
			ControlMapaRPM.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageMapaRPM.Controls.Add(ControlMapaRPM);
			ControlMapaRPM.Show();
			// Slot 0 reaches the non-chart views through the same path as a chart Agrega_Comp
			// event, once all of them exist.
			AgregaComp_Grafico(this,new TiemposEventArgs(0));
			
			// Tabs are selected after the views exist, because a tab change can raise
			// tabControl1_Click, which calls them.
			tabControlGraficos.SelectTab(0);
			tabControl2.SelectTab(1);
			
			// The label is cleared and rebuilt from slot 0's text.
			rtbArchivos2.Text = "";
			RefrescarrtbArchivos();
			
			// FRE files disable adding files, the second CSV export and the video menu. They also
			// switch the chart to a time X axis.
			if (tipodearchivo == "FRE")
			{
				AgragarQuitartoolStripMenuItem2.Enabled = false;
				exportarRaceRenderToolStripMenuItem.Enabled = false;
				videToolStripMenuItem.Enabled = false;
				ControlGrafico.Cambia_a_xTiempo();
			}
		}
		
		/// <summary>
		/// Highlight requests from the grid reach the chart only while the playback timer is
		/// stopped.
		/// </summary>
		void CD_Resalta(object sender, HelpEventArgs e)
		{
			if (!MMTImerPlay.IsRunning) {ControlGrafico.Resalta(e.help);}
		}
		
		/// <summary>
		/// Rewrites the comparison label with each loaded slot's Texto followed by three spaces. It
		/// needs the four slots to exist.
		/// </summary>
		void RefrescarrtbArchivos()			
		{
			int n = 0;
			rtbArchivos2.Text = "";
			CanalSettings chlist = new CanalSettings();
			// Slot colors come from the velo channel's settings: ColorPM for slot 0 and ColorC1 to
			// ColorC3 for slots 1 to 3.
			chlist = ClaseINI.Canal("velo");
			for (int o = 0; o < 4; ++o)
			{
				if (listaComps[o].Load)
				{
					if (o == 0)
					{
						rtbArchivos2.SelectionColor = System.Drawing.Color.FromArgb(chlist.ColorPM);
					}
					if (o == 1)
					{
						rtbArchivos2.SelectionColor = System.Drawing.Color.FromArgb(chlist.ColorC1);
					}
					if (o == 2)
					{
						rtbArchivos2.SelectionColor = System.Drawing.Color.FromArgb(chlist.ColorC2);
					}
					if (o == 3)
					{
						rtbArchivos2.SelectionColor = System.Drawing.Color.FromArgb(chlist.ColorC3);
					}
					rtbArchivos2.SelectedText = listaComps[o].Texto + "   ";
					rtbArchivos2.AppendText(rtbArchivos2.SelectedText);
					n++;
				}
			}
		}
		

		//Guarda parametros de ventana y cierra el programa.
		void Principal_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The window rectangle is stored and the settings are saved, which also persists the
			// window state kept by Principal_Resize.
			ClaseINI.Ventana(this.Name, new System.Drawing.Rectangle(this.Left, this.Top, this.Width, this.Height));
			ClaseINI.Save();
			
			//libreria de timer lo completo para evitar timer en la memoria
			if (MMTImerPlay.IsRunning) {MMTImerPlay.Stop();}
			// The timer is stopped if running and then disposed, so it cannot tick into a closing
			// form.
			this.MMTImerPlay.Dispose();
			
		}
		
		
		//Actualiza la ventana cuando se hace resize
		void Principal_Resize(object sender, System.EventArgs e)
		{
			// The state is only stored in memory here. The Save in Principal_FormClosing writes it
			// to disk.
			ClaseINI.WindowState(this.WindowState.ToString());
		}
		

		#region Codigo Agenerado por el Diseñador y Modificado

		/// <summary>
		/// Runs on both Click and SelectedIndexChanged of the view tabs, so each step must tolerate
		/// running twice. It refreshes tab-specific views, creates lazy views once, and syncs views
		/// that ignore cursor and zoom while hidden.
		/// </summary>
		void tabControl1_Click(object sender, System.EventArgs e)
		{
			// The lap table is refreshed for the file last picked in the file list.
			if(tabControlGraficos.SelectedTab.Name==tabPage2Tiempos.Name)
			{
				Tiempos.TiemposCambio(CurrenArchivoSeleccionado);
			}
			
			// The path and RPM XY views refresh their zoom each time their tab is shown.
			if(tabControlGraficos.SelectedTab.Name==tabPageTrayectorias.Name)
			{
				ControlTrayectorias.RefrescarZoom();
			}
			if(tabControlGraficos.SelectedTab.Name==tabPageRPMVELO.Name)
			{
				ControlRPMVELO.RefrescarZoom();
			}
			// Cross lap times only restyle on a visit. Their values are recomputed in
			// AgregarGraficos.
			if(tabControlGraficos.SelectedTab.Name==tabPageTiemposCruzados.Name)
			{
				TiemposCruzados.PonerEstilo();
			}
			
			// The acceleration-versus-braking view follows the last picked file.
			if(tabControlGraficos.SelectedTab.Name==tabPageAcelvsFrenado.Name)
			{
				ControlAcelvsFrenado.FormAcelvsFrenadoCambio(CurrenArchivoSeleccionado);
			}

			// The general XY view is created on the first visit to its tab. The null check keeps a
			// second click from adding another copy.
			if (tabControlGraficos.SelectedTab.Name==tabPageProgXY.Name && ControlXY == null)
			{
				ControlXY = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlXY.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageProgXY.Controls.Add(ControlXY);
				ControlXY.Show();
			}	
			// The MULTI tab gets four views in one go: an XY view and a histogram in
			// splitContainer5, and a map and a second histogram in splitContainer6.
			if (tabControlGraficos.SelectedTab.Name==tabPageMULTI.Name && ControlXYMULTI1 == null)
			{
				ControlXYMULTI1 = new FormProgXY(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlXYMULTI1.Dock = System.Windows.Forms.DockStyle.Fill;
				splitContainer5.Panel1.Controls.Add(ControlXYMULTI1);
				ControlXYMULTI1.Show();
				
				ControlMapaMULTI1 = new FormMapa(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlMapaMULTI1.Dock = System.Windows.Forms.DockStyle.Fill;
				splitContainer6.Panel1.Controls.Add(ControlMapaMULTI1);
				ControlMapaMULTI1.Show();
				
				ControlHistoMULTI1 = new FormProgHisto(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales);
				ControlHistoMULTI1.Dock = System.Windows.Forms.DockStyle.Fill;
				splitContainer5.Panel2.Controls.Add(ControlHistoMULTI1);
				ControlHistoMULTI1.Show();
				
				ControlHistoMULTI2 = new FormProgHisto(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales);
				ControlHistoMULTI2.Dock = System.Windows.Forms.DockStyle.Fill;
				splitContainer6.Panel2.Controls.Add(ControlHistoMULTI2);
				ControlHistoMULTI2.Show();
			}	
			// The general map, RPM map and both histograms follow the same create-once rule. The
			// RPM map and RPM histogram are fixed to the rpm channel.
			if (tabControlGraficos.SelectedTab.Name==tabPageMapa.Name && ControlMapa == null)
			{
				ControlMapa = new FormMapa(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR);
				ControlMapa.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageMapa.Controls.Add(ControlMapa);
				ControlMapa.Show();
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaRPM.Name && ControlMapaRPM == null)
			{
				ControlMapaRPM = new FormMapa(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, ref ArchivoPAR, "rpm", true);
				ControlMapaRPM.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageMapaRPM.Controls.Add(ControlMapaRPM);
				ControlMapaRPM.Show();
			}	
			if (tabControlGraficos.SelectedTab.Name==tabPageProgHisto.Name && ControlHisto == null)
			{
				ControlHisto = new FormProgHisto(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales);
				ControlHisto.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageProgHisto.Controls.Add(ControlHisto);
				ControlHisto.Show();
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageHistoRPM.Name && ControlHistoRPM == null)
			{
				ControlHistoRPM = new FormProgHisto(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, "rpm", true);
				ControlHistoRPM.Dock = System.Windows.Forms.DockStyle.Fill;
				tabPageHistoRPM.Controls.Add(ControlHistoRPM);
				ControlHistoRPM.Show();
			}
			
			
			// Friction, aero and RPM XY views only get cursor and zoom while showing. On arrival
			// they are set to the zoom and cursor stored in current_cursor.
			if (tabControlGraficos.SelectedTab.Name==tabPage1Friccion.Name)
			{
				ControlFriccion.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax, current_cursor.CursorX);
				ControlFriccion.CambiarCursor_Pos(current_cursor.CursorX);
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosR.Name)
			{
				ControlAereoLON.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax, current_cursor.CursorX);
				ControlAereoLON.CambiarCursor_Pos(current_cursor.CursorX);
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageRPMVELO.Name)
			{
				ControlRPMVELO.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax, current_cursor.CursorX);
				ControlRPMVELO.CambiarCursor_Pos(current_cursor.CursorX);
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosC.Name)
			{
				ControlAereoLAT.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax, current_cursor.CursorX);
				ControlAereoLAT.CambiarCursor_Pos(current_cursor.CursorX);
			}
			// The braking and lateral-g maps only take the zoom range, with no cursor.
			if (tabControlGraficos.SelectedTab.Name==tabPageMapadeFrenado.Name)
			{
				ControlFrenado.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax);
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaGlat.Name)
			{
				ControlGLAT.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax);
			}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaRPM.Name && ControlMapaRPM != null)
			{
				ControlMapaRPM.Cambiar_Zoom(current_cursor.ZoomXMin, current_cursor.ZoomXMax);
			}
		}
		
		/// <summary>
		/// Keeps the index of the newly selected view tab.
		/// </summary>
		void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			CurrenTabSelected = tabControlGraficos.SelectedIndex;
		}
		void tabControl2_Click(object sender, System.EventArgs e)
		{
			// Sets actualizarcanales to true only while the channels tab is showing. Either way
			// the cursor data is refreshed at the last stored cursor.
			if(tabControl2.SelectedTab.Name == tabPage1Canales.Name)
			{
				ControlGrafico.actualizarcanales = true;
				ControlGrafico.ActualizarDatosCursor(current_cursor.CursorX);
			} else
			{
				ControlGrafico.actualizarcanales = false;
				ControlGrafico.ActualizarDatosCursor(current_cursor.CursorX);
			}
		}

		/// <summary>
		/// Opens the chart configuration dialog without blocking. The main form is disabled until
		/// the dialog raises either the change or the no-change event.
		/// </summary>
		void ConfigGraficotoolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			
			ConfigGrafico2 dia = new ConfigGrafico2(ref DatosCanales);
			dia.BringToFront();
			dia.Show();
			// Both handlers are attached right after Show, and each one re-enables the form.
			dia.ConfigGrafico_Cambio += new System.EventHandler(ConfigGrafico_Cambio);
			dia.ConfigGrafico_NO_Cambio += new System.EventHandler(this.CG_ConfigGrafico_NO_Cambio);
			Enablethis(false);
		}
		
		/// <summary>
		/// The chart dialog closed without changes, so the form is only re-enabled.
		/// </summary>
		void CG_ConfigGrafico_NO_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
		}

		/// <summary>
		/// Opens the project dialog in CARGAR mode with the current file type. Its Agregar event
		/// leads to AgregarGraficos.
		/// </summary>
		void AgragarQuitartoolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			OpenProject dia = new OpenProject(ref listaFirefile, ref ArchivoPAR, "CARGAR", tipodearchivo);
			dia.Agregar += new OpenProject.AgregarHandler(dia_Agregar);
			dia.CloseThis += new OpenProject.CloseHandler(dia_CloseThis);
			dia.BringToFront();
			dia.Show();
			Enablethis(false);
		}
		
		/// <summary>
		/// Removes every loaded slot, the reference included, then reloads slot 0 from the file
		/// last picked in the file list.
		/// </summary>
		void QuitartodastoolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			for (int n = 0; n < 4; n++)
			{
				if (listaComps[n].Load) {QuitarComparacion(n);}
			}
			
			listaComps[0].NV = 0;
			listaComps[0].NFF = CurrenArchivoSeleccionado;
			listaComps[0].NCC = 0;
			listaComps[0].Load = true;
			listaComps[0].Texto = "PM:" + listaFirefile[listaComps[0].NFF].MFileName + " /TODO /T:" + listaFirefile[listaComps[0].NFF].TtiempoTotalstr;
			// The event carries slot 0's NCC, which was just set to 0. OnTiemposChanged then
			// reloads the chart and every other view.
			TiemposEventArgs e2 = new TiemposEventArgs(listaComps[0].NCC);
			OnTiemposChanged(this, e2);
			
			ActualizarMenu();
		}

		
		/// <summary>
		/// Enables each remove-comparison item only if some loaded slot has that NCC. A loaded slot
		/// with NCC 2 enables the C2 item.
		/// </summary>
		void ActualizarMenu()
		{
			// All three are cleared first, so an item stays disabled when no loaded slot has its
			// number.
			QuitarC1toolStripMenuItem2.Enabled = false;
			QuitarC2toolStripMenuItem2.Enabled = false;
			QuitarC3toolStripMenuItem2.Enabled = false;
			
			for (int n = 0; n < 4; n++)
			{
				if (listaComps[n].Load)
				{
					if (listaComps[n].NCC == 1) {QuitarC1toolStripMenuItem2.Enabled = true; }
					if (listaComps[n].NCC == 2) {QuitarC2toolStripMenuItem2.Enabled = true; }
					if (listaComps[n].NCC == 3) {QuitarC3toolStripMenuItem2.Enabled = true; }
				}
			}
		}
		
		/// <summary>
		/// Removes one slot. The chart's QuitarComp runs before the slot is marked unloaded, and
		/// then every existing view gets BorrarComp for it.
		/// </summary>
		void QuitarComparacion (int comp)
		{
			ControlGrafico.QuitarComp(comp);
			listaComps[comp].Load = false;
			CD.OcultarComps();
			ControlCircuito.BorrarComp(comp);
			ControlGrafico.BorrarComp(comp);
			ControlFriccion.BorrarComp(comp);
			ControlFrenado.BorrarComp(comp);
			ControlGLAT.BorrarComp(comp);
			ControlAereoLON.BorrarComp(comp);
			ControlAereoLAT.BorrarComp(comp);
			ControlTrayectorias.BorrarComp(comp);
			ControlRPMVELO.BorrarComp(comp);
			if (ControlXY != null) {ControlXY.BorrarComp(comp);}
			if (ControlMapa != null) {ControlMapa.BorrarComp(comp);}
			if (ControlMapaRPM != null) {ControlMapaRPM.BorrarComp(comp);}
			if (ControlHisto != null) {ControlHisto.BorrarComp(comp);}
			if (ControlHistoRPM != null) {ControlHistoRPM.BorrarComp(comp);}
			if (ControlXYMULTI1 != null) {ControlXYMULTI1.BorrarComp(comp);}
			if (ControlMapaMULTI1 != null) {ControlMapaMULTI1.BorrarComp(comp);}
			if (ControlHistoMULTI1 != null) {ControlHistoMULTI1.BorrarComp(comp);}
			if (ControlHistoMULTI2 != null) {ControlHistoMULTI2.BorrarComp(comp);}
			RefrescarrtbArchivos();
			ActualizarMenu();
		}
		
		
		/// <summary>
		/// The C1 item passes slot index 1, and C2 and C3 pass 2 and 3.
		/// </summary>
		void QuitarC1toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			QuitarComparacion (1);
		}
		
		void QuitarC2toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			QuitarComparacion (2);
		}
		
		void QuitarC3toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			QuitarComparacion (3);
		}

		/// <summary>
		/// Opens the channel creation dialog over the shared files, cursor data, slots and
		/// channels, with the form disabled until it reports back.
		/// </summary>
		void crearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			FC = new FormCrearCanal(ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales);
			FC.CanalChanged += new FormCrearCanal.CanalChangedHandler(FC_CanalChanged);
			FC.CanalChanged_NO_Cambio += new System.EventHandler(this.FC_CanalChanged_NO_Cambio);
		    FC.BringToFront();
			FC.Show();
			Enablethis(false);
		}
		
		/// <summary>
		/// No channel was created, so the form is only re-enabled.
		/// </summary>
		void FC_CanalChanged_NO_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
		}

		/// <summary>
		/// A channel was created or changed. The form is re-enabled and only the chart is told to
		/// reload.
		/// </summary>
		void FC_CanalChanged(object sender, System.EventArgs e)
		{
			Enablethis(true);
			//Actualiza los canales que hayan sido cambiados
			ControlGrafico.ReloadAll();
		}
		

		//Abre cuadro de configurar Canales para TODOS los formularios
		void configurarToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			// Opens the channel configuration dialog. Its change event goes to
			// ConfigCanales_Cambio, which updates every view.
			ConfigCanales dia = new ConfigCanales(ref DatosCanales);
			dia.BringToFront();
			dia.Show();
			dia.ConfigCanales_Cambio += new System.EventHandler(ConfigCanales_Cambio);
			dia.ConfigCanales_NO_Cambio += new System.EventHandler(CC_ConfigCanales_NO_Cambio);
			Enablethis(false);
			
		}
		
		/// <summary>
		/// The channel dialog closed without changes, so the form is only re-enabled.
		/// </summary>
		void CC_ConfigCanales_NO_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
		}

		/// <summary>
		/// The acquisition settings dialog opens only in EXTREME, and other editions ignore the
		/// item.
		/// </summary>
		void configADQToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
				ConfigADQ NuevoConfADQ = new ConfigADQ();
				NuevoConfADQ.ConfigADQ_Cambio += new System.EventHandler(CADQ_ConfigADQ_Cambio);
				NuevoConfADQ.ConfigADQ_NO_Cambio += new System.EventHandler(CADQ_ConfigADQ_NO_Cambio);
				NuevoConfADQ.BringToFront();
				NuevoConfADQ.Show();
				Enablethis(false);
			}
			GC.Collect();
		}
		
		/// <summary>
		/// Both acquisition dialog outcomes only re-enable the form.
		/// </summary>
		void CADQ_ConfigADQ_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
		}
		
		void CADQ_ConfigADQ_NO_Cambio(object sender, System.EventArgs e)
		{
			Enablethis(true);
		}
		
		void button1_Click(object sender, System.EventArgs e)
		{
		}
		
		#endregion
		
		#region ProcRep
		
		/// <summary>
		/// Sets MPlay to Play whatever its earlier value, including Video set by an open video
		/// window.
		/// </summary>
		void CheckModoPlay()
		{
			MPlay = ModoPlay.Play;
		}
		
		
		/// <summary>
		/// Starts playback from the chart's current cursor. The menu and step buttons are locked,
		/// and pause and stop are enabled.
		/// </summary>
		void bplaycursor_Click(object sender, System.EventArgs e)
		{
			CheckModoPlay();
			// The menu is disabled during playback and re-enabled by bstop_Click.
			menuStrip1.Enabled = false;
			
			bpause.Enabled = true;
			bstop.Enabled = true;
			
			badelante.Enabled = false;
			batras.Enabled = false;
			bplaycursor.Enabled = false;
			// The chart sets its playback start from the cursor position, where bplay_Click uses
			// zero instead.
			ControlGrafico.InicializarAvanceCursorPlay_De_CursorX();
			
			if (MPlay == ModoPlay.Play)
			{
				bplay1x.Enabled = true;
				bplay2x.Enabled = true;
				bplay4x.Enabled = true;
				// The label shows the speed as avancecursor over the period: 200/200 gives 1x, 400
				// gives 2x and 800 gives 4x.
				labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
			} else if (MPlay == ModoPlay.Video)
			{
				//Deshabilita botones de Velocidad
				bplay1x.Enabled = false;
				bplay2x.Enabled = false;
				bplay4x.Enabled = false;
				labelplayx.Text = (avancecursor/200).ToString("N0") + "v";
				videToolStripMenuItem.Enabled = false;
				
			}			
			// The timer starts only after the buttons and the chart's start point are set.
			this.MMTImerPlay.Start();
		}
		
		/// <summary>
		/// Same as bplaycursor_Click, but the chart starts playback from zero.
		/// </summary>
		void bplay_Click(object sender, System.EventArgs e)
		{
			CheckModoPlay();
			menuStrip1.Enabled = false;
			
			bpause.Enabled = true;
			bstop.Enabled = true;

			badelante.Enabled = false;
			batras.Enabled = false;
			bplaycursor.Enabled = false;
			ControlGrafico.InicializarAvanceCursorPlay_De_Cero();
			
			if (MPlay == ModoPlay.Play)
			{
				bplay1x.Enabled = true;
				bplay2x.Enabled = true;
				bplay4x.Enabled = true;
				labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
			}

			this.MMTImerPlay.Start();
		}
		
		/// <summary>
		/// Called before most dialogs and at the end of playback. Only EXTREME resets the buttons,
		/// stops the timer and unlocks the menu, and other editions just run a collection.
		/// </summary>
		void bstop_Click(object sender, System.EventArgs e)
		{
			// After stopping, only plain play is enabled. Pause, stop, steps, speeds and
			// play-from-cursor stay off until playback starts again.
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
				CheckModoPlay();
				bpause.Enabled = false;
				bstop.Enabled = false;
				
				badelante.Enabled = false;
				batras.Enabled = false;
				
				bplay1x.Enabled = false;
				bplay2x.Enabled = false;
				bplay4x.Enabled = false;
				
				bplaycursor.Enabled = false;
				bplay.Enabled = true;
				this.MMTImerPlay.Stop();
				if (MPlay == ModoPlay.Play)
				{
					labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
				}
				menuStrip1.Enabled = true;
			}
			GC.Collect();
		}
	
		/// <summary>
		/// Pausing stops the timer and allows stepping backward and forward or resuming from the
		/// cursor. Speed changes are locked until play starts again.
		/// </summary>
		void bpause_Click(object sender, System.EventArgs e)
		{
			bpause.Enabled = false;
			bstop.Enabled = true;
			
			badelante.Enabled = true;
			batras.Enabled = true;
			
			// Resuming after a pause goes through bplaycursor_Click, so playback continues from
			// where the cursor stopped.
			bplaycursor.Enabled = true;

			bplay1x.Enabled = false;
			bplay2x.Enabled = false;
			bplay4x.Enabled = false;
			
			CheckModoPlay();
			// MPlay is reset first, so the label is always rewritten here.
			this.MMTImerPlay.Stop();
			if (MPlay == ModoPlay.Play)
			{
				labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
			}
			GC.Collect();
		}	
	
		/// <summary>
		/// Steps forward by one avancecursor while paused. A false return from the chart is treated
		/// like reaching the end and stops playback.
		/// </summary>
		void badelante_Click(object sender, System.EventArgs e)
		{
			if (!ControlGrafico.IncrementaCursorCursorPlay(avancecursor)) {bstop_Click(this, new System.EventArgs());}
		}
	
		void batras_Click(object sender, System.EventArgs e)
		{
			// Steps back by the same amount, using a negative step.
			if (!ControlGrafico.IncrementaCursorCursorPlay(-avancecursor)) {bstop_Click(this, new System.EventArgs());}
		}
	
		/// <summary>
		/// Speed buttons only change the step per tick. The timer period stays at 200, so the ratio
		/// shown is the speed.
		/// </summary>
		void bplay1x_Click(object sender, System.EventArgs e)
		{
			avancecursor = 200;
			labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
		}
		void bplay2x_Click(object sender, System.EventArgs e)
		{
			avancecursor = 400;
			labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
		}
		void bplay4x_Click(object sender, System.EventArgs e)
		{
			avancecursor = 800;
			labelplayx.Text = (avancecursor/this.MMTImerPlay.Period).ToString("N0") + "x";
		}
		
		/// <summary>
		/// Each tick advances the chart cursor by avancecursor, and playback stops as soon as the
		/// chart returns false.
		/// </summary>
		void MMTImerPlay_Tick(object sender, System.EventArgs e)
		{
			if (!ControlGrafico.IncrementaCursorCursorPlay(avancecursor)) {bstop_Click(this, new System.EventArgs());}
		}
		#endregion
		
		/// <summary>
		/// Playback is stopped, then the manual file next to the executable is passed to
		/// Program.Abrir. Any exception shows a message box instead.
		/// </summary>
		void manualToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			try
			{
				Program.Abrir(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "firelog_manual_6__0.pdf"));
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("No se encuentra el manual o no está instalado Adobe Acrobat");
			}
		}

	
		/// <summary>
		/// Report items only select a tab. The tab change raises tabControl1_Click, which creates
		/// lazy views and syncs the cursor.
		/// </summary>
		void gráficoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPage1Grafico.Name);
		}
		void toolStripMenuItemMapaRPM_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageMapaRPM.Name);
		}
		void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageHistoRPM.Name);
		}
		/// <summary>
		/// The lap table is also refreshed here for the last picked file.
		/// </summary>
		void tiemposToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPage2Tiempos.Name);
			Tiempos.TiemposCambio(CurrenArchivoSeleccionado);
		}
		void acelVsFrenadoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{			
			tabControlGraficos.SelectTab(tabPageAcelvsFrenado.Name);
		}
		void fricciónToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPage1Friccion.Name);
		}
		void mapaFrenadoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageMapadeFrenado.Name);
		}
		void mapaGLATToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageMapaGlat.Name);
		}
		void aereosRECTAToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageEfectosAereosR.Name);
		}
		void aereosCURVAToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageEfectosAereosC.Name);
		}
		void progXYToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageProgXY.Name);
		}
		void progMapaToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageMapa.Name);
		}
		void progHistoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageProgHisto.Name);
		}
		void tiemposCruzadosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageTiemposCruzados.Name);
		}
		void trayectoriasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageTrayectorias.Name);
		}
		
		/// <summary>
		/// Opens the info window over the comparison slots. It is not tied to the form's enabled
		/// state.
		/// </summary>
		void binfo_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			FI = new FormInfo(ref listaComps);
			FI.BringToFront();
			FI.Show();
		}
		
		
		

		/// <summary>
		/// Prints only the view on the selected tab. XY, RPM XY, histograms and RPM map need
		/// EXTREME, aero, braking and lateral-g need any edition but BASIC, and the rest print in
		/// any edition.
		/// </summary>
		private void imprimirToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			// Each check compares the selected tab's name, so at most one view prints per click.
			if (tabControlGraficos.SelectedTab.Name==tabPage1Grafico.Name) {ControlGrafico.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPage2Tiempos.Name) {Tiempos.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageTiemposCruzados.Name) {TiemposCruzados.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageAcelvsFrenado.Name) {ControlAcelvsFrenado.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageProgXY.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlXY.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageRPMVELO.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlRPMVELO.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageTrayectorias.Name) {ControlTrayectorias.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapa.Name) {ControlMapa.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageProgHisto.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlHisto.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageHistoRPM.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlHistoRPM.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaRPM.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlMapaRPM.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPage1Friccion.Name) {ControlFriccion.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosR.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlAereoLON.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosC.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlAereoLAT.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapadeFrenado.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlFrenado.Imprimite();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaGlat.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlGLAT.Imprimite();}
			
			GC.Collect();
		}
		
		/// <summary>
		/// Saves the selected tab's view as an image, with the same edition rules as printing. The
		/// lap-time tabs have no image export here.
		/// </summary>
		private void BMPToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			if (tabControlGraficos.SelectedTab.Name==tabPage1Grafico.Name) {ControlGrafico.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageProgXY.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlXY.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageRPMVELO.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlRPMVELO.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageTrayectorias.Name) {ControlTrayectorias.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapa.Name) {ControlMapa.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageProgHisto.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlHisto.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageHistoRPM.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlHistoRPM.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaRPM.Name && VERSIONCORRIENTE == VERSIONenum.EXTREME) {ControlMapaRPM.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPage1Friccion.Name) {ControlFriccion.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosR.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlAereoLON.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageEfectosAereosC.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlAereoLAT.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapadeFrenado.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlFrenado.SaveBMP();}
			if (tabControlGraficos.SelectedTab.Name==tabPageMapaGlat.Name && VERSIONCORRIENTE != VERSIONenum.BASIC) {ControlGLAT.SaveBMP();}
		}
		private void button2_Click(object sender, System.EventArgs e)
		{
			
		}
		void bVideoC1_Click(object sender, System.EventArgs e)
		{

		}
		
		void FV_AvanceCursor(object sender, CursorPosEventArgs e)
		{
		}
				
		/// <summary>
		/// Called by a closing video window with its slot number. Slot 0 clears FVPM, and slots 1
		/// to 3 all clear FVC1, the window they share.
		/// </summary>
		void FV_VideoClose(object sender, VideoEventArgs e)
		{
			if (e.nform == 0) {FVPM = null;}
			if (e.nform == 1) {FVC1 = null;}
			if (e.nform == 2) {FVC1 = null;}
			if (e.nform == 3) {FVC1 = null;}
			// While either window is still open the mode stays Video. When both are closed the
			// mode returns to Play, the main window is maximized and the video menu works again.
			if ((FVPM != null) || (FVC1 != null))
			{
				MPlay = ModoPlay.Video;
			} else
			{
				MPlay = ModoPlay.Play;
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				videToolStripMenuItem.Enabled = true;
			}
		}
		
		/// <summary>
		/// EXTREME only. It shrinks the main window to make room on screen and opens the video
		/// window for slot 0.
		/// </summary>
		private void pMToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
				int Width, Height;
				// The main window keeps the full working-area height and its width minus 500 at
				// the top-left. A 1920-wide area gives a 1420-wide main window.
				System.Drawing.Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
				Width = resolution.Width;
				Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
				this.WindowState = System.Windows.Forms.FormWindowState.Normal;
				this.Width = Width - 500;
				this.Height = Height;
				this.Top = 0;
				this.Left = 0;
				
				// The window's close event is wired so FVPM goes back to null and the play mode
				// can return to Play.
				FVPM = new FormVideo3 (ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, 0);
				FVPM.VideoClose += new FormVideo3.VideoCloseHandler(FV_VideoClose);
				FVPM.BringToFront();
				FVPM.Show();
				MPlay = ModoPlay.Video;
			}
		}

		/// <summary>
		/// EXTREME only. An open comparison window is reloaded for slot 1, and otherwise the main
		/// window shrinks and a new window for slot 1 opens.
		/// </summary>
		void verC1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
		
				if (FVC1 != null) 
				{
					FVC1.Reload(1);
				}
				else
				{
				
					int Width, Height;
					System.Drawing.Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
					Width = resolution.Width;
					Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
					this.Width = Width - 500;
					this.Height = Height;
					this.Top = 0;
					this.Left = 0;
					
					FVC1 = new FormVideo3 (ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, 1);
					FVC1.VideoClose += new FormVideo3.VideoCloseHandler(FV_VideoClose);
					FVC1.BringToFront();
					FVC1.Show();
					MPlay = ModoPlay.Video;
				}
			}
		}
		
		/// <summary>
		/// Same as the C1 item for slot 2, reusing FVC1 if it is open.
		/// </summary>
		void verC2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
				if (FVC1 != null) 
				{
					FVC1.Reload(2);
				}
				else
				{
					int Width, Height;
					System.Drawing.Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
					Width = resolution.Width;
					Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
					this.Width = Width - 500;
					this.Height = Height;
					this.Top = 0;
					this.Left = 0;
					
					FVC1 = new FormVideo3 (ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, 2);
					FVC1.VideoClose += new FormVideo3.VideoCloseHandler(FV_VideoClose);
					FVC1.BringToFront();
					FVC1.Show();
					MPlay = ModoPlay.Video;
				}
			}
		}
		
		/// <summary>
		/// Same as the C1 item for slot 3, reusing FVC1 if it is open.
		/// </summary>
		void verC3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (VERSIONCORRIENTE == VERSIONenum.EXTREME)
			{
				if (FVC1 != null) 
				{
					FVC1.Reload(3);
				}
				else
				{
					int Width, Height;
					System.Drawing.Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
					Width = resolution.Width;
					Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
					this.WindowState = System.Windows.Forms.FormWindowState.Normal;
					this.Width = Width - 500;
					this.Height = Height;
					this.Top = 0;
					this.Left = 0;
					
					FVC1 = new FormVideo3 (ref listaFirefile, ref DatosCursor, ref listaComps, ref DatosCanales, 3);
					FVC1.VideoClose += new FormVideo3.VideoCloseHandler(FV_VideoClose);
					FVC1.BringToFront();
					FVC1.Show();
					MPlay = ModoPlay.Video;
				}
			}
		}
		

		/// <summary>
		/// Stops playback and opens the About window.
		/// </summary>
		void acercaDeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//Si está en reproduccion lo detengo
			bstop_Click(this, new System.EventArgs());
			About dia = new About();
			dia.Show();
			dia.BringToFront();
		}
		/// <summary>
		/// The video item only opens its submenu, and each subitem has its own handler.
		/// </summary>
		void videToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// no hace ninguna acción porque el menu contiene el evento del video
		}
		
		/// <summary>
		/// The CSV export items pass slot 0 to 3 to SaveCSV.
		/// </summary>
		void pMToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			SaveCSV(0);
		}
		void c1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveCSV(1);
		}
		void c2ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveCSV(2);
		}
		void c3ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SaveCSV(3);
		}
		
		/// <summary>
		/// Exports one slot's channels to a CSV file. BASIC is excluded and the dialog starts in
		/// the reports folder from the INI.
		/// </summary>
		void SaveCSV(int compa)
		{
			if (VERSIONCORRIENTE != VERSIONenum.BASIC)
			{
				System.Windows.Forms.SaveFileDialog salida = new System.Windows.Forms.SaveFileDialog();
				salida.InitialDirectory = ClaseINI.PATH_REP();
				salida.Filter = "Archivo separado por comas|*.csv";
				salida.Title = "Ingrese el nombre del archivo .csv";
				
				if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// GetCSV closes this writer when it finishes writing.
					System.IO.StreamWriter writer = new System.IO.StreamWriter(salida.FileName);
					writer.Flush();
					GetCSV(compa, writer);
					System.Windows.Forms.MessageBox.Show("Datos exportados");
				}
				GC.Collect();
			}
		}
		
		/// <summary>
		/// Writes a header of printable channel names and then one line per sample of the slot. A
		/// progress window is shown during the export.
		/// </summary>
		void GetCSV(int compa, System.IO.StreamWriter writer)
		{
			string ss = "";
			OpenGUI.Mostrar(true);
			OpenGUI.Texto = "Exportando...";
			OpenGUI.Porcentaje = 0;
			
			double valor;
			int total = 0;
			int n = 0;
			
			// es-AR formats decimals with a comma, which is why fields are separated by
			// semicolons. The thread culture goes back to en-US at the end.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-AR");
			
			//Encabezado
			foreach (string canal in DatosCanales.GListaCanalesImprimiblesSplit)
			{
				// Each header name is followed by ';', with no line break after the header. Each
				// data row begins with "\n", so the file ends without a trailing newline.
				ss += canal + ";";
			}
			writer.Write(ss);
			
			
			ss = "";
			// The row count comes from the slot's Items. With zero items the loop does not run and
			// no division by total happens.
			total = listaComps[compa].Items;
			for (int fila = 0; fila < listaComps[compa].Items; fila++)
			{
				ss += "\n";
				
				foreach (string canal in DatosCanales.GListaCanalesImprimiblesSplit)
				{
					
					// Values are looked up by each channel's position in the full channel list, so
					// printable channels can sit at any index there.
					valor = listaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][fila];
					ss += valor.ToString();
					ss += ";";
				}
				
				writer.Write(ss);
				writer.Flush();
				ss = "";
				n++;
				// Progress uses integer division: row 200 of 400 gives 50 and row 1 of 400 gives
				// 0.
				OpenGUI.Porcentaje = System.Convert.ToInt32(n * 100 / total);
			}
			
			writer.Flush();
			writer.Close();
			
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			
			OpenGUI.Cerrar();
		}
		
		/// <summary>
		/// Linear search of the full channel list. It returns the first index whose name matches
		/// exactly, or 9999 when none does.
		/// </summary>
		int GetOffsetListaCanal(string canal)
		{
			//devuelve la posicion de un canal en la lista de canales
			
			int o = 9999;
			
			for (int n = 0; n < DatosCanales.GListaCanalesTotalSplitCount; n++)
			{
				if (DatosCanales.GListaCanalesTotalSplit[n] == canal)
				{
					o = n;
					break;
				}
			}
			
			// A name that appears twice resolves to its first position, because the loop breaks at
			// the first match.
			return o;
		}
		
		
		/// <summary>
		/// The KML items create an export object for slot 0 to 3. The instance is not stored.
		/// </summary>
		void pMToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			new KML(ref listaComps, 0, ref DatosCanales);
			
			GC.Collect();
		}
		void c1ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			new KML(ref listaComps, 1, ref DatosCanales);

			GC.Collect();
		}
		void c2ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			new KML(ref listaComps, 2, ref DatosCanales);

			GC.Collect();
		}
		void c3ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			new KML(ref listaComps, 3, ref DatosCanales);

			GC.Collect();
		}
		
		/// <summary>
		/// Exports file 0 as a semicolon CSV with fixed column names, for use by an external
		/// overlay tool.
		/// </summary>
		void exportarRaceRenderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveReceRender();
		}
		
		/// <summary>
		/// Same dialog and edition rule as SaveCSV. GetCSVRaceRender closes the writer.
		/// </summary>
		void SaveReceRender()
		{
			if (VERSIONCORRIENTE != VERSIONenum.BASIC)
			{
				System.Windows.Forms.SaveFileDialog salida = new System.Windows.Forms.SaveFileDialog();
				salida.InitialDirectory = ClaseINI.PATH_REP();
				salida.Filter = "Archivo separado por comas|*.csv";
				salida.Title = "Ingrese el nombre del archivo .csv";
				
				if (salida.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					System.IO.StreamWriter writer = new System.IO.StreamWriter(salida.FileName);
					writer.Flush();
					GetCSVRaceRender(writer);
					System.Windows.Forms.MessageBox.Show("Datos exportados a RaceRender");
				}
				GC.Collect();
			}
		}
		

		
		/// <summary>
		/// Writes the out-lap from the first video-marked row and then each lap table of file 0.
		/// Each row carries a running time, every column of its table, a lap label and the time as
		/// text.
		/// </summary>
		void GetCSVRaceRender(System.IO.StreamWriter writer)
		{
			string ss = "";
			
			int primeravuelta=0;
			
			
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-AR");
			
			// BuscaVideoUno indexes files by its second argument, so with 0 it also searches file
			// 0.
			int NFF = 0;
			primeravuelta = BuscaVideoUno(listaComps[0].NFF, 0);

			
			// 27 fixed names. Data rows write one running time, then whatever columns the table
			// has, so the names only line up when the tables have the matching column layout.
			System.Collections.Generic.List<string> HEADER = new System.Collections.Generic.List<string>();
			HEADER.Add("GPS Time");
			HEADER.Add("Latitude");
			HEADER.Add("Longitude");
			HEADER.Add("KPH");
			HEADER.Add("Heading");
			HEADER.Add("Y");
			HEADER.Add("X");
			HEADER.Add("GComb");
			HEADER.Add("Radio");
			HEADER.Add("Inv_Radio");
			HEADER.Add("Potencia");
			HEADER.Add("RPM");
			HEADER.Add("Inv_RPM");
			HEADER.Add("Volante");
			HEADER.Add("Pedal_Freno");
			HEADER.Add("Pedal_Acelerador");
			HEADER.Add("Lambda");
			HEADER.Add("Temp1");
			HEADER.Add("Temp2");
			HEADER.Add("Delta_Distancia");
			HEADER.Add("Delta_Tiempo");
			HEADER.Add("Parcial");
			HEADER.Add("Distancia");
			HEADER.Add("Tiempo");
			HEADER.Add("Video");
			HEADER.Add("Lap");
			HEADER.Add("Tiempo_MMSSmmm");
			
			//Encabezado
			foreach (string canal in HEADER)
			{
				ss += canal + ";";
			}
			writer.Write(ss);
			writer.Flush();
			
			ss = "";
			
			// The running time starts at 1 and adds each row's "tiem" value. Rows with tiem 50 and
			// 50 give 51 and then 101.
			int tiempoglobal = 1;
			
			//Outlap
			for (int fila = primeravuelta; fila < listaFirefile[NFF].Datos.Tables[1].Rows.Count-1; fila++)
			{
				// Out-lap rows run from the first video row up to the second-to-last row of table
				// 1. With 500 rows and video starting at row 120, rows 120 to 498 are written.
				ss += "\n";
				
				// tiem is converted to an int, so a fractional value is rounded before it is added
				// to the running time.
				tiempoglobal += System.Convert.ToInt32(listaFirefile[NFF].Datos.Tables[1].Rows[fila]["tiem"]);
				ss += tiempoglobal.ToString();
				ss += ";";
				
				foreach (System.Data.DataColumn dc in listaFirefile[NFF].Datos.Tables[1].Columns)
				{
					ss += System.Convert.ToString(listaFirefile[NFF].Datos.Tables[1].Rows[fila][dc]);
					ss += ";";
				}
				// Out-lap rows are labelled OUTLAP where lap rows carry their lap number.
				ss += "OUTLAP;";
				ss += Tiempo_a_string(tiempoglobal);
				ss += ";";
		
				
				writer.Write(ss);
				writer.Flush();
				ss = "";
			}
			
			//primera vuelta	
			int total =  listaFirefile[NFF].Datos.Tables.Count;
			// Tables 2 up to Count-3 are written as laps numbered n-1. With 8 tables, tables 2 to
			// 5 become laps 1 to 4 and the last two tables are left out.
			for (int n = 2; n < total-2; n++)
			{
				for (int fila = 0; fila < listaFirefile[NFF].Datos.Tables[n].Rows.Count; fila++)
				{
					ss += "\n";
					
					tiempoglobal += System.Convert.ToInt32(listaFirefile[NFF].Datos.Tables[n].Rows[fila]["tiem"]);
					ss += tiempoglobal.ToString();
					ss += ";";
					
					foreach (System.Data.DataColumn dc in listaFirefile[NFF].Datos.Tables[n].Columns)
					{
						ss += System.Convert.ToString(listaFirefile[NFF].Datos.Tables[n].Rows[fila][dc]);
						ss += ";";
					}
					ss += System.Convert.ToString(n-1);
					ss += ";";
					ss += Tiempo_a_string(tiempoglobal);
					ss += ";";
					
					writer.Write(ss);
					writer.Flush();
					ss = "";
				}
			}
			
				
			writer.Flush();
			writer.Close();
			
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
			
		}
		
		
		/// <summary>
		/// Scans table 1 of file comp for rows whose video value is 1 and returns the index of the
		/// last such row, or 0 when there is none. The first argument is not read.
		/// </summary>
		int BuscaVideoUno(int xx, int comp)
		{
			int n = 0;
			int oo = 0;
			foreach (System.Data.DataRow dr in listaFirefile[comp].Datos.Tables[1].Rows)
			{
				if (System.Convert.ToDouble(listaFirefile[comp].Datos.Tables[1].Rows[n]["video"]) == 1) {oo = n;}
				n++;
			}
			// A result of 0 shows a notice that the whole file will be exported, including when
			// row 0 is the only marked row.
			if (oo == 0) {System.Windows.Forms.MessageBox.Show("El archivo no tiene canal de Video sincronizado. Se exportará TODO EL ARCHIVO.");}
			return oo;
		}
		
		/// <summary>
		/// Turns milliseconds into minutes:seconds.milliseconds, with s holding minutes and m
		/// seconds. 75250 gives 1:15.250.
		/// </summary>
		public string Tiempo_a_string (int tiempo)
		{
			//de milisegundos a minutos y segundos
			int m = tiempo/1000;
			// Fields are not zero-padded, so 61005 gives 1:1.5 rather than 1:01.005.
			int mm = tiempo - m*1000;
			int s = m/60;
			m = m - s*60;
			return s.ToString() + ":" + m.ToString() + "." + mm.ToString();
		}

		/// <summary>
		/// These items only select a tab, and tabControl1_Click does the rest.
		/// </summary>
		void MultiGraficoToolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageMULTI.Name);
		}
		void rPMVsVelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			tabControlGraficos.SelectTab(tabPageRPMVELO.Name);
		}
		/// <summary>
		/// Every page change in the channel, file and comparison tabs refreshes TiemposV for the
		/// last picked file.
		/// </summary>
		void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TiemposV.TiemposCambio(CurrenArchivoSeleccionado);
		}
		/// <summary>
		/// Double-clicking the logo passes a web address to Program.Abrir.
		/// </summary>
		void pictureBox1_DoubleClick(object sender, System.EventArgs e)
		{
			Program.Abrir("www.vendor.example");
		}
		/// <summary>
		/// The help items pass web pages to Program.Abrir, one per item.
		/// </summary>
		void ayudaInterpretaciónToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Program.Abrir("www.vendor.example/#!/-ayuda");
		}
		void envíenosSusDudasToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Program.Abrir("www.vendor.example/#!/-contacto-2");
		}
		void ejemplosToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Program.Abrir("www.vendor.example/#!/-ejemplos");
		}
		
	}
}
