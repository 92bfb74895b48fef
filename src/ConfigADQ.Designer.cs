namespace FireLog
{
    partial class ConfigADQ
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bconectar = new System.Windows.Forms.Button();
            this.buttonleeconfig = new System.Windows.Forms.Button();
            this.bbconfig = new System.Windows.Forms.Button();
            this.bactualizar = new System.Windows.Forms.Button();
            this.buttonsensores = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.labelestado = new System.Windows.Forms.Label();
            this.labelversion = new System.Windows.Forms.Label();
            this.labelaviso = new System.Windows.Forms.Label();
            this.radioIniFix = new System.Windows.Forms.RadioButton();
            this.radioIniRPM = new System.Windows.Forms.RadioButton();
            this.radioINIBOTON = new System.Windows.Forms.RadioButton();
            this.radioIniVel = new System.Windows.Forms.RadioButton();
            this.numericUpDownVeloInicio = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBoxINI = new System.Windows.Forms.GroupBox();
            this.radioIniciovideoMANUAL = new System.Windows.Forms.RadioButton();
            this.radioIniciovideoVEL = new System.Windows.Forms.RadioButton();
            this.numericUpDownVeloVideo = new System.Windows.Forms.NumericUpDown();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBoxVIDEO = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownRPM = new System.Windows.Forms.NumericUpDown();
            this.groupBoxRPM = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDownMasa = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBoxMASA = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbpiloto = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbpista = new System.Windows.Forms.TextBox();
            this.groupBoxNOMBRES = new System.Windows.Forms.GroupBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxcanalL1 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL1 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL1 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxcanalL2 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL2 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL2 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxcanalL3 = new System.Windows.Forms.ComboBox();
            this.textBoxdatoL3 = new System.Windows.Forms.TextBox();
            this.comboBoxactividadL3 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxTP = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxTV = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBoxNUM = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBoxBARRA = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDownmaxbarra = new System.Windows.Forms.NumericUpDown();
            this.groupBoxPantalla = new System.Windows.Forms.GroupBox();
            this.buttonAbrirPAR = new System.Windows.Forms.Button();
            this.labelpar = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.radioBAuto = new System.Windows.Forms.RadioButton();
            this.radioBKart = new System.Windows.Forms.RadioButton();
            this.groupBoxTipoPista = new System.Windows.Forms.GroupBox();
            this.groupBoxpar = new System.Windows.Forms.GroupBox();
            this.checkBoxAdon = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxCER0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxGAN0 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttoncerovolante = new System.Windows.Forms.Button();
            this.button360volante = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCER1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxGAN1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCER2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxGAN2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonceroacel = new System.Windows.Forms.Button();
            this.button100acel = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCER3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxGAN3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxCER4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxGAN4 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxCER5 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxGAN5 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxCER6 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxGAN6 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonceroaux1 = new System.Windows.Forms.Button();
            this.button100aux1 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxCER7 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxGAN7 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonceroaux2 = new System.Windows.Forms.Button();
            this.button100aux2 = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.groupBoxANA = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.labelmejor = new System.Windows.Forms.Label();
            this.V = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvvref = new FireLog.dgvcustom();
            this.tabPagebasico = new System.Windows.Forms.TabPage();
            this.tabPagepantalla = new System.Windows.Forms.TabPage();
            this.tabPagepar = new System.Windows.Forms.TabPage();
            this.tabPageentradas = new System.Windows.Forms.TabPage();
            this.tabPageTREF = new System.Windows.Forms.TabPage();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.buttonCargarADQ = new System.Windows.Forms.Button();
            this.buttonguardar = new System.Windows.Forms.Button();
            this.tboxversion = new System.Windows.Forms.TextBox();
            this.bsetver = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.botonCancelar = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxINI.SuspendLayout();
            this.groupBoxVIDEO.SuspendLayout();
            this.groupBoxRPM.SuspendLayout();
            this.groupBoxMASA.SuspendLayout();
            this.groupBoxNOMBRES.SuspendLayout();
            this.groupBoxPantalla.SuspendLayout();
            this.groupBoxTipoPista.SuspendLayout();
            this.groupBoxpar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBoxANA.SuspendLayout();
            this.tabPagebasico.SuspendLayout();
            this.tabPagepantalla.SuspendLayout();
            this.tabPagepar.SuspendLayout();
            this.tabPageentradas.SuspendLayout();
            this.tabPageTREF.SuspendLayout();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownmaxbarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvvref)).BeginInit();
            this.SuspendLayout();
            // bconectar
            this.bconectar.Image = global::FireLog.Properties.Resources.conectar;
            this.bconectar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bconectar.Location = new System.Drawing.Point(6, 6);
            this.bconectar.Name = "bconectar";
            this.bconectar.Size = new System.Drawing.Size(80, 62);
            this.bconectar.Text = "Conectar";
            this.bconectar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bconectar.Click += new System.EventHandler(this.bconectar_Click);
            // buttonleeconfig
            this.buttonleeconfig.Location = new System.Drawing.Point(90, 6);
            this.buttonleeconfig.Name = "buttonleeconfig";
            this.buttonleeconfig.Size = new System.Drawing.Size(80, 62);
            this.buttonleeconfig.Text = "Leer configuración";
            this.buttonleeconfig.Click += new System.EventHandler(this.buttonleeconfig_Click);
            // bbconfig
            this.bbconfig.Location = new System.Drawing.Point(174, 6);
            this.bbconfig.Name = "bbconfig";
            this.bbconfig.Size = new System.Drawing.Size(80, 62);
            this.bbconfig.Text = "Enviar configuración";
            this.bbconfig.Click += new System.EventHandler(this.bbconfi_Click);
            // bactualizar
            this.bactualizar.Location = new System.Drawing.Point(258, 6);
            this.bactualizar.Name = "bactualizar";
            this.bactualizar.Size = new System.Drawing.Size(80, 62);
            this.bactualizar.Text = "Actualizar firmware";
            this.bactualizar.Click += new System.EventHandler(this.bactualizar_Click);
            // buttonsensores
            this.buttonsensores.Image = global::FireLog.Properties.Resources.leersensores;
            this.buttonsensores.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonsensores.Location = new System.Drawing.Point(342, 6);
            this.buttonsensores.Name = "buttonsensores";
            this.buttonsensores.Size = new System.Drawing.Size(92, 62);
            this.buttonsensores.Text = "Leer Sensores";
            this.buttonsensores.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonsensores.Click += new System.EventHandler(this.button1_Click_1);
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(442, 8);
            this.label48.Name = "label48";
            this.label48.Text = "Estado:";
            // labelestado
            this.labelestado.AutoSize = true;
            this.labelestado.Location = new System.Drawing.Point(490, 8);
            this.labelestado.Name = "labelestado";
            this.labelestado.Text = "DESCONECTADO";
            // labelversion
            this.labelversion.AutoSize = true;
            this.labelversion.Location = new System.Drawing.Point(442, 28);
            this.labelversion.Name = "labelversion";
            this.labelversion.Text = "A:XX F:XX H:XX";
            // labelaviso
            this.labelaviso.AutoSize = true;
            this.labelaviso.Location = new System.Drawing.Point(442, 48);
            this.labelaviso.Name = "labelaviso";
            this.labelaviso.Text = "Conecte el equipo por USB";
            this.labelaviso.DoubleClick += new System.EventHandler(this.labelaviso_DoubleClick);
            // radioIniFix
            this.radioIniFix.AutoSize = true;
            this.radioIniFix.Checked = true;
            this.radioIniFix.Location = new System.Drawing.Point(12, 22);
            this.radioIniFix.Name = "radioIniFix";
            this.radioIniFix.Text = "Manual";
            this.radioIniFix.CheckedChanged += new System.EventHandler(this.radioIniFix_CheckedChanged);
            // radioIniRPM
            this.radioIniRPM.AutoSize = true;
            this.radioIniRPM.Location = new System.Drawing.Point(12, 46);
            this.radioIniRPM.Name = "radioIniRPM";
            this.radioIniRPM.Text = "Por RPM";
            this.radioIniRPM.CheckedChanged += new System.EventHandler(this.radioIniRPM_CheckedChanged);
            // radioINIBOTON
            this.radioINIBOTON.AutoSize = true;
            this.radioINIBOTON.Location = new System.Drawing.Point(12, 70);
            this.radioINIBOTON.Name = "radioINIBOTON";
            this.radioINIBOTON.Text = "Por botón";
            this.radioINIBOTON.CheckedChanged += new System.EventHandler(this.radioINIBOTON_CheckedChanged);
            // radioIniVel
            this.radioIniVel.AutoSize = true;
            this.radioIniVel.Location = new System.Drawing.Point(12, 94);
            this.radioIniVel.Name = "radioIniVel";
            this.radioIniVel.Text = "Por velocidad";
            this.radioIniVel.CheckedChanged += new System.EventHandler(this.radioIniVel_CheckedChanged);
            // numericUpDownVeloInicio
            this.numericUpDownVeloInicio.Location = new System.Drawing.Point(130, 92);
            this.numericUpDownVeloInicio.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownVeloInicio.Name = "numericUpDownVeloInicio";
            this.numericUpDownVeloInicio.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownVeloInicio.Enabled = false;
            this.numericUpDownVeloInicio.ValueChanged += new System.EventHandler(this.numericUpDownVeloInicio_ValueChanged);
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(196, 94);
            this.label43.Name = "label43";
            this.label43.Text = "km/h";
            // groupBoxINI
            this.groupBoxINI.Controls.Add(this.radioIniFix);
            this.groupBoxINI.Controls.Add(this.radioIniRPM);
            this.groupBoxINI.Controls.Add(this.radioINIBOTON);
            this.groupBoxINI.Controls.Add(this.radioIniVel);
            this.groupBoxINI.Controls.Add(this.numericUpDownVeloInicio);
            this.groupBoxINI.Controls.Add(this.label43);
            this.groupBoxINI.Location = new System.Drawing.Point(8, 8);
            this.groupBoxINI.Name = "groupBoxINI";
            this.groupBoxINI.Size = new System.Drawing.Size(290, 126);
            this.groupBoxINI.Text = "Inicio de adquisición";
            // radioIniciovideoMANUAL
            this.radioIniciovideoMANUAL.AutoSize = true;
            this.radioIniciovideoMANUAL.Location = new System.Drawing.Point(12, 22);
            this.radioIniciovideoMANUAL.Name = "radioIniciovideoMANUAL";
            this.radioIniciovideoMANUAL.Text = "Manual";
            this.radioIniciovideoMANUAL.CheckedChanged += new System.EventHandler(this.radioIniciovideoMANUAL_CheckedChanged);
            // radioIniciovideoVEL
            this.radioIniciovideoVEL.AutoSize = true;
            this.radioIniciovideoVEL.Checked = true;
            this.radioIniciovideoVEL.Location = new System.Drawing.Point(12, 46);
            this.radioIniciovideoVEL.Name = "radioIniciovideoVEL";
            this.radioIniciovideoVEL.Text = "Por velocidad";
            this.radioIniciovideoVEL.CheckedChanged += new System.EventHandler(this.radioIniciovideoVEL_CheckedChanged);
            // numericUpDownVeloVideo
            this.numericUpDownVeloVideo.Location = new System.Drawing.Point(130, 44);
            this.numericUpDownVeloVideo.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownVeloVideo.Name = "numericUpDownVeloVideo";
            this.numericUpDownVeloVideo.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownVeloVideo.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numericUpDownVeloVideo.ValueChanged += new System.EventHandler(this.numericUpDownVeloVideo_ValueChanged);
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(196, 46);
            this.label44.Name = "label44";
            this.label44.Text = "km/h";
            // groupBoxVIDEO
            this.groupBoxVIDEO.Controls.Add(this.radioIniciovideoMANUAL);
            this.groupBoxVIDEO.Controls.Add(this.radioIniciovideoVEL);
            this.groupBoxVIDEO.Controls.Add(this.numericUpDownVeloVideo);
            this.groupBoxVIDEO.Controls.Add(this.label44);
            this.groupBoxVIDEO.Location = new System.Drawing.Point(8, 140);
            this.groupBoxVIDEO.Name = "groupBoxVIDEO";
            this.groupBoxVIDEO.Size = new System.Drawing.Size(290, 78);
            this.groupBoxVIDEO.Text = "Inicio de video";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Pulsos por cada revolución:";
            // numericUpDownRPM
            this.numericUpDownRPM.Location = new System.Drawing.Point(200, 22);
            this.numericUpDownRPM.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownRPM.Name = "numericUpDownRPM";
            this.numericUpDownRPM.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownRPM.ValueChanged += new System.EventHandler(this.numericUpDownRPM_ValueChanged);
            // groupBoxRPM
            this.groupBoxRPM.Controls.Add(this.label1);
            this.groupBoxRPM.Controls.Add(this.numericUpDownRPM);
            this.groupBoxRPM.Location = new System.Drawing.Point(310, 8);
            this.groupBoxRPM.Name = "groupBoxRPM";
            this.groupBoxRPM.Size = new System.Drawing.Size(300, 56);
            this.groupBoxRPM.Text = "RPM";
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 24);
            this.label15.Name = "label15";
            this.label15.Text = "Masa del vehículo:";
            // numericUpDownMasa
            this.numericUpDownMasa.Location = new System.Drawing.Point(200, 22);
            this.numericUpDownMasa.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownMasa.Name = "numericUpDownMasa";
            this.numericUpDownMasa.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownMasa.ValueChanged += new System.EventHandler(this.numericUpDownMasa_ValueChanged);
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(262, 24);
            this.label45.Name = "label45";
            this.label45.Text = "kg";
            // groupBoxMASA
            this.groupBoxMASA.Controls.Add(this.label15);
            this.groupBoxMASA.Controls.Add(this.numericUpDownMasa);
            this.groupBoxMASA.Controls.Add(this.label45);
            this.groupBoxMASA.Location = new System.Drawing.Point(310, 70);
            this.groupBoxMASA.Name = "groupBoxMASA";
            this.groupBoxMASA.Size = new System.Drawing.Size(300, 56);
            this.groupBoxMASA.Text = "Masa";
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 24);
            this.label37.Name = "label37";
            this.label37.Text = "Piloto:";
            // tbpiloto
            this.tbpiloto.Location = new System.Drawing.Point(60, 21);
            this.tbpiloto.Name = "tbpiloto";
            this.tbpiloto.Size = new System.Drawing.Size(220, 20);
            this.tbpiloto.TextChanged += new System.EventHandler(this.tbpiloto_TextChanged);
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 50);
            this.label38.Name = "label38";
            this.label38.Text = "Pista:";
            // tbpista
            this.tbpista.Location = new System.Drawing.Point(60, 47);
            this.tbpista.Name = "tbpista";
            this.tbpista.Size = new System.Drawing.Size(220, 20);
            this.tbpista.TextChanged += new System.EventHandler(this.tbpista_TextChanged);
            // groupBoxNOMBRES
            this.groupBoxNOMBRES.Controls.Add(this.label37);
            this.groupBoxNOMBRES.Controls.Add(this.tbpiloto);
            this.groupBoxNOMBRES.Controls.Add(this.label38);
            this.groupBoxNOMBRES.Controls.Add(this.tbpista);
            this.groupBoxNOMBRES.Location = new System.Drawing.Point(310, 132);
            this.groupBoxNOMBRES.Name = "groupBoxNOMBRES";
            this.groupBoxNOMBRES.Size = new System.Drawing.Size(300, 80);
            this.groupBoxNOMBRES.Text = "Nombres";
            // pictureBox19
            this.pictureBox19.Image = global::FireLog.Properties.Resources.l1;
            this.pictureBox19.Location = new System.Drawing.Point(430, 20);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(160, 120);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(70, 20);
            this.label30.Name = "label30";
            this.label30.Text = "Canal";
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(210, 20);
            this.label31.Name = "label31";
            this.label31.Text = "Valor";
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(290, 20);
            this.label32.Name = "label32";
            this.label32.Text = "Actividad";
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 43);
            this.label33.Name = "label33";
            this.label33.Text = "Luz 1";
            // comboBoxcanalL1
            this.comboBoxcanalL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL1.FormattingEnabled = true;
            this.comboBoxcanalL1.Items.AddRange(new object[] {
            "Sin cambios",
            "Velocidad",
            "RPM",
            "Marcha",
            "Modo 4",
            "Modo 5"});
            this.comboBoxcanalL1.Location = new System.Drawing.Point(70, 40);
            this.comboBoxcanalL1.Name = "comboBoxcanalL1";
            this.comboBoxcanalL1.Size = new System.Drawing.Size(130, 21);
            this.comboBoxcanalL1.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL1_SelectedIndexChanged);
            // textBoxdatoL1
            this.textBoxdatoL1.Location = new System.Drawing.Point(210, 40);
            this.textBoxdatoL1.Name = "textBoxdatoL1";
            this.textBoxdatoL1.Size = new System.Drawing.Size(70, 20);
            this.textBoxdatoL1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL1_KeyPress);
            // comboBoxactividadL1
            this.comboBoxactividadL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL1.FormattingEnabled = true;
            this.comboBoxactividadL1.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxactividadL1.Location = new System.Drawing.Point(290, 40);
            this.comboBoxactividadL1.Name = "comboBoxactividadL1";
            this.comboBoxactividadL1.Size = new System.Drawing.Size(120, 21);
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 71);
            this.label34.Name = "label34";
            this.label34.Text = "Luz 2";
            // comboBoxcanalL2
            this.comboBoxcanalL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL2.FormattingEnabled = true;
            this.comboBoxcanalL2.Items.AddRange(new object[] {
            "Sin cambios",
            "Velocidad",
            "RPM",
            "Marcha",
            "Modo 4",
            "Modo 5"});
            this.comboBoxcanalL2.Location = new System.Drawing.Point(70, 68);
            this.comboBoxcanalL2.Name = "comboBoxcanalL2";
            this.comboBoxcanalL2.Size = new System.Drawing.Size(130, 21);
            this.comboBoxcanalL2.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL2_SelectedIndexChanged);
            // textBoxdatoL2
            this.textBoxdatoL2.Location = new System.Drawing.Point(210, 68);
            this.textBoxdatoL2.Name = "textBoxdatoL2";
            this.textBoxdatoL2.Size = new System.Drawing.Size(70, 20);
            this.textBoxdatoL2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL2_KeyPress);
            // comboBoxactividadL2
            this.comboBoxactividadL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL2.FormattingEnabled = true;
            this.comboBoxactividadL2.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxactividadL2.Location = new System.Drawing.Point(290, 68);
            this.comboBoxactividadL2.Name = "comboBoxactividadL2";
            this.comboBoxactividadL2.Size = new System.Drawing.Size(120, 21);
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 99);
            this.label35.Name = "label35";
            this.label35.Text = "Luz 3";
            // comboBoxcanalL3
            this.comboBoxcanalL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcanalL3.FormattingEnabled = true;
            this.comboBoxcanalL3.Items.AddRange(new object[] {
            "Sin cambios",
            "Velocidad",
            "RPM",
            "Marcha"});
            this.comboBoxcanalL3.Location = new System.Drawing.Point(70, 96);
            this.comboBoxcanalL3.Name = "comboBoxcanalL3";
            this.comboBoxcanalL3.Size = new System.Drawing.Size(130, 21);
            this.comboBoxcanalL3.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanalL3_SelectedIndexChanged);
            // textBoxdatoL3
            this.textBoxdatoL3.Location = new System.Drawing.Point(210, 96);
            this.textBoxdatoL3.Name = "textBoxdatoL3";
            this.textBoxdatoL3.Size = new System.Drawing.Size(70, 20);
            this.textBoxdatoL3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxdatoL3_KeyPress_1);
            // comboBoxactividadL3
            this.comboBoxactividadL3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxactividadL3.FormattingEnabled = true;
            this.comboBoxactividadL3.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxactividadL3.Location = new System.Drawing.Point(290, 96);
            this.comboBoxactividadL3.Name = "comboBoxactividadL3";
            this.comboBoxactividadL3.Size = new System.Drawing.Size(120, 21);
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 139);
            this.label36.Name = "label36";
            this.label36.Text = "Tiempo arriba";
            // comboBoxTP
            this.comboBoxTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTP.FormattingEnabled = true;
            this.comboBoxTP.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxTP.Location = new System.Drawing.Point(130, 136);
            this.comboBoxTP.Name = "comboBoxTP";
            this.comboBoxTP.Size = new System.Drawing.Size(150, 21);
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 167);
            this.label39.Name = "label39";
            this.label39.Text = "Tiempo abajo";
            // comboBoxTV
            this.comboBoxTV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTV.FormattingEnabled = true;
            this.comboBoxTV.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxTV.Location = new System.Drawing.Point(130, 164);
            this.comboBoxTV.Name = "comboBoxTV";
            this.comboBoxTV.Size = new System.Drawing.Size(150, 21);
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 195);
            this.label40.Name = "label40";
            this.label40.Text = "Número";
            // comboBoxNUM
            this.comboBoxNUM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNUM.FormattingEnabled = true;
            this.comboBoxNUM.Items.AddRange(new object[] {
            "Sin cambios",
            "Modo 1",
            "Modo 2",
            "Modo 3"});
            this.comboBoxNUM.Location = new System.Drawing.Point(130, 192);
            this.comboBoxNUM.Name = "comboBoxNUM";
            this.comboBoxNUM.Size = new System.Drawing.Size(150, 21);
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 223);
            this.label41.Name = "label41";
            this.label41.Text = "Barra";
            // comboBoxBARRA
            this.comboBoxBARRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBARRA.FormattingEnabled = true;
            this.comboBoxBARRA.Items.AddRange(new object[] {
            "Sin cambios",
            "Velocidad",
            "RPM"});
            this.comboBoxBARRA.Location = new System.Drawing.Point(130, 220);
            this.comboBoxBARRA.Name = "comboBoxBARRA";
            this.comboBoxBARRA.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBARRA.SelectedIndexChanged += new System.EventHandler(this.comboBoxBARRA_SelectedIndexChanged);
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 251);
            this.label42.Name = "label42";
            this.label42.Text = "Máximo de la barra";
            // numericUpDownmaxbarra
            this.numericUpDownmaxbarra.Location = new System.Drawing.Point(130, 248);
            this.numericUpDownmaxbarra.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDownmaxbarra.Name = "numericUpDownmaxbarra";
            this.numericUpDownmaxbarra.Size = new System.Drawing.Size(80, 20);
            // groupBoxPantalla
            this.groupBoxPantalla.Controls.Add(this.pictureBox19);
            this.groupBoxPantalla.Controls.Add(this.label30);
            this.groupBoxPantalla.Controls.Add(this.label31);
            this.groupBoxPantalla.Controls.Add(this.label32);
            this.groupBoxPantalla.Controls.Add(this.label33);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL1);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL1);
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL1);
            this.groupBoxPantalla.Controls.Add(this.label34);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL2);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL2);
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL2);
            this.groupBoxPantalla.Controls.Add(this.label35);
            this.groupBoxPantalla.Controls.Add(this.comboBoxcanalL3);
            this.groupBoxPantalla.Controls.Add(this.textBoxdatoL3);
            this.groupBoxPantalla.Controls.Add(this.comboBoxactividadL3);
            this.groupBoxPantalla.Controls.Add(this.label36);
            this.groupBoxPantalla.Controls.Add(this.comboBoxTP);
            this.groupBoxPantalla.Controls.Add(this.label39);
            this.groupBoxPantalla.Controls.Add(this.comboBoxTV);
            this.groupBoxPantalla.Controls.Add(this.label40);
            this.groupBoxPantalla.Controls.Add(this.comboBoxNUM);
            this.groupBoxPantalla.Controls.Add(this.label41);
            this.groupBoxPantalla.Controls.Add(this.comboBoxBARRA);
            this.groupBoxPantalla.Controls.Add(this.label42);
            this.groupBoxPantalla.Controls.Add(this.numericUpDownmaxbarra);
            this.groupBoxPantalla.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPantalla.Name = "groupBoxPantalla";
            this.groupBoxPantalla.Size = new System.Drawing.Size(602, 290);
            this.groupBoxPantalla.Text = "Pantalla";
            // buttonAbrirPAR
            this.buttonAbrirPAR.Image = global::FireLog.Properties.Resources.cargarpar;
            this.buttonAbrirPAR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAbrirPAR.Location = new System.Drawing.Point(10, 20);
            this.buttonAbrirPAR.Name = "buttonAbrirPAR";
            this.buttonAbrirPAR.Size = new System.Drawing.Size(90, 54);
            this.buttonAbrirPAR.Text = "Abrir .PAR";
            this.buttonAbrirPAR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAbrirPAR.Click += new System.EventHandler(this.buttonAbrirPAR_Click);
            // labelpar
            this.labelpar.AutoSize = true;
            this.labelpar.Location = new System.Drawing.Point(110, 40);
            this.labelpar.Name = "labelpar";
            this.labelpar.Text = "Archivo .PAR: ninguno";
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 84);
            this.label47.Name = "label47";
            this.label47.Text = "El equipo marca vueltas y parciales con este archivo.";
            // radioBAuto
            this.radioBAuto.AutoSize = true;
            this.radioBAuto.Checked = true;
            this.radioBAuto.Location = new System.Drawing.Point(10, 22);
            this.radioBAuto.Name = "radioBAuto";
            this.radioBAuto.Text = "Auto";
            this.radioBAuto.CheckedChanged += new System.EventHandler(this.radioBAuto_CheckedChanged);
            // radioBKart
            this.radioBKart.AutoSize = true;
            this.radioBKart.Location = new System.Drawing.Point(10, 46);
            this.radioBKart.Name = "radioBKart";
            this.radioBKart.Text = "Kart";
            this.radioBKart.CheckedChanged += new System.EventHandler(this.radioBKart_CheckedChanged);
            // groupBoxTipoPista
            this.groupBoxTipoPista.Controls.Add(this.radioBAuto);
            this.groupBoxTipoPista.Controls.Add(this.radioBKart);
            this.groupBoxTipoPista.Enabled = false;
            this.groupBoxTipoPista.Location = new System.Drawing.Point(10, 108);
            this.groupBoxTipoPista.Name = "groupBoxTipoPista";
            this.groupBoxTipoPista.Size = new System.Drawing.Size(200, 76);
            this.groupBoxTipoPista.Text = "Tipo de pista";
            // groupBoxpar
            this.groupBoxpar.Controls.Add(this.buttonAbrirPAR);
            this.groupBoxpar.Controls.Add(this.labelpar);
            this.groupBoxpar.Controls.Add(this.label47);
            this.groupBoxpar.Controls.Add(this.groupBoxTipoPista);
            this.groupBoxpar.Location = new System.Drawing.Point(8, 8);
            this.groupBoxpar.Name = "groupBoxpar";
            this.groupBoxpar.Size = new System.Drawing.Size(602, 200);
            this.groupBoxpar.Text = "Archivo de parciales";
            // checkBoxAdon
            this.checkBoxAdon.AutoSize = true;
            this.checkBoxAdon.Location = new System.Drawing.Point(10, 18);
            this.checkBoxAdon.Name = "checkBoxAdon";
            this.checkBoxAdon.Text = "Módulo adicional (add-on)";
            this.checkBoxAdon.CheckedChanged += new System.EventHandler(this.checkBoxAdon_CheckedChanged);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 40);
            this.label10.Name = "label10";
            this.label10.Text = "Cero [V]";
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(240, 40);
            this.label11.Name = "label11";
            this.label11.Text = "Máximo [V]";
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(330, 40);
            this.label29.Name = "label29";
            this.label29.Text = "Calibración con los sensores";
            // pictureBox1
            this.pictureBox1.Image = global::FireLog.Properties.Resources.volante;
            this.pictureBox1.Location = new System.Drawing.Point(2, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 10);
            this.label4.Name = "label4";
            this.label4.Text = "VOLANTE";
            // textBoxCER0
            this.textBoxCER0.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER0.Name = "textBoxCER0";
            this.textBoxCER0.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER0.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 10);
            this.label2.Name = "label2";
            this.label2.Text = "V";
            // textBoxGAN0
            this.textBoxGAN0.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN0.Name = "textBoxGAN0";
            this.textBoxGAN0.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN0.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(296, 10);
            this.label7.Name = "label7";
            this.label7.Text = "V";
            // buttoncerovolante
            this.buttoncerovolante.Location = new System.Drawing.Point(324, 4);
            this.buttoncerovolante.Name = "buttoncerovolante";
            this.buttoncerovolante.Size = new System.Drawing.Size(100, 26);
            this.buttoncerovolante.Text = "Fijar cero";
            this.buttoncerovolante.Click += new System.EventHandler(this.buttoncerovolante_Click);
            // button360volante
            this.button360volante.Location = new System.Drawing.Point(428, 4);
            this.button360volante.Name = "button360volante";
            this.button360volante.Size = new System.Drawing.Size(100, 26);
            this.button360volante.Text = "Fijar 360°";
            this.button360volante.Click += new System.EventHandler(this.button360volante_Click);
            // panel1
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBoxCER0);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxGAN0);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.buttoncerovolante);
            this.panel1.Controls.Add(this.button360volante);
            this.panel1.Location = new System.Drawing.Point(6, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 34);
            // pictureBox2
            this.pictureBox2.Image = global::FireLog.Properties.Resources.freno;
            this.pictureBox2.Location = new System.Drawing.Point(2, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 10);
            this.label3.Name = "label3";
            this.label3.Text = "FRENO";
            // textBoxCER1
            this.textBoxCER1.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER1.Name = "textBoxCER1";
            this.textBoxCER1.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER1.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 10);
            this.label8.Name = "label8";
            this.label8.Text = "V";
            // textBoxGAN1
            this.textBoxGAN1.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN1.Name = "textBoxGAN1";
            this.textBoxGAN1.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN1.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(296, 10);
            this.label9.Name = "label9";
            this.label9.Text = "V";
            // panel2
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBoxCER1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.textBoxGAN1);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(6, 93);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(590, 34);
            // pictureBox3
            this.pictureBox3.Image = global::FireLog.Properties.Resources.acel;
            this.pictureBox3.Location = new System.Drawing.Point(2, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 10);
            this.label5.Name = "label5";
            this.label5.Text = "ACELERADOR";
            // textBoxCER2
            this.textBoxCER2.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER2.Name = "textBoxCER2";
            this.textBoxCER2.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER2.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(206, 10);
            this.label12.Name = "label12";
            this.label12.Text = "V";
            // textBoxGAN2
            this.textBoxGAN2.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN2.Name = "textBoxGAN2";
            this.textBoxGAN2.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN2.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(296, 10);
            this.label13.Name = "label13";
            this.label13.Text = "V";
            // buttonceroacel
            this.buttonceroacel.Location = new System.Drawing.Point(324, 4);
            this.buttonceroacel.Name = "buttonceroacel";
            this.buttonceroacel.Size = new System.Drawing.Size(100, 26);
            this.buttonceroacel.Text = "Fijar 0%";
            this.buttonceroacel.Click += new System.EventHandler(this.buttonceroacel_Click);
            // button100acel
            this.button100acel.Location = new System.Drawing.Point(428, 4);
            this.button100acel.Name = "button100acel";
            this.button100acel.Size = new System.Drawing.Size(100, 26);
            this.button100acel.Text = "Fijar 100%";
            this.button100acel.Click += new System.EventHandler(this.button100acel_Click);
            // panel3
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.textBoxCER2);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.textBoxGAN2);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.buttonceroacel);
            this.panel3.Controls.Add(this.button100acel);
            this.panel3.Location = new System.Drawing.Point(6, 128);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(590, 34);
            // pictureBox4
            this.pictureBox4.Image = global::FireLog.Properties.Resources.lambda;
            this.pictureBox4.Location = new System.Drawing.Point(2, 1);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 10);
            this.label6.Name = "label6";
            this.label6.Text = "LAMBDA";
            // textBoxCER3
            this.textBoxCER3.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER3.Name = "textBoxCER3";
            this.textBoxCER3.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER3.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(206, 10);
            this.label14.Name = "label14";
            this.label14.Text = "V";
            // textBoxGAN3
            this.textBoxGAN3.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN3.Name = "textBoxGAN3";
            this.textBoxGAN3.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN3.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(296, 10);
            this.label17.Name = "label17";
            this.label17.Text = "V";
            // panel4
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.textBoxCER3);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.textBoxGAN3);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Location = new System.Drawing.Point(6, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(590, 34);
            // pictureBox5
            this.pictureBox5.Image = global::FireLog.Properties.Resources.temp1;
            this.pictureBox5.Location = new System.Drawing.Point(2, 1);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(40, 10);
            this.label16.Name = "label16";
            this.label16.Text = "TEMP1";
            // textBoxCER4
            this.textBoxCER4.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER4.Name = "textBoxCER4";
            this.textBoxCER4.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER4.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(206, 10);
            this.label19.Name = "label19";
            this.label19.Text = "V";
            // textBoxGAN4
            this.textBoxGAN4.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN4.Name = "textBoxGAN4";
            this.textBoxGAN4.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN4.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(296, 10);
            this.label20.Name = "label20";
            this.label20.Text = "V";
            // panel5
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.textBoxCER4);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.textBoxGAN4);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Location = new System.Drawing.Point(6, 198);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(590, 34);
            // pictureBox6
            this.pictureBox6.Image = global::FireLog.Properties.Resources.temp2;
            this.pictureBox6.Location = new System.Drawing.Point(2, 1);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(40, 10);
            this.label18.Name = "label18";
            this.label18.Text = "TEMP2";
            // textBoxCER5
            this.textBoxCER5.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER5.Name = "textBoxCER5";
            this.textBoxCER5.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER5.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(206, 10);
            this.label21.Name = "label21";
            this.label21.Text = "V";
            // textBoxGAN5
            this.textBoxGAN5.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN5.Name = "textBoxGAN5";
            this.textBoxGAN5.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN5.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(296, 10);
            this.label22.Name = "label22";
            this.label22.Text = "V";
            // panel6
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.textBoxCER5);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.textBoxGAN5);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Location = new System.Drawing.Point(6, 233);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(590, 34);
            // pictureBox20
            this.pictureBox20.Image = global::FireLog.Properties.Resources.aux1;
            this.pictureBox20.Location = new System.Drawing.Point(2, 1);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(32, 32);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(40, 10);
            this.label27.Name = "label27";
            this.label27.Text = "AUX1";
            // textBoxCER6
            this.textBoxCER6.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER6.Name = "textBoxCER6";
            this.textBoxCER6.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER6.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(206, 10);
            this.label23.Name = "label23";
            this.label23.Text = "V";
            // textBoxGAN6
            this.textBoxGAN6.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN6.Name = "textBoxGAN6";
            this.textBoxGAN6.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN6.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(296, 10);
            this.label24.Name = "label24";
            this.label24.Text = "V";
            // buttonceroaux1
            this.buttonceroaux1.Location = new System.Drawing.Point(324, 4);
            this.buttonceroaux1.Name = "buttonceroaux1";
            this.buttonceroaux1.Size = new System.Drawing.Size(100, 26);
            this.buttonceroaux1.Text = "Fijar cero";
            this.buttonceroaux1.Click += new System.EventHandler(this.buttonceroaux1_Click);
            // button100aux1
            this.button100aux1.Location = new System.Drawing.Point(428, 4);
            this.button100aux1.Name = "button100aux1";
            this.button100aux1.Size = new System.Drawing.Size(100, 26);
            this.button100aux1.Text = "Fijar máximo";
            this.button100aux1.Click += new System.EventHandler(this.button100aux1_Click);
            // panel7
            this.panel7.Controls.Add(this.pictureBox20);
            this.panel7.Controls.Add(this.label27);
            this.panel7.Controls.Add(this.textBoxCER6);
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.textBoxGAN6);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Controls.Add(this.buttonceroaux1);
            this.panel7.Controls.Add(this.button100aux1);
            this.panel7.Location = new System.Drawing.Point(6, 268);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(590, 34);
            // pictureBox21
            this.pictureBox21.Image = global::FireLog.Properties.Resources.aux2;
            this.pictureBox21.Location = new System.Drawing.Point(2, 1);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(32, 32);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(40, 10);
            this.label28.Name = "label28";
            this.label28.Text = "AUX2";
            // textBoxCER7
            this.textBoxCER7.Location = new System.Drawing.Point(144, 7);
            this.textBoxCER7.Name = "textBoxCER7";
            this.textBoxCER7.Size = new System.Drawing.Size(60, 20);
            this.textBoxCER7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxCER7.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(206, 10);
            this.label25.Name = "label25";
            this.label25.Text = "V";
            // textBoxGAN7
            this.textBoxGAN7.Location = new System.Drawing.Point(234, 7);
            this.textBoxGAN7.Name = "textBoxGAN7";
            this.textBoxGAN7.Size = new System.Drawing.Size(60, 20);
            this.textBoxGAN7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxGAN0_KeyPress);
            this.textBoxGAN7.TextChanged += new System.EventHandler(this.textBoxGAN0_TextChanged);
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(296, 10);
            this.label26.Name = "label26";
            this.label26.Text = "V";
            // buttonceroaux2
            this.buttonceroaux2.Location = new System.Drawing.Point(324, 4);
            this.buttonceroaux2.Name = "buttonceroaux2";
            this.buttonceroaux2.Size = new System.Drawing.Size(100, 26);
            this.buttonceroaux2.Text = "Fijar cero";
            this.buttonceroaux2.Click += new System.EventHandler(this.buttonceroaux2_Click);
            // button100aux2
            this.button100aux2.Location = new System.Drawing.Point(428, 4);
            this.button100aux2.Name = "button100aux2";
            this.button100aux2.Size = new System.Drawing.Size(100, 26);
            this.button100aux2.Text = "Fijar máximo";
            this.button100aux2.Click += new System.EventHandler(this.button100aux2_Click);
            // panel8
            this.panel8.Controls.Add(this.pictureBox21);
            this.panel8.Controls.Add(this.label28);
            this.panel8.Controls.Add(this.textBoxCER7);
            this.panel8.Controls.Add(this.label25);
            this.panel8.Controls.Add(this.textBoxGAN7);
            this.panel8.Controls.Add(this.label26);
            this.panel8.Controls.Add(this.buttonceroaux2);
            this.panel8.Controls.Add(this.button100aux2);
            this.panel8.Location = new System.Drawing.Point(6, 303);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(590, 34);
            // groupBoxANA
            this.groupBoxANA.Controls.Add(this.checkBoxAdon);
            this.groupBoxANA.Controls.Add(this.label10);
            this.groupBoxANA.Controls.Add(this.label11);
            this.groupBoxANA.Controls.Add(this.label29);
            this.groupBoxANA.Controls.Add(this.panel1);
            this.groupBoxANA.Controls.Add(this.panel2);
            this.groupBoxANA.Controls.Add(this.panel3);
            this.groupBoxANA.Controls.Add(this.panel4);
            this.groupBoxANA.Controls.Add(this.panel5);
            this.groupBoxANA.Controls.Add(this.panel6);
            this.groupBoxANA.Controls.Add(this.panel7);
            this.groupBoxANA.Controls.Add(this.panel8);
            this.groupBoxANA.Location = new System.Drawing.Point(8, 8);
            this.groupBoxANA.Name = "groupBoxANA";
            this.groupBoxANA.Size = new System.Drawing.Size(602, 344);
            this.groupBoxANA.Text = "Entradas analógicas";
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 8);
            this.label46.Name = "label46";
            this.label46.Text = "Mejor vuelta:";
            // labelmejor
            this.labelmejor.AutoSize = true;
            this.labelmejor.Location = new System.Drawing.Point(90, 8);
            this.labelmejor.Name = "labelmejor";
            this.labelmejor.Text = "-";
            // V
            this.V.HeaderText = "V";
            this.V.Name = "V";
            this.V.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // dgvvref
            this.dgvvref.AllowUserToAddRows = false;
            this.dgvvref.AllowUserToDeleteRows = false;
            this.dgvvref.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvvref.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.V});
            this.dgvvref.Location = new System.Drawing.Point(8, 32);
            this.dgvvref.Name = "dgvvref";
            this.dgvvref.RowHeadersWidth = 80;
            this.dgvvref.Size = new System.Drawing.Size(600, 120);
            this.dgvvref.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvvref_CellEndEdit);
            // tabPagebasico
            this.tabPagebasico.Controls.Add(this.groupBoxINI);
            this.tabPagebasico.Controls.Add(this.groupBoxVIDEO);
            this.tabPagebasico.Controls.Add(this.groupBoxRPM);
            this.tabPagebasico.Controls.Add(this.groupBoxMASA);
            this.tabPagebasico.Controls.Add(this.groupBoxNOMBRES);
            this.tabPagebasico.Name = "tabPagebasico";
            this.tabPagebasico.Text = "Básico";
            this.tabPagebasico.Click += new System.EventHandler(this.tabPagebasico_Click);
            // tabPagepantalla
            this.tabPagepantalla.Controls.Add(this.groupBoxPantalla);
            this.tabPagepantalla.Name = "tabPagepantalla";
            this.tabPagepantalla.Text = "Pantalla";
            // tabPagepar
            this.tabPagepar.Controls.Add(this.groupBoxpar);
            this.tabPagepar.Name = "tabPagepar";
            this.tabPagepar.Text = "Parciales";
            // tabPageentradas
            this.tabPageentradas.Controls.Add(this.groupBoxANA);
            this.tabPageentradas.Name = "tabPageentradas";
            this.tabPageentradas.Text = "Entradas";
            // tabPageTREF
            this.tabPageTREF.Controls.Add(this.label46);
            this.tabPageTREF.Controls.Add(this.labelmejor);
            this.tabPageTREF.Controls.Add(this.dgvvref);
            this.tabPageTREF.Name = "tabPageTREF";
            this.tabPageTREF.Text = "Tiempos de referencia";
            // tabControl
            this.tabControl.Controls.Add(this.tabPagebasico);
            this.tabControl.Controls.Add(this.tabPagepantalla);
            this.tabControl.Controls.Add(this.tabPagepar);
            this.tabControl.Controls.Add(this.tabPageentradas);
            this.tabControl.Controls.Add(this.tabPageTREF);
            this.tabControl.Location = new System.Drawing.Point(6, 74);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(628, 390);
            // buttonCargarADQ
            this.buttonCargarADQ.Image = global::FireLog.Properties.Resources.cargarhlg;
            this.buttonCargarADQ.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonCargarADQ.Location = new System.Drawing.Point(6, 470);
            this.buttonCargarADQ.Name = "buttonCargarADQ";
            this.buttonCargarADQ.Size = new System.Drawing.Size(90, 54);
            this.buttonCargarADQ.Text = "Abrir";
            this.buttonCargarADQ.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonCargarADQ.Click += new System.EventHandler(this.buttonCargarHLG_Click);
            // buttonguardar
            this.buttonguardar.Image = global::FireLog.Properties.Resources.guardar;
            this.buttonguardar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonguardar.Location = new System.Drawing.Point(100, 470);
            this.buttonguardar.Name = "buttonguardar";
            this.buttonguardar.Size = new System.Drawing.Size(90, 54);
            this.buttonguardar.Text = "Guardar";
            this.buttonguardar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonguardar.Click += new System.EventHandler(this.buttonguardar_Click);
            // tboxversion
            this.tboxversion.Visible = false;
            this.tboxversion.Location = new System.Drawing.Point(200, 486);
            this.tboxversion.Name = "tboxversion";
            this.tboxversion.Size = new System.Drawing.Size(100, 20);
            // bsetver
            this.bsetver.Location = new System.Drawing.Point(304, 484);
            this.bsetver.Name = "bsetver";
            this.bsetver.Size = new System.Drawing.Size(90, 24);
            this.bsetver.Text = "Grabar versión";
            this.bsetver.Visible = false;
            this.bsetver.Click += new System.EventHandler(this.bsetver_Click);
            // buttonAceptar
            this.buttonAceptar.Image = global::FireLog.Properties.Resources.ok;
            this.buttonAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAceptar.Location = new System.Drawing.Point(450, 470);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(90, 54);
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // botonCancelar
            this.botonCancelar.Image = global::FireLog.Properties.Resources.cancelar;
            this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.botonCancelar.Location = new System.Drawing.Point(544, 470);
            this.botonCancelar.Name = "botonCancelar";
            this.botonCancelar.Size = new System.Drawing.Size(90, 54);
            this.botonCancelar.Text = "Cancelar";
            this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
            // serialPort1
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // timer1
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // timer3
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // ConfigADQ
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 556);
            this.ControlBox = false;
            this.Controls.Add(this.bconectar);
            this.Controls.Add(this.buttonleeconfig);
            this.Controls.Add(this.bbconfig);
            this.Controls.Add(this.bactualizar);
            this.Controls.Add(this.buttonsensores);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.labelestado);
            this.Controls.Add(this.labelversion);
            this.Controls.Add(this.labelaviso);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCargarADQ);
            this.Controls.Add(this.buttonguardar);
            this.Controls.Add(this.tboxversion);
            this.Controls.Add(this.bsetver);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.botonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigADQ";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración del equipo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigADQ_FormClosing);
            this.Load += new System.EventHandler(this.ConfigADQ_Load);
            this.Shown += new System.EventHandler(this.ConfigADQ_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConfigADQ_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownmaxbarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvvref)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabControl.PerformLayout();
            this.tabPageTREF.ResumeLayout(false);
            this.tabPageTREF.PerformLayout();
            this.tabPageentradas.ResumeLayout(false);
            this.tabPageentradas.PerformLayout();
            this.tabPagepar.ResumeLayout(false);
            this.tabPagepar.PerformLayout();
            this.tabPagepantalla.ResumeLayout(false);
            this.tabPagepantalla.PerformLayout();
            this.tabPagebasico.ResumeLayout(false);
            this.tabPagebasico.PerformLayout();
            this.groupBoxANA.ResumeLayout(false);
            this.groupBoxANA.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxpar.ResumeLayout(false);
            this.groupBoxpar.PerformLayout();
            this.groupBoxTipoPista.ResumeLayout(false);
            this.groupBoxTipoPista.PerformLayout();
            this.groupBoxPantalla.ResumeLayout(false);
            this.groupBoxPantalla.PerformLayout();
            this.groupBoxNOMBRES.ResumeLayout(false);
            this.groupBoxNOMBRES.PerformLayout();
            this.groupBoxMASA.ResumeLayout(false);
            this.groupBoxMASA.PerformLayout();
            this.groupBoxRPM.ResumeLayout(false);
            this.groupBoxRPM.PerformLayout();
            this.groupBoxVIDEO.ResumeLayout(false);
            this.groupBoxVIDEO.PerformLayout();
            this.groupBoxINI.ResumeLayout(false);
            this.groupBoxINI.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
