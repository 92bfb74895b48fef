/*
 * Loads logged .hlg data files for one of three analyses, CIR, ACE or FRE, and prepares them
 * before handing them to the main window. The plain constructor first covers the form with a type
 * chooser. Its Tipo event records the type and any files passed in, removes the cover and calls
 * SetTabs, which keeps only the matching tab. For CIR, paths queued in lista_acargar go through
 * CargaArchivos into the caller's listaFirefile; logs from another track are rejected, and once a
 * .par sections file is loaded, laps, splits and times are computed. ACE and FRE logs go through
 * CargaArchivosTipo, and Accept raises Cargar or Agregar depending on comando.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace FireLog
{
	public partial class OpenProject : System.Windows.Forms.Form
	{
        /// <summary>
        /// Raised only by Cancel, through NotifyCloseChanged, so the caller learns that the dialog
        /// closed without a load.
        /// </summary>
        public delegate void CloseHandler (object sender, EventArgs e);
        /// <summary>
        /// Custom accessors combine handlers with += and -=, so a handler added twice runs twice
        /// and each removal takes off one instance.
        /// </summary>
        public event CloseHandler CloseThis
        {
            add { y += value; }
            remove { y -= value; }
        }
        /// <summary>
        /// Invokes the close handlers only when at least one is attached; with none it does
        /// nothing.
        /// </summary>
        protected virtual void NotifyCloseChanged(EventArgs e)
        {
            if (y != null)
                y(this, e);
        }

        /// <summary>
        /// Raised by Accept when comando is still "NUEVO"; the argument carries the chosen analysis
        /// type.
        /// </summary>
        public delegate void CargarHandler (object sender, TipoArchivo e);
        public event CargarHandler Cargar
        {
            add { z += value; }
            remove { z -= value; }
        }
        protected virtual void NotifyCargarChanged(TipoArchivo e)
        {
            if (z != null)
                z(this, e);
        }
        /// <summary>
        /// Raised by Accept for any comando other than "NUEVO", for example the one passed to the
        /// second constructor.
        /// </summary>
        public delegate void AgregarHandler (object sender, TipoArchivo e);
        public event AgregarHandler Agregar
        {
            add { aa += value; }
            remove { aa -= value; }
        }
        protected virtual void NotifyAgregarChanged(TipoArchivo e)
        {
            if (aa != null)
                aa(this, e);
        }

        //variables
        List<string> lista_pars = new List<string>();
        /// <summary>
        /// Queue of full paths to read. Each caller fills it, calls CargaArchivos or
        /// CargaArchivosTipo and clears it afterwards, so it is empty between loads.
        /// </summary>
        List<string> lista_acargar = new List<string>();
        /// <summary>
        /// Does the reading, the reference latitude and longitude, and every lap, split, time,
        /// braking and acceleration calculation used here.
        /// </summary>
        private CalculosFirefile CCalculosFF = new CalculosFirefile();
        /// <summary>
        /// Decides which event Accept raises; it stays "NUEVO" unless the second constructor sets
        /// it.
        /// </summary>
        string comando = "NUEVO";
        private List<List<double>> listaDatos = new List<List<double>>();
        /// <summary>
        /// The acceleration test run by bCorrerTest; rbTest_CheckedChanged replaces it, and
        /// PrintLabels shows its values.
        /// </summary>
        private SeteoTest Test = new SeteoTest();
        
        /// <summary>
        /// Either "CIR", "ACE" or "FRE"; it picks the tab kept by SetTabs and which loader and
        /// calculations apply.
        /// </summary>
        private string tipodearchivo = "CIR";
        
		public byte[] databyte = new byte[2100000];
		public byte[] databytetemp = new byte[2100000];
        
		private List<ComFirePICDatos> ListaDatos = new List<ComFirePICDatos>();
		public string Estado = "DESCONECTADO";
        private string VERSION = "NN";

		public OpenProject()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Constructor for a fresh load: it prepares the plot channels, tooltips and the
        /// load-next-.par box, then shows the type chooser. SetTabs is deferred until a type is
        /// picked.
        /// </summary>
        public OpenProject(ref List<Firefile> firef, ref Parfile ArchivoPARr)
		{
			InitializeComponent();

            listaFirefile = firef;
            ArchivoPar = ArchivoPARr;
            VERSIONCORRIENTE = (OpenProject.VERSIONenum)ClaseINI.ver();

            
            // First added channel: a light gray line with large circular points. Its index is
            // Count - 1 right after Add, so with one channel already present, OffsetCanalzoom
            // becomes 1.
            scopecir.Channels.Add(); //1
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 1;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.LightGray;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Lines;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Size = 10;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Width = 10;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.UseChannelColor = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Color = Color.LightGray;
            OffsetCanalzoom = scopecir.Channels.Count - 1;

            // Second channel, a black line, receives the selected log's trace in
            // listBoxHLG_SelectedIndexChanged, which addresses it through OffsetCanaltray.
            scopecir.Channels.Add(); //2
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 2;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Black;
            OffsetCanaltray = scopecir.Channels.Count - 1;

            // The reference plot gets a single black line channel with the same style.
            scoperef.Channels.Add(); 
            scoperef.Channels[scoperef.Channels.Count - 1].Width = 2;
            scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
            scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
            scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.Black;


            // Must run after InitializeComponent, because it reads the Tag of the designer's
            // controls.
            Inicilizar_ToopTips();

            // Restores the saved choice of opening the last .par automatically when logs are
            // loaded.
            cBProxima.Checked = ClaseINI.CargarParProxima();
            PrintLabels();


            // A black control docked to fill the form hides the tabs until a type is chosen;
            // OPT_Tipo disposes it.
            cb = new ControlBlanco();
            this.Controls.Add(cb);  
            cb.BringToFront();
            cb.Dock = System.Windows.Forms.DockStyle.Fill;
            cb.Show();
            cb.BackColor = Color.Black;



            // The chooser is added after the cover and brought to the front, so it shows on top of
            // it; Dock None lets Left and Top place it.
            OPT = new OpenProjectTIPO();
            OPT.Tipo += new OpenProjectTIPO.TipoHandler(OPT_Tipo);
            this.Controls.Add(OPT);

            
            // Centres the chooser on the cover: a cover of 800 by 600 with a chooser of 300 by 200
            // gives Left 250 and Top 200.
            OPT.Left = (cb.Size.Width - OPT.Size.Width)/2;
            OPT.Top = (cb.Size.Height - OPT.Size.Height) / 2;
            
            OPT.BringToFront();
            OPT.Dock = System.Windows.Forms.DockStyle.None;
            OPT.Show();

        }

        /// <summary>
        /// Handler for the chooser: stores the type and the optional file list, then builds the
        /// tabs for that type.
        /// </summary>
        void OPT_Tipo(object sender, TipoArchivo e)
        {
            tipodearchivo = e.tipo;
            archivosin = e.archivos;

            // Disposing the cover takes it off the form, uncovering the tab control.
            cb.Dispose();

            SetTabs();



        }

        /// <summary>
        /// Selects the tab of tipodearchivo and removes the other two, so only one list of logs is
        /// ever shown. For CIR it also loads any files passed in and lists the available .par
        /// files.
        /// </summary>
        private void SetTabs()
        {
            switch (tipodearchivo)
            {
                case "CIR":
                    tabControl1.SelectTab(this.tabCIR.Name);
                    tabControl1.TabPages.Remove(this.tabACE);
                    tabControl1.TabPages.Remove(this.tabFRE);
                    



                    // Two snapshots of the current serial port names are taken before timer1 is
                    // started.
                    ports = SerialPort.GetPortNames();
                    tempports = SerialPort.GetPortNames();
                    timer1.Enabled = true;
                    // Mono mend: Mono's SerialPort never raises DataReceived; a worker raises it (ConfigADQ.Escuchar).
                    if (Type.GetType("Mono.Runtime") != null)
                        new System.Threading.Thread(() => ConfigADQ.Escuchar(this, serialPort1, serialPort1_DataReceived)) { IsBackground = true }.Start();

                    // Files from the chooser: each pass stores its folder as the last data folder
                    // and refills lista_acargar with every path. The queue therefore ends with all
                    // paths once, and the folder stored is that of the last one.
                    if (archivosin != null)
                    {
                        foreach (String nombre in archivosin)
                        {
                            // Splitting on both slash kinds and joining all parts but the last
                            // gives the folder with a trailing backslash: "C:\logs\a.hlg" becomes
                            // "C:\logs\".
                            string[] acargartemp = nombre.Split("\\/".ToCharArray());
                            string nombretemp = "";
                            for (int i = 0; i < acargartemp.Length - 1; i++)
                            {
                                nombretemp = nombretemp + acargartemp[i] + "\\";
                            }
                            ClaseINI.UltimoPATH_DAT(nombretemp);
                            lista_acargar.Clear();
                            foreach (String nombre34 in archivosin)
                            {
                                lista_acargar.Add(nombre34);
                            }



                        }
                        // One load call handles all queued paths; the queue is cleared afterwards.
                        CargaArchivos();
                        lista_acargar.Clear();

                    }

                    // Every *.par in the configured folder is offered by name; picking one calls
                    // CargaPar through comboBoxPars_SelectedIndexChanged. DirectoryInfo.GetFiles
                    // throws when the folder does not exist.
                    string direccionpar = ClaseINI.PATH_PAR();

                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(direccionpar);

                    // Find the text files in the directory.
                    System.IO.FileInfo[] rgFiles = di.GetFiles("*.par");
                    foreach (System.IO.FileInfo fi in rgFiles)
                    {
                        comboBoxPars.Items.Add(fi.Name);
                    }

                    break;

                // ACE and FRE only keep their tab here; their logs are loaded later with the tab's
                // own buttons.
                case "ACE":
                    tabControl1.SelectTab(this.tabACE.Name);
                    tabControl1.TabPages.Remove(this.tabCIR);
                    tabControl1.TabPages.Remove(this.tabFRE);
                    break;
                case "FRE":
                    tabControl1.SelectTab(this.tabFRE.Name);
                    tabControl1.TabPages.Remove(this.tabCIR);
                    tabControl1.TabPages.Remove(this.tabACE);
                    break;                    

            }
        }

        /// <summary>
        /// One ToolTip serves the listed group boxes; it shows after 1 s, stays 5 s and reshows
        /// after 0.5 s.
        /// </summary>
        private void Inicilizar_ToopTips()
        {
            System.Windows.Forms.ToolTip toolTipPrincipal = new System.Windows.Forms.ToolTip();
            toolTipPrincipal.AutoPopDelay = 5000;
            toolTipPrincipal.InitialDelay = 1000;
            toolTipPrincipal.ReshowDelay = 500;
            toolTipPrincipal.ShowAlways = true;
            // Only direct children of each group box are visited, and only those with a non-null
            // Tag get a tip, taken from Tag.ToString().
            foreach (System.Windows.Forms.Control ctrl in groupBox1.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

            foreach (System.Windows.Forms.Control ctrl in groupBox3.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }
            foreach (System.Windows.Forms.Control ctrl in groupBox4.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

            foreach (System.Windows.Forms.Control ctrl in groupBox5.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

            foreach (System.Windows.Forms.Control ctrl in groupBoxArchivoHLG.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

            foreach (System.Windows.Forms.Control ctrl in groupBoxPAR.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

            foreach (System.Windows.Forms.Control ctrl in gbTestACE.Controls)
            {
                if (ctrl.Tag != null)
                    toolTipPrincipal.SetToolTip(ctrl, ctrl.Tag.ToString());
            }

        }

        /// <summary>
        /// Constructor for adding to an existing session: the caller's logs and loaded .par are
        /// shown, the command is stored for Accept, Cancel is enabled and the load-next box is
        /// disabled.
        /// </summary>
        public OpenProject(ref List<Firefile> firef, ref Parfile ArchivoPARr, string commando, string tipo)
		{
			InitializeComponent();

            listaFirefile = firef;
            ArchivoPar = ArchivoPARr;

            VERSIONCORRIENTE = (OpenProject.VERSIONenum)ClaseINI.ver();

            comando = commando;
            this.botonCancelar.Enabled = true;
            this.cBProxima.Enabled = false;
            tipodearchivo = tipo;

            // SetTabs runs here at once, before the CIR channels are added, whereas the plain
            // constructor runs it only after the chooser answers.
            SetTabs();


            // The same channels as in the plain constructor are rebuilt, so OffsetCanalzoom and
            // OffsetCanaltray point to them again.
            if (this.tipodearchivo == "CIR")
            {
                scopecir.Channels.Add(); //1
                scopecir.Channels[scopecir.Channels.Count - 1].Width = 1;
                scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.LightGray;
                scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
                scopecir.Channels[scopecir.Channels.Count - 1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.Lines;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Circle;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Size = 10;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Width = 10;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.UseChannelColor = false;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = true;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Color = Color.LightGray;
                OffsetCanalzoom = scopecir.Channels.Count - 1;

                scopecir.Channels.Add(); //2
                scopecir.Channels[scopecir.Channels.Count - 1].Width = 2;
                scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
                scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Black;
                OffsetCanaltray = scopecir.Channels.Count - 1;

                scoperef.Channels.Add(); //3
                scoperef.Channels[scoperef.Channels.Count - 1].Width = 2;
                scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
                scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
                scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.Black;


                // With the session's .par already in use, every control that opens, creates or
                // closes one is disabled, so the sections cannot change here.
                this.buttonAbrirPAR.Enabled = false;
                this.comboBoxPars.Enabled = false;
                this.buttonQuitarHLG.Enabled = true;
                this.buttonCrearPAR.Enabled = false;
                this.buttonCerrarPAR.Enabled = false;

                this.labelPAR.Text = ArchivoPar.filename;
                int numero = listaFirefile.Count;
                // Each log is listed and selected in list order, so list box index i stays the
                // same log as listaFirefile[i], which ImprimirDatosHLG relies on.
                for (int i = 0; i < numero; i++)
                {
                    this.listBoxHLG.Items.Add(listaFirefile[i].MFileName);
                    this.listBoxHLG.SetSelected(this.listBoxHLG.Items.Count - 1, true);
                    ImprimirDatosHLG();
                }
                DibujarPar();
            }

            if (this.tipodearchivo == "ACE")
            {
                int numero = listaFirefile.Count;
                for (int i = 0; i < numero; i++)
                {
                    this.listBoxHLG2.Items.Add(listaFirefile[i].MFileName);
                    this.listBoxHLG2.SetSelected(this.listBoxHLG2.Items.Count - 1, true);
                    ImprimirDatosHLG2();
                }
            }
            if (this.tipodearchivo == "FRE")
            {
                int numero = listaFirefile.Count;
                for (int i = 0; i < numero; i++)
                {
                    this.listBoxHLG3.Items.Add(listaFirefile[i].MFileName);
                    this.listBoxHLG3.SetSelected(this.listBoxHLG3.Items.Count - 1, true);
                    ImprimirDatosHLG3();
                }
            }
		}

		/// <summary>
		/// Draws each section row of the "Parciales" table as its own channel, a segment from
		/// (lon1, lat1) to (lon2, lat2), with longitude on x and latitude on y.
		/// </summary>
		private void DibujarPar()
		{
			Int16 Index_Row_Temp = 0;
			Int16 Numero_Count = 1;

            foreach (DataRow Row_Temp in ArchivoPar.Tablasparciales.Tables["Parciales"].Rows)
			{
                
               
				this.scopecir.Channels.Add();

                // The row whose Nro equals the row count is drawn black and the others red: with 4
                // rows, the row numbered 4 is black.
                if (Convert.ToInt16(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["Nro"]) == Convert.ToInt16(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows.Count))
				{
                    this.scopecir.Channels[this.scopecir.Channels.Count-1].Color = Color.Black;
				}
				else 
				{
                    this.scopecir.Channels[this.scopecir.Channels.Count - 1].Color = Color.Red;
				}

                this.scopecir.Channels[this.scopecir.Channels.Count - 1].Visible = true;
				this.scopecir.Channels[this.scopecir.Channels.Count-1].Width = 5;
				this.scopecir.Channels[this.scopecir.Channels.Count-1].XAxisIndex = 0;
				this.scopecir.Channels[this.scopecir.Channels.Count-1].YAxisIndex = 0;
                // The channel index is written back into the row's "Canal" column, so
                // buttonCerrarPAR can clear exactly these channels later.
                this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["Canal"] = this.scopecir.Channels.Count - 1;

                this.scopecir.Channels[this.scopecir.Channels.Count - 1].Data.AddXYPoint(Convert.ToDouble(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["lon1"]), Convert.ToDouble(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["lat1"]));
                this.scopecir.Channels[this.scopecir.Channels.Count - 1].Data.AddXYPoint(Convert.ToDouble(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["lon2"]), Convert.ToDouble(this.ArchivoPar.Tablasparciales.Tables["Parciales"].Rows[Index_Row_Temp]["lat2"]));
                Index_Row_Temp++;
				Numero_Count++;

			}

            this.scopecir.Refresh();


        }

		/// <summary>
		/// Accept keeps only logs that are calculated and have no error, then hides the form,
		/// raises the event for comando, and closes.
		/// </summary>
		private void buttonAceptar_Click(object sender, System.EventArgs e)
		{
			for (int i=0, largo=listaFirefile.Count; i<largo; i++)
			{
				// The non-short-circuit | evaluates both flags; the result is the same as ||.
				if (!listaFirefile[i].Calculado | listaFirefile[i].error)
				{
					MessageBox.Show("Se removió el archivo: "+listaFirefile[i].MFileName);
					listaFirefile.Remove(listaFirefile[i]);
					largo = listaFirefile.Count;
					// After a removal the scan restarts from the start, since i++ turns -1 into 0.
					// With three logs and the second in error, it is removed and the two left are
					// checked again.
					i = -1;
				}
			}
			this.Hide();
            if (this.comando == "NUEVO")
            {
                this.z(this, new TipoArchivo(tipodearchivo));
                
            }
            else
            {
                this.aa(this, new TipoArchivo(tipodearchivo));
            }

            this.Close();
            this.Dispose();

		}

		/// <summary>
		/// Reads every queued path. The index advances by hand in each branch, so rejected files
		/// never stall the loop. Logs that pass are listed; if a .par is loaded, they are then
		/// computed in three chained steps.
		/// </summary>
		private void CargaArchivos()
		{
			string error = "";
			int i= 0;
			while (i<lista_acargar.Count)
			{
                acargar = lista_acargar[i];
				string[] acargartemp = acargar.Split("\\/".ToCharArray());
				// The part after the last backslash (or slash) is used as the short file name.
				acargarsafe = acargartemp[acargartemp.Length-1];
				
				Firefile newff = new Firefile(acargar, acargarsafe);
				// The log joins the list before it is read, so every calculation below addresses
				// it as listaFirefile.Count - 1. Each rejection removes it again, keeping the list
				// and the list box aligned.
				listaFirefile.Add(newff);
				CCalculosFF.CrearEstructuraDatos(acargarsafe, ref newff);
                // A file that cannot be read is dropped and the next queued one is loaded.
                if (!CCalculosFF.LeeryCargarDatos(ref newff))
                {
                    MessageBox.Show("Esta versión de FireLog no puede abrir el archivo", "ATENCIÓN!");
                    listaFirefile.Remove(newff);
                    i++;
                    continue;
                }
                CCalculosFF.SetRefsLatLon(ref newff);
                // The track reference is taken when this is the only log in the list. CargaPar
                // clears the list before reloading, so its first log sets the reference again.
                if (listaFirefile.Count == 1)
				{
					reflati = newff.reflati;
					reflong = newff.reflong;
				}
				// Same-track test: rejects a log when its reference latitude or longitude is
				// more than 0.1 away from the first log's, either way. Example: refs -34.60 vs
				// -34.45 or -34.75 gives 0.15 > 0.1 and the log is dropped.
				if (Math.Abs(reflati - newff.reflati) > 0.1 || Math.Abs(reflong - newff.reflong) > 0.1)
				{
					MessageBox.Show("El archivo "+newff.MFileName+"  NO ES DE LA MISMA PISTA QUE EL ARCHIVO "+this.listaFirefile[0].MFileName+"!!!", "ATENCIÓN!");
					listaFirefile.Remove(newff);
					i ++;
				}
                else
				{
					// Listed and selected only after passing both checks, so list box positions
					// match listaFirefile.
					this.listBoxHLG.Items.Add(newff.MFileName);
					this.listBoxHLG.SetSelected(this.listBoxHLG.Items.Count-1, true);
					this.buttonQuitarHLG.Enabled = true;

                    // With automatic opening on and no .par loaded yet, the last used .par is
                    // opened. Its track check uses the reference just set.
                    if (this.cBProxima.Checked && !ArchivoPar.Loaded)
                    {
                        buttonAbrirPAR_Directo(ClaseINI.UltimoPar());
                    }



					// Laps, then splits, then times, each in rally or normal form. The
					// calculations return a single space on success; any other text is shown and
					// marks the log as an error. Only a log that passes all three steps is marked
					// Calculado.
					if (ArchivoPar != null && ArchivoPar.Loaded)
					{
                        listaFirefile[listaFirefile.Count - 1].error = false;
                        if (ArchivoPar.tipo_rally == true)
                        {
                            error = CCalculosFF.CalcularVueltasRally(ref ArchivoPar, ref listaFirefile, listaFirefile.Count - 1);
                        }                       
                        else
                        {
                            error = CCalculosFF.CalcularVueltas(ref ArchivoPar, ref listaFirefile, listaFirefile.Count - 1);
                        }
                        if (error != " ")
						{
							MessageBox.Show("Archivo: "+listaFirefile[listaFirefile.Count-1].MFileName+ "\n"+error);
							listaFirefile[listaFirefile.Count-1].error = true;
						}
						else
						{
							listaFirefile[listaFirefile.Count-1].error = false;
                            if (ArchivoPar.tipo_rally == true)
                            {
                                error = CCalculosFF.CalcularParcialesRally(ref listaFirefile, listaFirefile.Count - 1);
                            }                            
                            else
                            {
                                error = CCalculosFF.CalcularParciales(ref listaFirefile, listaFirefile.Count - 1);
                            }
                            if (error != " ")
							{
								MessageBox.Show("Archivo: "+listaFirefile[listaFirefile.Count-1].MFileName+ "\n"+error);
								listaFirefile[listaFirefile.Count-1].error = true;
							}
							else
							{
								listaFirefile[listaFirefile.Count-1].error = false;
                                if (ArchivoPar.tipo_rally == true)
                                {
                                    // Both numeric boxes are multiplied by 1000 before being
                                    // passed: a value of 1.5 is sent as 1500.
                                    error = CCalculosFF.CalcularTiemposRally(ref listaFirefile, listaFirefile.Count - 1, Convert.ToDouble(this.nudVCreible.Value) * 1000, Convert.ToDouble(this.nudmasmenos.Value) * 1000);
                                }
                                else if (ArchivoPar.tipo_rally == false)
                                {
                                    error = CCalculosFF.CalcularTiempos(ref listaFirefile, listaFirefile.Count - 1, Convert.ToDouble(this.nudVCreible.Value) * 1000, Convert.ToDouble(this.nudmasmenos.Value) * 1000);
                                }
                                if (error != " ")
								{
									MessageBox.Show("Archivo: "+listaFirefile[listaFirefile.Count-1].MFileName+ "\n"+error);
									listaFirefile[listaFirefile.Count-1].error = true;
								}
								else
								{
									listaFirefile[listaFirefile.Count-1].Calculado = true;
									listaFirefile[listaFirefile.Count-1].error = false;
								}
							}
						}
					}
					else
					{
						// Without a loaded .par, the controls to open, choose or create one are
						// enabled.
						this.buttonCrearPAR.Enabled = true;
						this.buttonAbrirPAR.Enabled = true;
						this.comboBoxPars.Enabled = true;
					}
					ImprimirDatosHLG();
					i++;
				}
			}

			// Accept is only switched on here, when any log is fully calculated; it is never
			// switched off by this method.
			if (ArchivoPar != null && ArchivoPar.Loaded)
			{
				this.buttonAbrirPAR.Enabled = false;
				this.comboBoxPars.Enabled = false;
				this.buttonCrearPAR.Enabled = false;
				for (int i1 = 0; i1<this.listaFirefile.Count; i1++)
				{
					if (listaFirefile[i1].Calculado && !listaFirefile[i1].error)
					{
						this.buttonAceptar.Enabled = true;
					}
				}

			}
		}

		/// <summary>
		/// Loads CIR logs picked by the user. The folder of the first selected file becomes the
		/// last data folder, and all selections are queued and loaded.
		/// </summary>
		private void buttonCargar_Click(object sender, System.EventArgs e)
		{
            openFileDialog1.InitialDirectory = ClaseINI.UltimoPATH_DAT();
            openFileDialog1.Title = "Seleccione un archivo de datos";
            openFileDialog1.Filter = "Archivo HLG de datos|*.hlg";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string[] acargartemp = openFileDialog1.FileNames[0].Split("\\/".ToCharArray());
				string nombretemp = "";
				for (int i=0; i<acargartemp.Length-1; i++)
				{
					nombretemp = nombretemp+acargartemp[i]+"\\";
				}
                ClaseINI.UltimoPATH_DAT(nombretemp);
                lista_acargar.Clear();
				foreach (String nombre in openFileDialog1.FileNames)
				{
					lista_acargar.Add(nombre);
				}



                

				CargaArchivos();
                lista_acargar.Clear();
			}
			// Cancel is disabled after the dialog, whether or not files were chosen.
			this.botonCancelar.Enabled = false;
		}

		/// <summary>
		/// Uses the list box index directly into listaFirefile, which is valid only while both hold
		/// the same logs in the same order.
		/// </summary>
		private void ImprimirDatosHLG()
		{
			if (this.listBoxHLG.SelectedIndex != -1)
			{
				int index = this.listBoxHLG.SelectedIndex;
                this.labelFirefile.Text = this.listaFirefile[index].GetTextoDatos(); 
			}
		}

		/// <summary>
		/// Opens a .par by path. If the file cannot be opened, it shows a message and returns,
		/// leaving ArchivoPar as it was.
		/// </summary>
		private void buttonAbrirPAR_Directo(string FileName)
		{
            StreamReader aParciales;
            // Any exception from opening the reader is taken as a missing file.
            try
            {
                aParciales = new StreamReader(FileName);
            }
            catch
            {
                MessageBox.Show("No se encuentra el archivo "+FileName+" en su última ubicación");
                return;
            }

				// The parsed section whose row is rowvuelta supplies lat1 and lon1 for the track
				// check below.
				this.ArchivoPar.ParfileLoad(aParciales);

				// The section file is checked against the track of the first log using the same
				// 0.1 test on the lat1/lon1 of row rowvuelta; with no log loaded yet there is no
				// track to check. When it fails, the tables are cleared and Loaded is reset so no
				// laps are calculated from it.
				if (listaFirefile.Count > 0 && (Math.Abs(reflati - Convert.ToDouble(this.ArchivoPar.parciales.Rows[this.ArchivoPar.rowvuelta]["lat1"])) > 0.1 || Math.Abs(reflong - Convert.ToDouble(this.ArchivoPar.parciales.Rows[this.ArchivoPar.rowvuelta]["lon1"])) > 0.1))
				{
					MessageBox.Show("El archivo "+FileName+"  NO ES DE LA MISMA PISTA QUE EL ARCHIVO "+this.listaFirefile[0].MFileName+"!!!", "ATENCIÓN!");
					this.ArchivoPar.Tablasparciales.Clear();
                    this.ArchivoPar.Loaded = false;
                    return;
				}
				else
				{
					// On success, the full path and the short name after the last slash are kept;
					// "pars\pista.par" gives "pista.par".
					this.ArchivoPar.pathname = FileName;
					string[] acargartemp = FileName.Split("\\/".ToCharArray());
					string nombretemp = acargartemp[acargartemp.Length-1];
					this.ArchivoPar.filename = nombretemp;
					this.labelPAR.Text = nombretemp;
					this.cBProxima.Enabled = true;  
                    DibujarPar();
                    this.buttonAbrirPAR.Enabled = false;
                    this.comboBoxPars.Enabled = false;
                    this.buttonCerrarPAR.Enabled = true;
                    this.buttonCrearPAR.Enabled = false;
				}
            
		}
		
		/// <summary>
		/// A chosen file goes through CargaPar, so it is remembered as the last .par and the listed
		/// logs are computed against it.
		/// </summary>
		private void buttonAbrirPAR_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialogPAR = new System.Windows.Forms.OpenFileDialog();
            openFileDialogPAR.InitialDirectory = ClaseINI.PATH_PAR();
			openFileDialogPAR.Filter = "Archivo Parciales|*.par";
			openFileDialogPAR.Title = "Seleccione el archivo de parciales";
			if (openFileDialogPAR.ShowDialog() == DialogResult.OK)
			{
                CargaPar(openFileDialogPAR.FileName, openFileDialogPAR.SafeFileName);
			}
		}



        /// <summary>
        /// Edition levels, as Principal's; the value is cast from the INI's int.
        /// </summary>
        public enum VERSIONenum{BASIC, FULL, EXTREME, PIC};

        /// <summary>
        /// Opens a chosen .par, remembers it as the last one, and computes the logs already
        /// listed against it: they are read again through CargaArchivos.
        /// </summary>
        private void CargaPar(string FileName, string SafeFileName)
        {
            buttonAbrirPAR_Directo(FileName);
            // A .par that did not end up loaded is neither remembered nor used to recompute the
            // logs.
            if (!ArchivoPar.Loaded)
                return;
            ClaseINI.UltimoPar(FileName);
            lista_acargar.Clear();
            // The path of each current log is queued and both the list and the list box are
            // cleared. CargaArchivos then rebuilds them in the same order and computes each log
            // against the new sections.
            foreach (Firefile f in listaFirefile)
                lista_acargar.Add(f.MPath);
            listaFirefile.Clear();
            listBoxHLG.Items.Clear();
            CargaArchivos();
            lista_acargar.Clear();
        }

        /// <summary>
        /// Shows the test that the ACE logs are run with.
        /// </summary>
        private void PrintLabels()
        {
            labelcanal.Text = "Canal de inicio: " + Test.canalInicio;
            labelinicio.Text = "Inicio: " + Test.valorInicio;
            labelfin.Text = "Fin: " + Test.valorFin + " m";
            labelcada.Text = "Parciales: " + Test.cantidadparciales + " cada " + Test.parciales + " m";
        }

        /// <summary>
        /// Same as ImprimirDatosHLG for the ACE list, relying on the same alignment with
        /// listaFirefile.
        /// </summary>
        private void ImprimirDatosHLG2()
        {
            if (this.listBoxHLG2.SelectedIndex != -1)
                this.labelFirefile2.Text = this.listaFirefile[this.listBoxHLG2.SelectedIndex].GetTextoDatos();
        }

        private void ImprimirDatosHLG3()
        {
            if (this.listBoxHLG3.SelectedIndex != -1)
                this.labelFirefile3.Text = this.listaFirefile[this.listBoxHLG3.SelectedIndex].GetTextoDatos();
        }

        /// <summary>
        /// Shows the selected log's details and draws its trace under the sections.
        /// </summary>
        private void listBoxHLG_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImprimirDatosHLG();
            if (this.listBoxHLG.SelectedIndex == -1)
                return;
            // The first table of the log holds one row per sample; its "long" column becomes x and
            // its "lati" column becomes y.
            DataTable d = this.listaFirefile[this.listBoxHLG.SelectedIndex].Datos.Tables[0];
            double[] x = new double[d.Rows.Count], y = new double[d.Rows.Count];
            for (int i = 0; i < d.Rows.Count; i++)
            {
                x[i] = Convert.ToDouble(d.Rows[i]["long"]);
                y[i] = Convert.ToDouble(d.Rows[i]["lati"]);
            }
            // SetXYData replaces the trace channel's points, so only the selected log's trace is
            // drawn at a time.
            scopecir.Channels[OffsetCanaltray].Data.SetXYData(x, y);
            scopecir.Refresh();
        }

        private void listBoxHLG2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImprimirDatosHLG2();
        }

        private void listBoxHLG3_SelectedIndexChanged(object sender, EventArgs e)
        {
            ImprimirDatosHLG3();
        }

        /// <summary>
        /// Accept is enabled while at least one log is computed without error.
        /// </summary>
        private void HabilitarAceptar()
        {
            // Exists returns false on an empty list, so Accept is disabled when no logs remain.
            this.buttonAceptar.Enabled = listaFirefile.Exists(f => f.Calculado && !f.error);
        }

        /// <summary>
        /// Removes the log selected in the list; the list and listaFirefile keep the same order.
        /// </summary>
        private void QuitarArchivo(ListBox lista, Label datos, Button quitar)
        {
            int index = lista.SelectedIndex;
            if (index == -1)
                return;
            // The same index is removed from both. SetTabs keeps one tab, so the one list box
            // shown mirrors the shared listaFirefile.
            listaFirefile.RemoveAt(index);
            lista.Items.RemoveAt(index);
            datos.Text = "";
            // Remove stays enabled only while the list still has entries.
            quitar.Enabled = lista.Items.Count > 0;
            HabilitarAceptar();
        }

        private void buttonQuitarHLG_Click(object sender, EventArgs e)
        {
            QuitarArchivo(listBoxHLG, labelFirefile, buttonQuitarHLG);
        }

        private void buttonQuitarSP_Click(object sender, EventArgs e)
        {
            QuitarArchivo(listBoxHLG2, labelFirefile2, buttonQuitarSP);
        }

        private void buttonQuitarFRE_Click(object sender, EventArgs e)
        {
            QuitarArchivo(listBoxHLG3, labelFirefile3, buttonQuitarFRE);
        }

        /// <summary>
        /// Asks for .hlg files into lista_acargar, remembering their folder.
        /// </summary>
        private bool ElegirArchivos()
        {
            openFileDialog1.InitialDirectory = ClaseINI.UltimoPATH_DAT();
            openFileDialog1.Title = "Seleccione un archivo de datos";
            openFileDialog1.Filter = "Archivo HLG de datos|*.hlg";
            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                return false;
            // GetDirectoryName plus a backslash stores the same folder form as the split-and-join
            // used elsewhere.
            ClaseINI.UltimoPATH_DAT(Path.GetDirectoryName(openFileDialog1.FileNames[0]) + "\\");
            lista_acargar.Clear();
            lista_acargar.AddRange(openFileDialog1.FileNames);
            return true;
        }

        /// <summary>
        /// Reads the logs of lista_acargar into an ACE or FRE list. Braking logs are ready as read;
        /// acceleration logs wait for the test to be run.
        /// </summary>
        private void CargaArchivosTipo(ListBox lista, Button quitar)
        {
            foreach (string archivo in lista_acargar)
            {
                // The short name is taken with Path.GetFileName rather than by splitting.
                Firefile newff = new Firefile(archivo, Path.GetFileName(archivo));
                CCalculosFF.CrearEstructuraDatos(newff.MFileName, ref newff);
                // Unlike CargaArchivos, a log that cannot be read is never added, so nothing has
                // to be removed.
                if (!CCalculosFF.LeeryCargarDatos(ref newff))
                {
                    MessageBox.Show("Esta versión de FireLog no puede abrir el archivo", "ATENCIÓN!");
                    continue;
                }
                CCalculosFF.SetRefsLatLon(ref newff);
                // Added before the braking calculation, which addresses it as listaFirefile.Count
                // - 1.
                listaFirefile.Add(newff);
                if (tipodearchivo == "FRE")
                    CCalculosFF.CalcularFrenado(ref listaFirefile, listaFirefile.Count - 1);
                lista.Items.Add(newff.MFileName);
                lista.SetSelected(lista.Items.Count - 1, true);
                quitar.Enabled = true;
            }
            lista_acargar.Clear();
            HabilitarAceptar();
        }

        private void buttonCargarSP_Click(object sender, EventArgs e)
        {
            if (ElegirArchivos())
                CargaArchivosTipo(listBoxHLG2, buttonQuitarSP);
        }

        private void buttonCargarFRE_Click(object sender, EventArgs e)
        {
            if (ElegirArchivos())
                CargaArchivosTipo(listBoxHLG3, buttonQuitarFRE);
            // Runs even when the dialog was cancelled, refreshing the details of whatever is
            // selected.
            ImprimirDatosHLG3();
        }

        /// <summary>
        /// The test presets: from a speed (km/h) or rpm, over a distance (m) from the start, in ten
        /// equal splits.
        /// </summary>
        private void rbTest_CheckedChanged(object sender, EventArgs e)
        {
            // Defaults, used when none of the tested buttons is checked, start at 60 on the "velo"
            // channel and end at 1000.
            double inicio = 60, fin = 1000;
            string canal = "velo";
            if (rb0402.Checked) { inicio = 0; fin = 402; }
            else if (rb0250.Checked) { inicio = 0; fin = 250; }
            else if (rb60500.Checked) { fin = 500; }
            else if (rb80500.Checked) { inicio = 80; fin = 500; }
            else if (rb801000.Checked) { inicio = 80; }
            else if (radioButton1.Checked) { inicio = (double)numericUpDownVeloInicio.Value; fin = (double)numericUpDowndistanciafinal.Value; }
            else if (rbRPMDIST.Checked) { canal = "rpm"; inicio = (double)nudRPMinicio.Value; fin = (double)nudRPMfinalenmetros.Value; }
            // The fifth argument is fin / 10 after truncating fin to int, the sixth is 10: a 402
            // run gives 40 and 10, and a 250 run gives 25 and 10.
            Test = new SeteoTest(inicio, fin, canal, "adist", (int)fin / 10, 10);
            PrintLabels();
        }

        /// <summary>
        /// Runs the chosen test on every ACE log.
        /// </summary>
        private void bCorrerTest_Click(object sender, EventArgs e)
        {
            // Every log in the list is run with the current Test, including logs that already have
            // results.
            for (int i = 0; i < listaFirefile.Count; i++)
            {
                string error = CCalculosFF.CalcularAceleracion(ref listaFirefile, i, Test);
                // The error flag follows the single-space success rule, so a later clean run
                // clears an earlier error.
                listaFirefile[i].error = error != " ";
                if (listaFirefile[i].error)
                    MessageBox.Show("Archivo: " + listaFirefile[i].MFileName + "\n" + error);
            }
            ImprimirDatosHLG2();
            HabilitarAceptar();
        }

        private void comboBoxPars_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The full path is the configured .par folder joined with the selected file name.
            CargaPar(Path.Combine(ClaseINI.PATH_PAR(), comboBoxPars.Text), comboBoxPars.Text);
        }

        private void cBProxima_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the box's state to the INI each time it changes.
            ClaseINI.CargarParProxima(cBProxima.Checked);
        }

        /// <summary>
        /// Creates a .par from the first log: its trace, and the finish line across the track at
        /// the log's first sample. The user saves it, and it is opened as any other.
        /// </summary>
        private void buttonCrearPAR_Click(object sender, EventArgs e)
        {
            // Uses the first log and its first sample as the finish point, so at least one log
            // must be loaded.
            DataTable d = listaFirefile[0].Datos.Tables[0];
            double lat = Convert.ToDouble(d.Rows[0]["lati"]), lon = Convert.ToDouble(d.Rows[0]["long"]);
            int k = 0;
            // Moves to the first sample at 10 or more in "adist", or to the last sample if none
            // gets that far.
            while (k < d.Rows.Count - 1 && Convert.ToDouble(d.Rows[k]["adist"]) < 10)
                k++;
            // The change in latitude and longitude from the first sample to that one gives the
            // direction of travel.
            double dlat = Convert.ToDouble(d.Rows[k]["lati"]) - lat, dlon = Convert.ToDouble(d.Rows[k]["long"]) - lon;
            // A line of about 40 m, square to the way the car leaves the first sample.
            double escala = 0.0002 / Math.Max(Math.Sqrt(dlat * dlat + dlon * dlon), 1e-9);
            Parfile nuevo = new Parfile();
            // The new file starts from the first log; its first section row is then overwritten as
            // the finish line.
            nuevo.ParfileLoadFAKE(listaFirefile[0]);
            DataRow meta = nuevo.parciales.Rows[0];
            meta["Nro"] = 1;
            meta["Nombre"] = "META";
            meta["Tipo"] = "V";
            // The offset (-dlat, dlon) times escala is perpendicular to the travel direction
            // (dlon, dlat), and each end lies 0.0002 degrees from the first sample. Moving north
            // with dlat 0.0001 and dlon 0, escala is 2, giving ends at lon - 0.0002 and lon +
            // 0.0002 at the same latitude. The 1e-9 floor keeps the division finite when both
            // samples coincide.
            meta["lon1"] = lon - dlat * escala;
            meta["lat1"] = lat + dlon * escala;
            meta["lon2"] = lon + dlat * escala;
            meta["lat2"] = lat - dlon * escala;
            SaveFileDialog guardar = new SaveFileDialog();
            guardar.InitialDirectory = ClaseINI.PATH_PAR();
            guardar.Filter = "Archivo Parciales|*.par";
            guardar.Title = "Guardar el archivo de parciales";
            if (guardar.ShowDialog() == DialogResult.OK)
            {
                // After saving, the file is reopened through CargaPar, so it passes the same track
                // check and recomputes the logs.
                nuevo.GuardarPAR(new StreamWriter(guardar.FileName));
                CargaPar(guardar.FileName, Path.GetFileName(guardar.FileName));
            }
        }

        /// <summary>
        /// Closes the .par: its sections leave the drawing and the logs must be computed again
        /// against the next one.
        /// </summary>
        private void buttonCerrarPAR_Click(object sender, EventArgs e)
        {
            // Each section channel is found through the "Canal" index stored by DibujarPar and
            // emptied. The channels themselves stay, and a later DibujarPar adds new ones after
            // them.
            foreach (DataRow row in ArchivoPar.parciales.Rows)
                scopecir.Channels[Convert.ToInt32(row["Canal"])].Data.Clear();
            scopecir.Refresh();
            ArchivoPar.Tablasparciales.Clear();
            ArchivoPar.Loaded = false;
            // Every log must be computed again, so none stays Calculado and the Accept check below
            // turns Accept off.
            foreach (Firefile f in listaFirefile)
                f.Calculado = false;
            this.labelPAR.Text = "";
            this.buttonCerrarPAR.Enabled = false;
            this.buttonAbrirPAR.Enabled = true;
            this.comboBoxPars.Enabled = true;
            // Creating a .par needs a first log, so Create is enabled only when at least one log
            // is loaded.
            this.buttonCrearPAR.Enabled = listaFirefile.Count > 0;
            HabilitarAceptar();
        }

        /// <summary>
        /// Closes the dialog without loading; the main window comes back.
        /// </summary>
        private void botonCancelar_Click(object sender, EventArgs e)
        {
            // The caller is notified before the form is closed and disposed.
            NotifyCloseChanged(EventArgs.Empty);
            this.Close();
            this.Dispose();
        }

        private void bManual_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual is opened from the program's start-up folder; any exception is
                // reported with a single message.
                Program.Abrir(System.IO.Path.Combine(Application.StartupPath, "firelog_manual_6__0.pdf"));
            }
            catch
            {
                MessageBox.Show("No se encuentra el manual o no está instalado Adobe Acrobat");
            }
        }
	}


    
}
