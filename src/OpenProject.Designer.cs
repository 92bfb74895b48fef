namespace FireLog
{
	partial class OpenProject
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabCIR = new System.Windows.Forms.TabPage();
			this.tabACE = new System.Windows.Forms.TabPage();
			this.tabFRE = new System.Windows.Forms.TabPage();
			this.groupBoxArchivoHLG = new System.Windows.Forms.GroupBox();
			this.listBoxHLG = new System.Windows.Forms.ListBox();
			this.buttonCargarHLG = new System.Windows.Forms.Button();
			this.buttonQuitarHLG = new System.Windows.Forms.Button();
			this.labelFirefile = new System.Windows.Forms.Label();
			this.groupBoxPAR = new System.Windows.Forms.GroupBox();
			this.buttonAbrirPAR = new System.Windows.Forms.Button();
			this.buttonCrearPAR = new System.Windows.Forms.Button();
			this.buttonCerrarPAR = new System.Windows.Forms.Button();
			this.comboBoxPars = new System.Windows.Forms.ComboBox();
			this.labelPAR = new System.Windows.Forms.Label();
			this.cBProxima = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.nudVCreible = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.nudmasmenos = new System.Windows.Forms.NumericUpDown();
			this.scopecir = new Mitov.PlotLab.Scope();
			this.scoperef = new Mitov.PlotLab.Scope();
			this.label8 = new System.Windows.Forms.Label();
			this.bconectar = new System.Windows.Forms.Button();
			this.bbajar = new System.Windows.Forms.Button();
			this.bborrar = new System.Windows.Forms.Button();
			this.bborrart = new System.Windows.Forms.Button();
			this.checkBoxborrarmemoria = new System.Windows.Forms.CheckBox();
			this.checkBoxnoborrarmejor = new System.Windows.Forms.CheckBox();
			this.labelestado = new System.Windows.Forms.Label();
			this.labelversion = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.progressBarmem = new System.Windows.Forms.ProgressBar();
			this.labellogs = new System.Windows.Forms.Label();
			this.progressBarbajada = new System.Windows.Forms.ProgressBar();
			this.labeltiempos = new System.Windows.Forms.Label();
			this.progressBartiempos = new System.Windows.Forms.ProgressBar();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listBoxHLG2 = new System.Windows.Forms.ListBox();
			this.buttonCargarSP = new System.Windows.Forms.Button();
			this.buttonQuitarSP = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.labelFirefile2 = new System.Windows.Forms.Label();
			this.gbTestACE = new System.Windows.Forms.GroupBox();
			this.rb0402 = new System.Windows.Forms.RadioButton();
			this.rb0250 = new System.Windows.Forms.RadioButton();
			this.rb60500 = new System.Windows.Forms.RadioButton();
			this.rb80500 = new System.Windows.Forms.RadioButton();
			this.rb601000 = new System.Windows.Forms.RadioButton();
			this.rb801000 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownVeloInicio = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDowndistanciafinal = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.rbRPMDIST = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.nudRPMinicio = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.nudRPMfinalenmetros = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelcanal = new System.Windows.Forms.Label();
			this.labelinicio = new System.Windows.Forms.Label();
			this.labelfin = new System.Windows.Forms.Label();
			this.labelcada = new System.Windows.Forms.Label();
			this.bCorrerTest = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.listBoxHLG3 = new System.Windows.Forms.ListBox();
			this.buttonCargarFRE = new System.Windows.Forms.Button();
			this.buttonQuitarFRE = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labelFirefile3 = new System.Windows.Forms.Label();
			this.bManual = new System.Windows.Forms.Button();
			this.buttonAceptar = new System.Windows.Forms.Button();
			this.botonCancelar = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.imageListOpenPro = new System.Windows.Forms.ImageList(this.components);
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabControl1.SuspendLayout();
			this.tabCIR.SuspendLayout();
			this.tabACE.SuspendLayout();
			this.tabFRE.SuspendLayout();
			this.groupBoxArchivoHLG.SuspendLayout();
			this.groupBoxPAR.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.gbTestACE.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudVCreible)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudmasmenos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDowndistanciafinal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRPMinicio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRPMfinalenmetros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabCIR);
			this.tabControl1.Controls.Add(this.tabACE);
			this.tabControl1.Controls.Add(this.tabFRE);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Size = new System.Drawing.Size(784, 500);
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Name = "tabControl1";
			// 
			// tabCIR
			// 
			this.tabCIR.Controls.Add(this.groupBoxArchivoHLG);
			this.tabCIR.Controls.Add(this.groupBoxPAR);
			this.tabCIR.Controls.Add(this.groupBox1);
			this.tabCIR.Controls.Add(this.scopecir);
			this.tabCIR.Controls.Add(this.scoperef);
			this.tabCIR.Controls.Add(this.label8);
			this.tabCIR.Controls.Add(this.bconectar);
			this.tabCIR.Controls.Add(this.bbajar);
			this.tabCIR.Controls.Add(this.bborrar);
			this.tabCIR.Controls.Add(this.bborrart);
			this.tabCIR.Controls.Add(this.checkBoxborrarmemoria);
			this.tabCIR.Controls.Add(this.checkBoxnoborrarmejor);
			this.tabCIR.Controls.Add(this.labelestado);
			this.tabCIR.Controls.Add(this.labelversion);
			this.tabCIR.Controls.Add(this.label9);
			this.tabCIR.Controls.Add(this.progressBarmem);
			this.tabCIR.Controls.Add(this.labellogs);
			this.tabCIR.Controls.Add(this.progressBarbajada);
			this.tabCIR.Controls.Add(this.labeltiempos);
			this.tabCIR.Controls.Add(this.progressBartiempos);
			this.tabCIR.Location = new System.Drawing.Point(4, 22);
			this.tabCIR.Size = new System.Drawing.Size(776, 474);
			this.tabCIR.Text = "Circuito";
			this.tabCIR.UseVisualStyleBackColor = true;
			this.tabCIR.Name = "tabCIR";
			// 
			// tabACE
			// 
			this.tabACE.Controls.Add(this.groupBox3);
			this.tabACE.Controls.Add(this.groupBox4);
			this.tabACE.Controls.Add(this.gbTestACE);
			this.tabACE.Location = new System.Drawing.Point(4, 22);
			this.tabACE.Size = new System.Drawing.Size(776, 474);
			this.tabACE.Text = "Aceleración";
			this.tabACE.UseVisualStyleBackColor = true;
			this.tabACE.Name = "tabACE";
			// 
			// tabFRE
			// 
			this.tabFRE.Controls.Add(this.groupBox5);
			this.tabFRE.Controls.Add(this.groupBox6);
			this.tabFRE.Location = new System.Drawing.Point(4, 22);
			this.tabFRE.Size = new System.Drawing.Size(776, 474);
			this.tabFRE.Text = "Frenado";
			this.tabFRE.UseVisualStyleBackColor = true;
			this.tabFRE.Name = "tabFRE";
			// 
			// groupBoxArchivoHLG
			// 
			this.groupBoxArchivoHLG.Controls.Add(this.listBoxHLG);
			this.groupBoxArchivoHLG.Controls.Add(this.buttonCargarHLG);
			this.groupBoxArchivoHLG.Controls.Add(this.buttonQuitarHLG);
			this.groupBoxArchivoHLG.Controls.Add(this.labelFirefile);
			this.groupBoxArchivoHLG.Location = new System.Drawing.Point(6, 6);
			this.groupBoxArchivoHLG.Size = new System.Drawing.Size(300, 250);
			this.groupBoxArchivoHLG.Text = "Archivos HLG";
			this.groupBoxArchivoHLG.Name = "groupBoxArchivoHLG";
			// 
			// listBoxHLG
			// 
			this.listBoxHLG.Location = new System.Drawing.Point(6, 19);
			this.listBoxHLG.Size = new System.Drawing.Size(200, 95);
			this.listBoxHLG.FormattingEnabled = true;
			this.listBoxHLG.Name = "listBoxHLG";
			this.listBoxHLG.SelectedIndexChanged += new System.EventHandler(this.listBoxHLG_SelectedIndexChanged);
			// 
			// buttonCargarHLG
			// 
			this.buttonCargarHLG.Location = new System.Drawing.Point(212, 19);
			this.buttonCargarHLG.Size = new System.Drawing.Size(82, 30);
			this.buttonCargarHLG.Text = "Cargar";
			this.buttonCargarHLG.Image = FireLog.Properties.Resources.cargarhlg;
			this.buttonCargarHLG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCargarHLG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCargarHLG.Tag = "Cargar archivos de datos";
			this.buttonCargarHLG.Name = "buttonCargarHLG";
			this.buttonCargarHLG.Click += new System.EventHandler(this.buttonCargar_Click);
			// 
			// buttonQuitarHLG
			// 
			this.buttonQuitarHLG.Location = new System.Drawing.Point(212, 55);
			this.buttonQuitarHLG.Size = new System.Drawing.Size(82, 30);
			this.buttonQuitarHLG.Text = "Quitar";
			this.buttonQuitarHLG.Image = FireLog.Properties.Resources.quitarhlg;
			this.buttonQuitarHLG.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonQuitarHLG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonQuitarHLG.Enabled = false;
			this.buttonQuitarHLG.Tag = "Quitar el archivo seleccionado";
			this.buttonQuitarHLG.Name = "buttonQuitarHLG";
			this.buttonQuitarHLG.Click += new System.EventHandler(this.buttonQuitarHLG_Click);
			// 
			// labelFirefile
			// 
			this.labelFirefile.Location = new System.Drawing.Point(6, 120);
			this.labelFirefile.Size = new System.Drawing.Size(288, 124);
			this.labelFirefile.Name = "labelFirefile";
			// 
			// groupBoxPAR
			// 
			this.groupBoxPAR.Controls.Add(this.buttonAbrirPAR);
			this.groupBoxPAR.Controls.Add(this.buttonCrearPAR);
			this.groupBoxPAR.Controls.Add(this.buttonCerrarPAR);
			this.groupBoxPAR.Controls.Add(this.comboBoxPars);
			this.groupBoxPAR.Controls.Add(this.labelPAR);
			this.groupBoxPAR.Controls.Add(this.cBProxima);
			this.groupBoxPAR.Location = new System.Drawing.Point(6, 262);
			this.groupBoxPAR.Size = new System.Drawing.Size(300, 130);
			this.groupBoxPAR.Text = "Archivo PAR";
			this.groupBoxPAR.Name = "groupBoxPAR";
			// 
			// buttonAbrirPAR
			// 
			this.buttonAbrirPAR.Location = new System.Drawing.Point(6, 19);
			this.buttonAbrirPAR.Size = new System.Drawing.Size(90, 30);
			this.buttonAbrirPAR.Text = "Abrir";
			this.buttonAbrirPAR.Image = FireLog.Properties.Resources.cargarpar;
			this.buttonAbrirPAR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAbrirPAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAbrirPAR.Tag = "Abrir un archivo de parciales";
			this.buttonAbrirPAR.Name = "buttonAbrirPAR";
			this.buttonAbrirPAR.Click += new System.EventHandler(this.buttonAbrirPAR_Click);
			// 
			// buttonCrearPAR
			// 
			this.buttonCrearPAR.Location = new System.Drawing.Point(102, 19);
			this.buttonCrearPAR.Size = new System.Drawing.Size(90, 30);
			this.buttonCrearPAR.Text = "Crear";
			this.buttonCrearPAR.Image = FireLog.Properties.Resources.crearpar;
			this.buttonCrearPAR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCrearPAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCrearPAR.Enabled = false;
			this.buttonCrearPAR.Tag = "Crear un archivo de parciales con la meta en el inicio del primer archivo";
			this.buttonCrearPAR.Name = "buttonCrearPAR";
			this.buttonCrearPAR.Click += new System.EventHandler(this.buttonCrearPAR_Click);
			// 
			// buttonCerrarPAR
			// 
			this.buttonCerrarPAR.Location = new System.Drawing.Point(198, 19);
			this.buttonCerrarPAR.Size = new System.Drawing.Size(90, 30);
			this.buttonCerrarPAR.Text = "Cerrar";
			this.buttonCerrarPAR.Image = FireLog.Properties.Resources.quitarpar;
			this.buttonCerrarPAR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCerrarPAR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCerrarPAR.Enabled = false;
			this.buttonCerrarPAR.Tag = "Cerrar el archivo de parciales";
			this.buttonCerrarPAR.Name = "buttonCerrarPAR";
			this.buttonCerrarPAR.Click += new System.EventHandler(this.buttonCerrarPAR_Click);
			// 
			// comboBoxPars
			// 
			this.comboBoxPars.Location = new System.Drawing.Point(6, 55);
			this.comboBoxPars.Size = new System.Drawing.Size(282, 21);
			this.comboBoxPars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPars.FormattingEnabled = true;
			this.comboBoxPars.Tag = "Archivos de parciales de la carpeta PAR";
			this.comboBoxPars.Name = "comboBoxPars";
			this.comboBoxPars.SelectedIndexChanged += new System.EventHandler(this.comboBoxPars_SelectedIndexChanged);
			// 
			// labelPAR
			// 
			this.labelPAR.Location = new System.Drawing.Point(6, 82);
			this.labelPAR.Size = new System.Drawing.Size(282, 18);
			this.labelPAR.Name = "labelPAR";
			// 
			// cBProxima
			// 
			this.cBProxima.Location = new System.Drawing.Point(6, 103);
			this.cBProxima.Size = new System.Drawing.Size(282, 20);
			this.cBProxima.Text = "Abrir este archivo la próxima vez";
			this.cBProxima.UseVisualStyleBackColor = true;
			this.cBProxima.Name = "cBProxima";
			this.cBProxima.CheckedChanged += new System.EventHandler(this.cBProxima_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.nudVCreible);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.nudmasmenos);
			this.groupBox1.Location = new System.Drawing.Point(6, 398);
			this.groupBox1.Size = new System.Drawing.Size(300, 70);
			this.groupBox1.Text = "Vuelta creíble";
			this.groupBox1.Name = "groupBox1";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 22);
			this.label1.Size = new System.Drawing.Size(90, 18);
			this.label1.Text = "Tiempo (s):";
			this.label1.Name = "label1";
			// 
			// nudVCreible
			// 
			this.nudVCreible.Location = new System.Drawing.Point(100, 20);
			this.nudVCreible.Size = new System.Drawing.Size(60, 20);
			this.nudVCreible.Minimum = new decimal(0);
			this.nudVCreible.Maximum = new decimal(3600);
			this.nudVCreible.Value = new decimal(90);
			this.nudVCreible.Tag = "Tiempo de vuelta creíble, en segundos";
			this.nudVCreible.Name = "nudVCreible";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(166, 22);
			this.label2.Size = new System.Drawing.Size(60, 18);
			this.label2.Text = "+/- (s):";
			this.label2.Name = "label2";
			// 
			// nudmasmenos
			// 
			this.nudmasmenos.Location = new System.Drawing.Point(230, 20);
			this.nudmasmenos.Size = new System.Drawing.Size(60, 20);
			this.nudmasmenos.Minimum = new decimal(0);
			this.nudmasmenos.Maximum = new decimal(3600);
			this.nudmasmenos.Value = new decimal(30);
			this.nudmasmenos.Tag = "Tolerancia del tiempo creíble, en segundos";
			this.nudmasmenos.Name = "nudmasmenos";
			// 
			// scopecir
			// 
			this.scopecir.Location = new System.Drawing.Point(312, 6);
			this.scopecir.Size = new System.Drawing.Size(458, 300);
			this.scopecir.Name = "scopecir";
			// 
			// scoperef
			// 
			this.scoperef.Location = new System.Drawing.Point(312, 312);
			this.scoperef.Size = new System.Drawing.Size(458, 60);
			this.scoperef.Name = "scoperef";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(312, 380);
			this.label8.Size = new System.Drawing.Size(70, 18);
			this.label8.Text = "Equipo:";
			this.label8.Name = "label8";
			// 
			// bconectar
			// 
			this.bconectar.Location = new System.Drawing.Point(312, 400);
			this.bconectar.Size = new System.Drawing.Size(70, 30);
			this.bconectar.Image = FireLog.Properties.Resources.conectar;
			this.bconectar.Text = "Conectar";
			this.bconectar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bconectar.Name = "bconectar";
			this.bconectar.Click += new System.EventHandler(this.bconectar_Click);
			// 
			// bbajar
			// 
			this.bbajar.Location = new System.Drawing.Point(386, 400);
			this.bbajar.Size = new System.Drawing.Size(70, 30);
			this.bbajar.Image = FireLog.Properties.Resources.bajarusb;
			this.bbajar.Text = "Bajar";
			this.bbajar.Enabled = false;
			this.bbajar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bbajar.Name = "bbajar";
			this.bbajar.Click += new System.EventHandler(this.bbajar_Click);
			// 
			// bborrar
			// 
			this.bborrar.Location = new System.Drawing.Point(460, 400);
			this.bborrar.Size = new System.Drawing.Size(70, 30);
			this.bborrar.Image = FireLog.Properties.Resources.borrarmemoria;
			this.bborrar.Text = "Borrar";
			this.bborrar.Enabled = false;
			this.bborrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bborrar.Name = "bborrar";
			this.bborrar.Click += new System.EventHandler(this.bborrar_Click);
			// 
			// bborrart
			// 
			this.bborrart.Location = new System.Drawing.Point(534, 400);
			this.bborrart.Size = new System.Drawing.Size(70, 30);
			this.bborrart.Text = "Borrar T.";
			this.bborrart.Enabled = false;
			this.bborrart.Name = "bborrart";
			this.bborrart.Click += new System.EventHandler(this.bborrart_Click);
			// 
			// checkBoxborrarmemoria
			// 
			this.checkBoxborrarmemoria.Location = new System.Drawing.Point(608, 398);
			this.checkBoxborrarmemoria.Size = new System.Drawing.Size(162, 18);
			this.checkBoxborrarmemoria.Text = "Borrar memoria al bajar";
			this.checkBoxborrarmemoria.UseVisualStyleBackColor = true;
			this.checkBoxborrarmemoria.Name = "checkBoxborrarmemoria";
			// 
			// checkBoxnoborrarmejor
			// 
			this.checkBoxnoborrarmejor.Location = new System.Drawing.Point(608, 416);
			this.checkBoxnoborrarmejor.Size = new System.Drawing.Size(162, 18);
			this.checkBoxnoborrarmejor.Text = "No borrar mejor vuelta";
			this.checkBoxnoborrarmejor.UseVisualStyleBackColor = true;
			this.checkBoxnoborrarmejor.Name = "checkBoxnoborrarmejor";
			// 
			// labelestado
			// 
			this.labelestado.Location = new System.Drawing.Point(386, 380);
			this.labelestado.Size = new System.Drawing.Size(120, 18);
			this.labelestado.Text = "DESCONECTADO";
			this.labelestado.Name = "labelestado";
			// 
			// labelversion
			// 
			this.labelversion.Location = new System.Drawing.Point(510, 380);
			this.labelversion.Size = new System.Drawing.Size(120, 18);
			this.labelversion.Name = "labelversion";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(312, 436);
			this.label9.Size = new System.Drawing.Size(50, 15);
			this.label9.Text = "Memoria:";
			this.label9.Name = "label9";
			// 
			// progressBarmem
			// 
			this.progressBarmem.Location = new System.Drawing.Point(364, 436);
			this.progressBarmem.Size = new System.Drawing.Size(100, 12);
			this.progressBarmem.Name = "progressBarmem";
			// 
			// labellogs
			// 
			this.labellogs.Location = new System.Drawing.Point(468, 436);
			this.labellogs.Size = new System.Drawing.Size(60, 15);
			this.labellogs.Name = "labellogs";
			// 
			// progressBarbajada
			// 
			this.progressBarbajada.Location = new System.Drawing.Point(532, 436);
			this.progressBarbajada.Size = new System.Drawing.Size(100, 12);
			this.progressBarbajada.Name = "progressBarbajada";
			// 
			// labeltiempos
			// 
			this.labeltiempos.Location = new System.Drawing.Point(312, 454);
			this.labeltiempos.Size = new System.Drawing.Size(50, 15);
			this.labeltiempos.Text = "Tiempos:";
			this.labeltiempos.Name = "labeltiempos";
			// 
			// progressBartiempos
			// 
			this.progressBartiempos.Location = new System.Drawing.Point(364, 454);
			this.progressBartiempos.Size = new System.Drawing.Size(100, 12);
			this.progressBartiempos.Name = "progressBartiempos";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.listBoxHLG2);
			this.groupBox3.Controls.Add(this.buttonCargarSP);
			this.groupBox3.Controls.Add(this.buttonQuitarSP);
			this.groupBox3.Location = new System.Drawing.Point(6, 6);
			this.groupBox3.Size = new System.Drawing.Size(300, 160);
			this.groupBox3.Text = "Archivos HLG";
			this.groupBox3.Name = "groupBox3";
			// 
			// listBoxHLG2
			// 
			this.listBoxHLG2.Location = new System.Drawing.Point(6, 19);
			this.listBoxHLG2.Size = new System.Drawing.Size(200, 134);
			this.listBoxHLG2.FormattingEnabled = true;
			this.listBoxHLG2.Name = "listBoxHLG2";
			this.listBoxHLG2.SelectedIndexChanged += new System.EventHandler(this.listBoxHLG2_SelectedIndexChanged);
			// 
			// buttonCargarSP
			// 
			this.buttonCargarSP.Location = new System.Drawing.Point(212, 19);
			this.buttonCargarSP.Size = new System.Drawing.Size(82, 30);
			this.buttonCargarSP.Text = "Cargar";
			this.buttonCargarSP.Image = FireLog.Properties.Resources.cargarhlg;
			this.buttonCargarSP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCargarSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCargarSP.Tag = "Cargar archivos de datos";
			this.buttonCargarSP.Name = "buttonCargarSP";
			this.buttonCargarSP.Click += new System.EventHandler(this.buttonCargarSP_Click);
			// 
			// buttonQuitarSP
			// 
			this.buttonQuitarSP.Location = new System.Drawing.Point(212, 55);
			this.buttonQuitarSP.Size = new System.Drawing.Size(82, 30);
			this.buttonQuitarSP.Text = "Quitar";
			this.buttonQuitarSP.Image = FireLog.Properties.Resources.quitarhlg;
			this.buttonQuitarSP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonQuitarSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonQuitarSP.Enabled = false;
			this.buttonQuitarSP.Tag = "Quitar el archivo seleccionado";
			this.buttonQuitarSP.Name = "buttonQuitarSP";
			this.buttonQuitarSP.Click += new System.EventHandler(this.buttonQuitarSP_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.labelFirefile2);
			this.groupBox4.Location = new System.Drawing.Point(6, 172);
			this.groupBox4.Size = new System.Drawing.Size(300, 296);
			this.groupBox4.Text = "Datos";
			this.groupBox4.Name = "groupBox4";
			// 
			// labelFirefile2
			// 
			this.labelFirefile2.Location = new System.Drawing.Point(6, 19);
			this.labelFirefile2.Size = new System.Drawing.Size(288, 270);
			this.labelFirefile2.Name = "labelFirefile2";
			// 
			// gbTestACE
			// 
			this.gbTestACE.Controls.Add(this.rb0402);
			this.gbTestACE.Controls.Add(this.rb0250);
			this.gbTestACE.Controls.Add(this.rb60500);
			this.gbTestACE.Controls.Add(this.rb80500);
			this.gbTestACE.Controls.Add(this.rb601000);
			this.gbTestACE.Controls.Add(this.rb801000);
			this.gbTestACE.Controls.Add(this.radioButton1);
			this.gbTestACE.Controls.Add(this.label3);
			this.gbTestACE.Controls.Add(this.numericUpDownVeloInicio);
			this.gbTestACE.Controls.Add(this.label4);
			this.gbTestACE.Controls.Add(this.numericUpDowndistanciafinal);
			this.gbTestACE.Controls.Add(this.label5);
			this.gbTestACE.Controls.Add(this.rbRPMDIST);
			this.gbTestACE.Controls.Add(this.label10);
			this.gbTestACE.Controls.Add(this.nudRPMinicio);
			this.gbTestACE.Controls.Add(this.label11);
			this.gbTestACE.Controls.Add(this.nudRPMfinalenmetros);
			this.gbTestACE.Controls.Add(this.label12);
			this.gbTestACE.Controls.Add(this.pictureBox1);
			this.gbTestACE.Controls.Add(this.labelcanal);
			this.gbTestACE.Controls.Add(this.labelinicio);
			this.gbTestACE.Controls.Add(this.labelfin);
			this.gbTestACE.Controls.Add(this.labelcada);
			this.gbTestACE.Controls.Add(this.bCorrerTest);
			this.gbTestACE.Location = new System.Drawing.Point(312, 6);
			this.gbTestACE.Size = new System.Drawing.Size(458, 462);
			this.gbTestACE.Text = "Test";
			this.gbTestACE.Name = "gbTestACE";
			// 
			// rb0402
			// 
			this.rb0402.Location = new System.Drawing.Point(10, 22);
			this.rb0402.Size = new System.Drawing.Size(200, 20);
			this.rb0402.Text = "0 a 402 m";
			this.rb0402.UseVisualStyleBackColor = true;
			this.rb0402.Name = "rb0402";
			this.rb0402.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// rb0250
			// 
			this.rb0250.Location = new System.Drawing.Point(10, 46);
			this.rb0250.Size = new System.Drawing.Size(200, 20);
			this.rb0250.Text = "0 a 250 m";
			this.rb0250.UseVisualStyleBackColor = true;
			this.rb0250.Name = "rb0250";
			this.rb0250.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// rb60500
			// 
			this.rb60500.Location = new System.Drawing.Point(10, 70);
			this.rb60500.Size = new System.Drawing.Size(200, 20);
			this.rb60500.Text = "60 km/h, 500 m";
			this.rb60500.UseVisualStyleBackColor = true;
			this.rb60500.Name = "rb60500";
			this.rb60500.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// rb80500
			// 
			this.rb80500.Location = new System.Drawing.Point(10, 94);
			this.rb80500.Size = new System.Drawing.Size(200, 20);
			this.rb80500.Text = "80 km/h, 500 m";
			this.rb80500.UseVisualStyleBackColor = true;
			this.rb80500.Name = "rb80500";
			this.rb80500.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// rb601000
			// 
			this.rb601000.Location = new System.Drawing.Point(10, 118);
			this.rb601000.Size = new System.Drawing.Size(200, 20);
			this.rb601000.Text = "60 km/h, 1000 m";
			this.rb601000.UseVisualStyleBackColor = true;
			this.rb601000.Checked = true;
			this.rb601000.Name = "rb601000";
			this.rb601000.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// rb801000
			// 
			this.rb801000.Location = new System.Drawing.Point(10, 142);
			this.rb801000.Size = new System.Drawing.Size(200, 20);
			this.rb801000.Text = "80 km/h, 1000 m";
			this.rb801000.UseVisualStyleBackColor = true;
			this.rb801000.Name = "rb801000";
			this.rb801000.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new System.Drawing.Point(10, 170);
			this.radioButton1.Size = new System.Drawing.Size(200, 20);
			this.radioButton1.Text = "Velocidad a distancia";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(30, 196);
			this.label3.Size = new System.Drawing.Size(110, 18);
			this.label3.Text = "Desde (km/h):";
			this.label3.Name = "label3";
			// 
			// numericUpDownVeloInicio
			// 
			this.numericUpDownVeloInicio.Location = new System.Drawing.Point(145, 194);
			this.numericUpDownVeloInicio.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownVeloInicio.Minimum = new decimal(0);
			this.numericUpDownVeloInicio.Maximum = new decimal(400);
			this.numericUpDownVeloInicio.Value = new decimal(60);
			this.numericUpDownVeloInicio.Name = "numericUpDownVeloInicio";
			this.numericUpDownVeloInicio.ValueChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(30, 220);
			this.label4.Size = new System.Drawing.Size(110, 18);
			this.label4.Text = "Distancia (m):";
			this.label4.Name = "label4";
			// 
			// numericUpDowndistanciafinal
			// 
			this.numericUpDowndistanciafinal.Location = new System.Drawing.Point(145, 218);
			this.numericUpDowndistanciafinal.Size = new System.Drawing.Size(70, 20);
			this.numericUpDowndistanciafinal.Minimum = new decimal(10);
			this.numericUpDowndistanciafinal.Maximum = new decimal(10000);
			this.numericUpDowndistanciafinal.Value = new decimal(1000);
			this.numericUpDowndistanciafinal.Name = "numericUpDowndistanciafinal";
			this.numericUpDowndistanciafinal.ValueChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(220, 220);
			this.label5.Size = new System.Drawing.Size(200, 18);
			this.label5.Text = "Parciales: 10 iguales";
			this.label5.Name = "label5";
			// 
			// rbRPMDIST
			// 
			this.rbRPMDIST.Location = new System.Drawing.Point(10, 250);
			this.rbRPMDIST.Size = new System.Drawing.Size(200, 20);
			this.rbRPMDIST.Text = "RPM a distancia";
			this.rbRPMDIST.UseVisualStyleBackColor = true;
			this.rbRPMDIST.Name = "rbRPMDIST";
			this.rbRPMDIST.CheckedChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(30, 276);
			this.label10.Size = new System.Drawing.Size(110, 18);
			this.label10.Text = "Desde (rpm):";
			this.label10.Name = "label10";
			// 
			// nudRPMinicio
			// 
			this.nudRPMinicio.Location = new System.Drawing.Point(145, 274);
			this.nudRPMinicio.Size = new System.Drawing.Size(70, 20);
			this.nudRPMinicio.Minimum = new decimal(0);
			this.nudRPMinicio.Maximum = new decimal(20000);
			this.nudRPMinicio.Value = new decimal(3000);
			this.nudRPMinicio.Name = "nudRPMinicio";
			this.nudRPMinicio.ValueChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(30, 300);
			this.label11.Size = new System.Drawing.Size(110, 18);
			this.label11.Text = "Distancia (m):";
			this.label11.Name = "label11";
			// 
			// nudRPMfinalenmetros
			// 
			this.nudRPMfinalenmetros.Location = new System.Drawing.Point(145, 298);
			this.nudRPMfinalenmetros.Size = new System.Drawing.Size(70, 20);
			this.nudRPMfinalenmetros.Minimum = new decimal(10);
			this.nudRPMfinalenmetros.Maximum = new decimal(10000);
			this.nudRPMfinalenmetros.Value = new decimal(400);
			this.nudRPMfinalenmetros.Name = "nudRPMfinalenmetros";
			this.nudRPMfinalenmetros.ValueChanged += new System.EventHandler(this.rbTest_CheckedChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(220, 300);
			this.label12.Size = new System.Drawing.Size(200, 18);
			this.label12.Text = "Parciales: 10 iguales";
			this.label12.Name = "label12";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(250, 22);
			this.pictureBox1.Size = new System.Drawing.Size(190, 140);
			this.pictureBox1.Image = FireLog.Properties.Resources.test;
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Name = "pictureBox1";
			// 
			// labelcanal
			// 
			this.labelcanal.Location = new System.Drawing.Point(10, 336);
			this.labelcanal.Size = new System.Drawing.Size(200, 18);
			this.labelcanal.Name = "labelcanal";
			// 
			// labelinicio
			// 
			this.labelinicio.Location = new System.Drawing.Point(10, 356);
			this.labelinicio.Size = new System.Drawing.Size(200, 18);
			this.labelinicio.Name = "labelinicio";
			// 
			// labelfin
			// 
			this.labelfin.Location = new System.Drawing.Point(10, 376);
			this.labelfin.Size = new System.Drawing.Size(200, 18);
			this.labelfin.Name = "labelfin";
			// 
			// labelcada
			// 
			this.labelcada.Location = new System.Drawing.Point(10, 396);
			this.labelcada.Size = new System.Drawing.Size(200, 18);
			this.labelcada.Name = "labelcada";
			// 
			// bCorrerTest
			// 
			this.bCorrerTest.Location = new System.Drawing.Point(330, 420);
			this.bCorrerTest.Size = new System.Drawing.Size(120, 34);
			this.bCorrerTest.Text = "Correr test";
			this.bCorrerTest.Image = FireLog.Properties.Resources.test;
			this.bCorrerTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bCorrerTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bCorrerTest.Tag = "Busca los tests en los archivos cargados";
			this.bCorrerTest.Name = "bCorrerTest";
			this.bCorrerTest.Click += new System.EventHandler(this.bCorrerTest_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.listBoxHLG3);
			this.groupBox5.Controls.Add(this.buttonCargarFRE);
			this.groupBox5.Controls.Add(this.buttonQuitarFRE);
			this.groupBox5.Location = new System.Drawing.Point(6, 6);
			this.groupBox5.Size = new System.Drawing.Size(300, 160);
			this.groupBox5.Text = "Archivos HLG";
			this.groupBox5.Name = "groupBox5";
			// 
			// listBoxHLG3
			// 
			this.listBoxHLG3.Location = new System.Drawing.Point(6, 19);
			this.listBoxHLG3.Size = new System.Drawing.Size(200, 134);
			this.listBoxHLG3.FormattingEnabled = true;
			this.listBoxHLG3.Name = "listBoxHLG3";
			this.listBoxHLG3.SelectedIndexChanged += new System.EventHandler(this.listBoxHLG3_SelectedIndexChanged);
			// 
			// buttonCargarFRE
			// 
			this.buttonCargarFRE.Location = new System.Drawing.Point(212, 19);
			this.buttonCargarFRE.Size = new System.Drawing.Size(82, 30);
			this.buttonCargarFRE.Text = "Cargar";
			this.buttonCargarFRE.Image = FireLog.Properties.Resources.cargarhlg;
			this.buttonCargarFRE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonCargarFRE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonCargarFRE.Tag = "Cargar archivos de datos";
			this.buttonCargarFRE.Name = "buttonCargarFRE";
			this.buttonCargarFRE.Click += new System.EventHandler(this.buttonCargarFRE_Click);
			// 
			// buttonQuitarFRE
			// 
			this.buttonQuitarFRE.Location = new System.Drawing.Point(212, 55);
			this.buttonQuitarFRE.Size = new System.Drawing.Size(82, 30);
			this.buttonQuitarFRE.Text = "Quitar";
			this.buttonQuitarFRE.Image = FireLog.Properties.Resources.quitarhlg;
			this.buttonQuitarFRE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonQuitarFRE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonQuitarFRE.Enabled = false;
			this.buttonQuitarFRE.Tag = "Quitar el archivo seleccionado";
			this.buttonQuitarFRE.Name = "buttonQuitarFRE";
			this.buttonQuitarFRE.Click += new System.EventHandler(this.buttonQuitarFRE_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.labelFirefile3);
			this.groupBox6.Location = new System.Drawing.Point(6, 172);
			this.groupBox6.Size = new System.Drawing.Size(300, 296);
			this.groupBox6.Text = "Datos";
			this.groupBox6.Name = "groupBox6";
			// 
			// labelFirefile3
			// 
			this.labelFirefile3.Location = new System.Drawing.Point(6, 19);
			this.labelFirefile3.Size = new System.Drawing.Size(288, 270);
			this.labelFirefile3.Name = "labelFirefile3";
			// 
			// bManual
			// 
			this.bManual.Location = new System.Drawing.Point(8, 510);
			this.bManual.Size = new System.Drawing.Size(90, 40);
			this.bManual.Text = "Manual";
			this.bManual.Image = FireLog.Properties.Resources.ayuda;
			this.bManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bManual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.bManual.Name = "bManual";
			this.bManual.Click += new System.EventHandler(this.bManual_Click);
			// 
			// buttonAceptar
			// 
			this.buttonAceptar.Location = new System.Drawing.Point(586, 510);
			this.buttonAceptar.Size = new System.Drawing.Size(90, 40);
			this.buttonAceptar.Text = "Aceptar";
			this.buttonAceptar.Image = FireLog.Properties.Resources.ok;
			this.buttonAceptar.Enabled = false;
			this.buttonAceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAceptar.Name = "buttonAceptar";
			this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
			// 
			// botonCancelar
			// 
			this.botonCancelar.Enabled = false;
			this.botonCancelar.Location = new System.Drawing.Point(684, 510);
			this.botonCancelar.Size = new System.Drawing.Size(90, 40);
			this.botonCancelar.Text = "Cancelar";
			this.botonCancelar.Image = FireLog.Properties.Resources.cancelar;
			this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.botonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.botonCancelar.Name = "botonCancelar";
			this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Multiselect = true;
			// 
			// imageListOpenPro
			// 
			this.imageListOpenPro.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListOpenPro.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListOpenPro.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// serialPort1
			// 
			this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// OpenProject
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.bManual);
			this.Controls.Add(this.buttonAceptar);
			this.Controls.Add(this.botonCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "OpenProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FireLog - Abrir archivos";
			((System.ComponentModel.ISupportInitialize)(this.nudVCreible)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudmasmenos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDowndistanciafinal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRPMinicio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRPMfinalenmetros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.gbTestACE.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBoxPAR.ResumeLayout(false);
			this.groupBoxArchivoHLG.ResumeLayout(false);
			this.tabFRE.ResumeLayout(false);
			this.tabACE.ResumeLayout(false);
			this.tabCIR.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
