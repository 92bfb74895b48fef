/*
 * Builds, saves and loads the acquisition configuration that the ConfigADQ form edits, and keeps
 * its controls consistent with one another and with the device version. Saving picks the file
 * format from VERSION: FF, FK, E1 and E2 get four $GP records, NN is refused, and every other
 * version gets the numbered $n records built by CreateConfigF6. Nothing is written until
 * ActualizarDatosADQF6 returns true. Loading reads the version line, resets DatosADQ, fills it
 * from whichever tagged records appear, then refreshes the screen and enables the groups for that
 * version. The guardado flag is shared: every value-change handler clears it, a successful save
 * sets it, and Aceptar uses it to force a save before closing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FireLog
{
    public partial class ConfigADQ : Form
    {
        
        /// <summary>
        /// guarda la configuracion en archivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonguardar_Click(object sender, EventArgs e)
        {
            // The writer, dialog and text buffer are declared once here and reused by both
            // file-format branches below.
            SaveFileDialog saveFileDialog = null;
            StreamWriter sw = null;
            string text = null;
            // These four models use the NMEA-like $GP records with six analog channels; every
            // other version except NN uses the numbered $n records written by CreateConfigF6. Both
            // files have the version as the first line.
            if (VERSION == "FF" || VERSION == "FK" || VERSION=="E1" || VERSION == "E2")
            {
                // If ActualizarDatosADQF6 returns false, no dialog opens and nothing changes, so
                // guardado stays false. The DatosADQ values used below are read only after this
                // call has succeeded.
                if (ActualizarDatosADQF6())
                {
                    //dialogo guardar archivo
                    saveFileDialog = new SaveFileDialog();
                    // The dialog opens in the directory returned by ClaseINI.PATH_ADQ, and the
                    // filter offers only .ADQ files.
                    saveFileDialog.InitialDirectory = ClaseINI.PATH_ADQ();
                    saveFileDialog.Filter = "Archivo de configuración|*.ADQ";
                    saveFileDialog.Title = "Ingrese el nombre del archivo de configuración";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // StreamWriter with a path creates the file, or overwrites it if it
                        // already exists, so each save replaces the whole file.
                        sw = new StreamWriter(saveFileDialog.FileName);
                        sw.Flush();
                        //VERSION, que la carga lee primero
                        sw.WriteLine(VERSION);
                        
                        // Field layout: tag, acquisition start, video start, pulses per
                        // revolution, mass, then slope and offset pairs for channels 0 to 5, and a
                        // closing "*xx" field. For example, a slope of 1.5 is written as "1.500".
                        text = null;
                        // Calibration slopes and offsets are written with three decimals and a
                        // decimal point, whatever the culture.
                        text = "$GPADQ," + this.DatosADQ.Inicio_ADQ + "," + this.DatosADQ.Inicio_Video + "," + this.DatosADQ.PulsosPorVuelta.ToString() + "," + this.DatosADQ.Masa.ToString()
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m0) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b0)
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m1) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b1)
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m2) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b2)
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m3) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b3)
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m4) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b4)
                            + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.m5) + "," + string.Format(CultureInfo.InvariantCulture, "{0:0.000}", this.DatosADQ.b5)
                            + ",*xx";

                        sw.WriteLine(text);
                        sw.Flush();
                        text = null;

                        // Repeats the four header fields, then adds the raw gain and zero text
                        // from each text box. The loader reads positions 5 to 16 of this record
                        // into tm0 to tb5, so the text comes back exactly as it was typed.
                        text = "$GPTXT," + this.DatosADQ.Inicio_ADQ + "," + this.DatosADQ.Inicio_Video + "," + this.DatosADQ.PulsosPorVuelta.ToString() + "," + this.DatosADQ.Masa.ToString()
                            + "," + textBoxGAN0.Text + "," + textBoxCER0.Text
                            + "," + textBoxGAN1.Text + "," + textBoxCER1.Text
                            + "," + textBoxGAN2.Text + "," + textBoxCER2.Text
                            + "," + textBoxGAN3.Text + "," + textBoxCER3.Text
                            + "," + textBoxGAN4.Text + "," + textBoxCER4.Text
                            + "," + textBoxGAN5.Text + "," + textBoxCER5.Text
                            + ",*xx";

                        sw.WriteLine(text);
                        sw.Flush();
                        text = null;

                        //ADONES
                        text = "$GPON,";
                        // A single checkbox sets all six flags together. On load, only the first
                        // value after "$GPON," is tested, and "1" means on.
                        if (checkBoxAdon.Checked)
                        {
                            text += "1,1,1,1,1,1";
                        }
                        else
                        {
                            text += "0,0,0,0,0,0";
                        }
                        text += "*xx";

                        sw.WriteLine(text);
                        sw.Flush();
                        text = null;

                        //nombres de piloto y pista
                        text = "$GPPIL," + tbpiloto.Text+","+tbpista.Text+",*xx";
                        
                        sw.WriteLine(text);
                        sw.Flush();
                        sw.Close();

                        // Marks the form as saved and disables the button until a control handler
                        // clears guardado again.
                        guardado = true;
                        buttonguardar.Enabled = false;

                        // Stores the saved path as the last ADQ file in ClaseINI, then persists
                        // those settings.
                        ClaseINI.UltimoArchivoADQ(saveFileDialog.FileName);
                        ClaseINI.Save();
                    }
                }
            }
            else if (VERSION == "NN")
            {
                // NN has no file format here, so the user is told to read the device configuration
                // first.
                MessageBox.Show("Lea la configuración del equipo para crear el archivo de configuración correspondiente a la versión");
            }
            else
            {
                // Every version other than the four $GP models and NN reaches this branch and is
                // saved in the numbered $n format.
                if (ActualizarDatosADQF6())
                {
                    //dialogo guardar archivo
                    saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory = ClaseINI.PATH_ADQ();
                    saveFileDialog.Filter = "Archivo de configuración|*.ADQ";
                    saveFileDialog.Title = "Ingrese el nombre del archivo de configuración";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        sw = new StreamWriter(saveFileDialog.FileName);
                        sw.Flush();
                        
                        text = null;

                        //VERSION
                        text += VERSION + "\n";

                        // CreateConfigF6 calls ActualizarDatosADQF6 again and returns null if it
                        // fails. Concatenating null adds nothing, so only the version line would
                        // remain.
                        text += CreateConfigF6();
                  
                        // Walks the text one character at a time and writes each run that ends in
                        // "\n" with WriteLine, so the file uses the platform line ending. Every
                        // record from CreateConfigF6 ends in "\n", so each one is flushed out as a
                        // line.
                        string send="";
                        for (int i = 0; i < text.Length; i++) 
                        {
                            string c = text[i].ToString();
                            if (c == "\n") 
                            {
                                sw.WriteLine(send);
                                send = "";
                            }
                            else 
                            {
                                send = send + c;
                            }
                        }
                        sw.Flush();

                        sw.Close();

                        guardado = true;
                        buttonguardar.Enabled = false;

                        ClaseINI.UltimoArchivoADQ(saveFileDialog.FileName);
                        // Passes the dialog's InitialDirectory back to ClaseINI.PATH_ADQ before
                        // the settings are saved.
                        ClaseINI.PATH_ADQ(saveFileDialog.InitialDirectory);
                        ClaseINI.Save();
                    }
                }
            }
        }


        /// <summary>
        /// ejecutado desde control principal, cierra la ventana
        /// </summary>
        public void Cerrar()
        {
            //resaltamos el control
            ConfigADQ_NO_Cambio.Invoke(this, new EventArgs());
            // Raises ConfigADQ_NO_Cambio with this form as sender, so the listener sees that
            // nothing was accepted, then closes the form.
            this.Close();         
        }

        /// <summary>
        /// boton de cancelar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void botonCancelar_Click(object sender, EventArgs e)
        {
            //resaltamos el control
            ConfigADQ_NO_Cambio.Invoke(this, new EventArgs());
            // Same signal and close as Cerrar, triggered here by the Cancel button.
            this.Close();
        }
        /// <summary>
        /// acepta y carga los datos del archivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // If there are unsaved changes, the save handler runs and may show its dialog. The
            // save button is enabled again afterwards, whatever the outcome of the save.
            if (!guardado)
            {
                buttonguardar_Click(this, new EventArgs());
                buttonguardar.Enabled = true;
            }            
            // The form closes and raises ConfigADQ_Cambio only when datosok is true. Otherwise it
            // stays open and nothing is signalled.
            if (datosok)
            {
                //resaltamos el control
                ConfigADQ_Cambio.Invoke(this, new EventArgs());
                this.Close();
            }            
        }

        /// <summary>
        /// inicar manual seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIniFix_CheckedChanged(object sender, EventArgs e)
        {
            // Like every handler below, this one clears guardado and enables saving, so any change
            // requires a new save before Aceptar can skip saving.
            guardado = false;
            buttonguardar.Enabled = true;
            // A fixed (manual) start does not use a start speed, so the speed input is disabled.
            numericUpDownVeloInicio.Enabled = false;
        }

        /// <summary>
        /// inicar por velocidad seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIniVel_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloInicio.Enabled = true;
            // If the video also starts by speed, it must not start below the acquisition. For
            // example, with a start speed of 30 and a video speed of 20, the video speed becomes
            // 30.
            if (this.radioIniciovideoVEL.Checked && (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value))
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        /// <summary>
        /// iniciar por revolución de taco seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIniRPM_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloInicio.Enabled = false;
        }

        /// <summary>
        /// valor de relacino de pulsos de sensor rpm cambiado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownRPM_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            // A value of zero means RPM is not read. The label reflects that, a selected RPM start
            // falls back to fixed, and the RPM option is disabled.
            if (numericUpDownRPM.Value == 0)
            {
                this.label1.Text = "No lee RPM";
                if (this.radioIniRPM.Checked)
                {
                    this.radioIniFix.Checked = true;
                }
                this.radioIniRPM.Enabled = false;                
            }
            else
            {
                this.label1.Text = "Pulsos por cada revolución:";
                // RPM start is re-enabled only for E1 and E2. For every other version, its enabled
                // state is left as it is.
                if (VERSION == "E1" || VERSION == "E2")
                {
                    this.radioIniRPM.Enabled = true;
                }
            }
        }

        /// <summary>
        /// valor de velocidad de video cambiado
        /// siemore tiene que ser mayor que la de inicio de adquisicion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownVeloVideo_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            // Enforced only when acquisition starts by speed. Setting Value raises this handler
            // again, but the two values are then equal, so the message appears once.
            if (radioIniVel.Checked && (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value))
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
                System.Windows.Forms.MessageBox.Show("La velocidad de inicio de video no puede ser menor a la de inicio de adquisición!");
            }
        }

        /// <summary>
        /// video velocidad seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIniciovideoVEL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = true;
            // Unlike the other handlers, this check does not depend on radioIniVel. The video
            // speed is raised to the start speed whenever it is lower.
            if (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value)
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        /// <summary>
        /// video manual seleccionado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioIniciovideoMANUAL_CheckedChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            numericUpDownVeloVideo.Enabled = false;
        }

        /// <summary>
        /// velocidad de inicio cambiada, ajustar la velocidad de inicio de video si es mayor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numericUpDownVeloInicio_ValueChanged(object sender, EventArgs e)
        {
            guardado = false;
            buttonguardar.Enabled = true;
            // Raising the start speed drags the video speed up with it. Lowering the start speed
            // leaves the video speed unchanged.
            if (radioIniciovideoVEL.Checked && (numericUpDownVeloVideo.Value < numericUpDownVeloInicio.Value))
            {
                numericUpDownVeloVideo.Value = numericUpDownVeloInicio.Value;
            }
        }

        /// <summary>
        /// trae la ventana al frente al mostrarse
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfigADQ_Shown(object sender, EventArgs e)
        {
            // Brings the form in front of other windows when it first appears.
            this.BringToFront();
        }

        /// <summary>
        /// solo acepta numeros, punto, signo menos y teclas de control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxGAN0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits, '.', '-' and control keys such as Backspace. Setting Handled to true
            // drops any other key before it reaches the text box.
            if(Char.IsNumber(e.KeyChar) || e.KeyChar.ToString()=="."
                || e.KeyChar.ToString()=="-"  || Char.IsControl(e.KeyChar) ){
                e.Handled = false;
            }
            else{            
                e.Handled = true;            
            }
        }

        /// <summary>
        /// abrir archivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCargarHLG_Click(object sender, EventArgs e)
        {
            //dialogo abrir archivo
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The open dialog starts in ClaseINI.PATH_REP, while saving starts in PATH_ADQ.
            openFileDialog.InitialDirectory = ClaseINI.PATH_REP();
            openFileDialog.Filter = "Archivo de configuración|*.ADQ";
            openFileDialog.Title = "Seleccione el archivo de configuración";

            string __texto;
        //el archivo a abrir
         string archivo;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                archivo = openFileDialog.FileName;

                //el archivo HLG es de texto, se abre con un stream de lectura
                StreamReader swled = new StreamReader(archivo);

                // The first line becomes the form's VERSION before any record is parsed. DatosADQ
                // is reset next, so each record below writes over the reset values.
                VERSION = swled.ReadLine();//necesita leer la version
                this.DatosADQ.ResetDatosADQ();

                // Each line is tested against every tag in turn. Unknown lines are ignored, and a
                // repeated tag overwrites the earlier values. Each tag includes its comma, so
                // "$1," does not match a "$10," line.
                while (!swled.EndOfStream)
                {
                    __texto = swled.ReadLine();
                    //ADQ
                    if (__texto.StartsWith("$0,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.Inicio_ADQ = s_split[1];                        
                        this.DatosADQ.Masa = Convert.ToInt16(s_split[2]);                        
                    }
                    if (__texto.StartsWith("$1,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        tbpiloto.Text = s_split[1];                        
                        tbpista.Text = s_split[2];
                    }
                    // Positions 1 to 16 hold eight gain and zero pairs, in the order
                    // CreateConfigF6 writes them. The presence of this record alone sets adon to
                    // true.
                    if (__texto.StartsWith("$2,"))//VEU
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.tm0 = s_split[1];
                        this.DatosADQ.tb0 = s_split[2];
                        this.DatosADQ.tm1 = s_split[3];
                        this.DatosADQ.tb1 = s_split[4];
                        this.DatosADQ.tm2 = s_split[5];
                        this.DatosADQ.tb2 = s_split[6];
                        this.DatosADQ.tm3 = s_split[7];
                        this.DatosADQ.tb3 = s_split[8];
                        this.DatosADQ.tm4 = s_split[9];
                        this.DatosADQ.tb4 = s_split[10];
                        this.DatosADQ.tm5 = s_split[11];
                        this.DatosADQ.tb5 = s_split[12];
                        this.DatosADQ.tm6 = s_split[13];
                        this.DatosADQ.tb6 = s_split[14];
                        this.DatosADQ.tm7 = s_split[15];
                        this.DatosADQ.tb7 = s_split[16];
                        this.DatosADQ.adon = true;
                    }
                    if (__texto.StartsWith("$3,"))//pulsos por vuelta
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.PulsosPorVuelta = Convert.ToInt16(s_split[1]);
                    }
                    // Keeps every field except the last two, each followed by a comma, including
                    // the "$9" tag itself. For example, "$9,a,b,c,1,*" gives referencias
                    // "$9,a,b,c,", labelpar "c" and tipopista true. CreateConfigF6 later appends
                    // "1,*" to rebuild the line.
                    if (__texto.StartsWith("$9,"))//referencias X06
                    {
                        this.DatosADQ.referencias = "";
                        string[] s_split = __texto.Split(",".ToCharArray());
                        for (short i = 0; i < s_split.Length-2; i++)
                        {
                            this.DatosADQ.referencias += s_split[i] + ",";
                        }
                        labelpar.Text =s_split[s_split.Length-3];
                        this.DatosADQ.tipopista = false;
                        if (s_split[s_split.Length - 2] == "1")
                        {
                            this.DatosADQ.tipopista = true;
                        }
                    }
                    // Stores position 1 of the "$7" record as the up time.
                    if (__texto.StartsWith("$7,"))//tiempo Hacia Arriba X06
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.tiempoarriba = s_split[1];                        
                    }
                    // Stores position 1 of the "$8" record as the down time.
                    if (__texto.StartsWith("$8,"))//tiempo hacia abajo X06
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.tiempoabajo = s_split[1];
                    }
                    // Reads the bar channel and its maximum. The maximum is converted with
                    // Convert.ToInt16.
                    if (__texto.StartsWith("$10,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.canalbarra = s_split[1];
                        this.DatosADQ.maxbarra = Convert.ToInt16(s_split[2]);
                    }
                    // Stores position 1 of the "$12" record as the number channel.
                    if (__texto.StartsWith("$12,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.canalnumero = s_split[1];
                    }
                    // Records $4, $5 and $6 carry the channel, value and activity for L3, L2 and
                    // L1, matching the order CreateConfigF6 writes them.
                    if (__texto.StartsWith("$4,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.canalL3 = s_split[1];
                        this.DatosADQ.datoL3 = s_split[2];
                        this.DatosADQ.actividadL3 = s_split[3];
                    }
                    if (__texto.StartsWith("$5,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.canalL2 = s_split[1];
                        this.DatosADQ.datoL2 = s_split[2];
                        this.DatosADQ.actividadL2 = s_split[3];
                    }
                    if (__texto.StartsWith("$6,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.canalL1 = s_split[1];
                        this.DatosADQ.datoL1 = s_split[2];
                        this.DatosADQ.actividadL1 = s_split[3];
                    }
                    if (__texto.StartsWith("$11,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        // Stores position 1 of the "$11" record as the video start.
                        this.DatosADQ.Inicio_Video= s_split[1];
                    }
                    // Records of the $GP format that the FF, FK, E1 and E2 files hold
                    if (__texto.StartsWith("$GPADQ,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.Inicio_ADQ = s_split[1];
                        this.DatosADQ.Inicio_Video = s_split[2];
                        this.DatosADQ.PulsosPorVuelta = Convert.ToInt16(s_split[3]);
                        this.DatosADQ.Masa = Convert.ToInt16(s_split[4]);
                    }
                    if (__texto.StartsWith("$GPTXT,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        this.DatosADQ.tm0 = s_split[5];
                        this.DatosADQ.tb0 = s_split[6];
                        this.DatosADQ.tm1 = s_split[7];
                        this.DatosADQ.tb1 = s_split[8];
                        this.DatosADQ.tm2 = s_split[9];
                        this.DatosADQ.tb2 = s_split[10];
                        this.DatosADQ.tm3 = s_split[11];
                        this.DatosADQ.tb3 = s_split[12];
                        this.DatosADQ.tm4 = s_split[13];
                        this.DatosADQ.tb4 = s_split[14];
                        this.DatosADQ.tm5 = s_split[15];
                        this.DatosADQ.tb5 = s_split[16];
                    }
                    if (__texto.StartsWith("$GPON,"))
                    {
                        // Only the first flag is checked, because saving writes all six flags with
                        // the same value.
                        this.DatosADQ.adon = __texto.Split(",".ToCharArray())[1] == "1";
                    }
                    if (__texto.StartsWith("$GPPIL,"))
                    {
                        string[] s_split = __texto.Split(",".ToCharArray());
                        // Fills the pilot and track text boxes directly from positions 1 and 2.
                        tbpiloto.Text = s_split[1];
                        tbpista.Text = s_split[2];
                    }



                }
                
                // Runs after every record has been read, so the screen shows the complete loaded
                // state. SetearPorVersion then enables the groups for the version read from the
                // first line.
                this.ActualizarPantalla();

                //habilitar los campos de la versión correspondeinte y rellenar la configuración
                SetearPorVersion(VERSION);


                swled.Close();
                // The reader is closed, and saving is enabled so the loaded file can be written
                // under another name.
                buttonguardar.Enabled = true;
            }


           
        }

        /// <summary>
        /// Subtracts one from each character code, so "B2" becomes "A1". A character with code 0
        /// would make Convert.ToChar throw an OverflowException.
        /// </summary>
        private static string ConvertirASCII(string datos)
        {
            StringBuilder result = new StringBuilder();
            char[] sendDatos = datos.ToCharArray();
            for (int i = 0; i < sendDatos.Length; i++)
            {
                sendDatos[i] = Convert.ToChar(sendDatos[i] - 1);
                result.Append(sendDatos[i]);

            }
            return result.ToString();
        }

        private void bbajar_Click(object sender, EventArgs e)
        {
            // Only shows the warning. This handler takes no further action.
            MessageBox.Show("Atención: esto borrará la memoria de datos!");
        }

        /// <summary>
        /// cambia la pantalla de la ventana de configuración dependiendo el equipo elegiod
        /// </summary>
        /// <param name="version"></param>
        private void SetearPorVersion(string version)
        {
            //deshabilitamos los campos que no tienen que estar
            groupBoxINI.Enabled = false;
            // Starts from a state with every group disabled and the sensors button hidden. Each
            // case then enables only what that version uses, and an unknown version stays fully
            // disabled.
            radioINIBOTON.Enabled = false;
            groupBoxRPM.Enabled = false;
            groupBoxVIDEO.Enabled = false;
            groupBoxMASA.Enabled = false;
            groupBoxNOMBRES.Enabled = false;  
            groupBoxANA.Enabled = false;
            groupBoxPantalla.Enabled = false;
            groupBoxpar.Enabled = false;
            buttonsensores.Visible = false;

            switch (version)
            {
                // RPM is forced off here. A selected RPM start switches to fixed, and setting the
                // pulses to 0 raises numericUpDownRPM_ValueChanged, which clears guardado and
                // shows the no-RPM label.
                case "FF": //FIRE4
                    this.groupBoxANA.Enabled = false;
                    this.groupBoxVIDEO.Enabled = false;
                    if (this.radioIniRPM.Checked)
                    {
                        this.radioIniFix.Checked = true;
                        this.radioIniRPM.Checked = false;
                    }
                    if (this.numericUpDownRPM.Value != 0)
                    {
                        this.numericUpDownRPM.Value = 0;
                    }
                    this.radioIniRPM.Enabled = false;
                    this.radioINIBOTON.Enabled = false;
                    
                    this.groupBoxRPM.Enabled = false;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;     
                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.buttonsensores.Visible = false;
                    break;
                // Applies the same settings as FF: start, mass and names are enabled, and RPM,
                // video and analog inputs stay off.
                case "FK": //FIRE 4
                    this.groupBoxANA.Enabled = false;
                    this.groupBoxVIDEO.Enabled = false;
                    if (this.radioIniRPM.Checked)
                    {
                        this.radioIniFix.Checked = true;
                        this.radioIniRPM.Checked = false;
                    }
                    this.radioINIBOTON.Enabled = false;
                    if (this.numericUpDownRPM.Value != 0)
                    {
                        this.numericUpDownRPM.Value = 0;
                    }
                    this.radioIniRPM.Enabled = false;
                    this.groupBoxRPM.Enabled = false;
                    groupBoxINI.Enabled = true;
                    groupBoxMASA.Enabled = true;
                    groupBoxNOMBRES.Enabled = true;
                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.buttonsensores.Visible = false;
                    break;
                // Enables RPM, video, start, mass and names. The analog channels stay disabled.
                case "E1":
                    this.groupBoxANA.Enabled = false;
                    this.groupBoxRPM.Enabled = true;
                    this.groupBoxVIDEO.Enabled = true;
                    this.groupBoxINI.Enabled = true;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;
                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.radioINIBOTON.Enabled = false;
                    break;
                // Enables analog inputs, but the channel 6 and 7 boxes are disabled, matching the
                // six channel pairs that the $GP records hold.
                case "E2":
                    this.groupBoxANA.Enabled = true;
                    this.groupBoxRPM.Enabled = true;
                    this.groupBoxVIDEO.Enabled = true;
                    this.groupBoxINI.Enabled = true;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;
                    textBoxGAN6.Enabled = false;
                    textBoxGAN7.Enabled = false;
                    textBoxCER6.Enabled = false;
                    textBoxCER7.Enabled = false;

                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.radioINIBOTON.Enabled = false;
                    this.buttonsensores.Visible = true;
                    break;
                // Same groups as E2, but channels 6 and 7 are not disabled here.
                case "E3":
                    this.groupBoxANA.Enabled = true;
                    this.groupBoxRPM.Enabled = true;
                    this.groupBoxVIDEO.Enabled = true;
                    this.groupBoxINI.Enabled = true;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;                    
                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.radioINIBOTON.Enabled = false;
                    this.buttonsensores.Visible = true;
                    break;
                // Only names, screen and partials are enabled, and the start is forced to fixed.
                // CreateConfigF6 also leaves out the $11 video record for these versions.
                case "KC":
                case "AC":
                    this.groupBoxNOMBRES.Enabled = true;
                    this.groupBoxPantalla.Enabled = true;
                    this.groupBoxpar.Enabled = true;
                    this.radioIniFix.Checked = true;
                    break;
                // Allows the button start option, while speed and RPM starts are disabled.
                case "KG"://FIRE3
                case "AG":
                    this.groupBoxINI.Enabled = true;
                    this.radioINIBOTON.Enabled = true;
                    this.groupBoxVIDEO.Enabled = false;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;                    
                    this.groupBoxPantalla.Enabled = true;
                    this.groupBoxpar.Enabled = true;
                    this.radioIniVel.Enabled = false;
                    this.radioIniRPM.Enabled = false;
                    break;
                    
                // Same as KG and AG, plus the RPM group. These versions, together with AS, are the
                // only ones that get the $3 pulses record.
                case "KR"://F4 AC
                case "AR":
                    this.groupBoxINI.Enabled = true;
                    this.radioINIBOTON.Enabled = true;
                    this.groupBoxRPM.Enabled = true;
                    this.groupBoxVIDEO.Enabled = false;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;                    
                    this.groupBoxPantalla.Enabled = true;
                    this.groupBoxpar.Enabled = true;
                    this.radioIniVel.Enabled = false;
                    this.radioIniRPM.Enabled = false;
                    break;
                // Also enables the analog inputs and forces checkBoxAdon on, so CreateConfigF6
                // writes the $2 record unless the box is cleared afterwards.
                case "AS":
                    this.groupBoxINI.Enabled = true;
                    this.radioINIBOTON.Enabled = true;
                    this.groupBoxRPM.Enabled = true;
                    this.groupBoxVIDEO.Enabled = false;
                    this.groupBoxMASA.Enabled = true;
                    this.groupBoxNOMBRES.Enabled = true;
                    this.groupBoxANA.Enabled = true;
                    this.checkBoxAdon.Checked = true;
                    this.groupBoxPantalla.Enabled = true;
                    this.groupBoxpar.Enabled = true;
                    this.buttonsensores.Visible = true;
                    this.radioIniVel.Enabled = false;
                    this.radioIniRPM.Enabled = false;
                    break;
                // Leaves every group disabled, the same as the starting state above.
                case "NN"://no pude.
                    this.groupBoxANA.Enabled = false;
                    this.groupBoxVIDEO.Enabled = false;
                    this.groupBoxINI.Enabled = false;
                    this.groupBoxRPM.Enabled = false;
                    this.groupBoxMASA.Enabled = false;
                    this.groupBoxNOMBRES.Enabled = false;                    
                    this.groupBoxPantalla.Enabled = false;
                    this.groupBoxpar.Enabled = false;
                    this.buttonsensores.Visible = false;
                    this.radioINIBOTON.Enabled = false;
                    break;
                default:// nada
                    break;
            }

            // The device configuration buttons are shown for every version once the switch is
            // done.
            this.bbconfig.Visible = true;
            this.bactualizar.Visible = true;
            this.buttonleeconfig.Visible = true;

        }

        /// <summary>
        /// armar la configuración del equipo en función de la version (Fire4, FirePro, FireQ...etc)
        /// </summary>
        /// <returns></returns>
        private string CreateConfig()
        {
            // Builds the same four $GP records as the FF branch of the save handler, each ending
            // in "\n". It returns null if ActualizarDatosADQF6 fails.
            string text = null;
            if (ActualizarDatosADQF6())
            {
                // "N3" uses the current culture's decimal and group separators. For example,
                // 1234.5 becomes "1,234.500" under en-US, whereas saving uses the invariant
                // "0.000" format.
                text = "$GPADQ," + this.DatosADQ.Inicio_ADQ + "," + this.DatosADQ.Inicio_Video + "," 
                    + this.DatosADQ.PulsosPorVuelta.ToString() + "," + this.DatosADQ.Masa.ToString()
                    +"," + this.DatosADQ.m0.ToString("N3") +"," + this.DatosADQ.b0.ToString("N3") 
                    + "," + this.DatosADQ.m1.ToString("N3") + "," + this.DatosADQ.b1.ToString("N3") 
                    + "," + this.DatosADQ.m2.ToString("N3") + "," + this.DatosADQ.b2.ToString("N3") 
                    + "," + this.DatosADQ.m3.ToString("N3") + "," + this.DatosADQ.b3.ToString("N3")
                    + "," + this.DatosADQ.m4.ToString("N3") + "," + this.DatosADQ.b4.ToString("N3")
                    + "," + this.DatosADQ.m5.ToString("N3") + "," + this.DatosADQ.b5.ToString("N3")
                    + ",*xx\n";

                text += "$GPTXT," + this.DatosADQ.Inicio_ADQ+ "," + this.DatosADQ.Inicio_Video + "," 
                    + this.DatosADQ.PulsosPorVuelta.ToString() + "," + this.DatosADQ.Masa.ToString()
                    + "," + textBoxGAN0.Text +"," + textBoxCER0.Text
                    + "," + textBoxGAN1.Text +"," + textBoxCER1.Text
                    + "," + textBoxGAN2.Text +"," + textBoxCER2.Text
                    + "," + textBoxGAN3.Text +"," + textBoxCER3.Text
                    + "," + textBoxGAN4.Text +"," + textBoxCER4.Text
                    + "," + textBoxGAN5.Text +"," + textBoxCER5.Text
                    + ",*xx\n";

                //ADONES
                text += "$GPON,";
                // One checkbox sets all six flags to the same value.
                if (checkBoxAdon.Checked)
                {
                    text += "1,1,1,1,1,1";
                }else{
                    text += "0,0,0,0,0,0";
                }               
                text += "*xx\n";

                //nombres de piloto y pista
                text += "$GPPIL," + tbpiloto.Text + "," + tbpista.Text + ",*xx\n";
               


               
            }
            return text;
        }

        /// <summary>
        /// armar la configuración del equipo en función de la version (Fire4, FirePro, FireQ...etc)
        /// Version para F6
        /// </summary>
        /// <returns></returns>
        private string CreateConfigF6()
        {
            // Appending to a null string treats it as empty. If ActualizarDatosADQF6 fails, null
            // is returned.
            string text = null;
             if (ActualizarDatosADQF6()) 
             {

                 // The loader reads position 1 as the acquisition start and position 2 as the
                 // mass.
                 text += "$0," + this.DatosADQ.Inicio_ADQ + "," + this.DatosADQ.Masa.ToString() + ",*\n";
             
                 //nombres de piloto y pista
                 text += "$1," + tbpiloto.Text + "," + tbpista.Text + ",*\n";


                 // Eight gain and zero pairs are written, but only for AS with the checkbox on.
                 // Loading this record sets adon to true.
                 if (this.VERSION == "AS" && this.checkBoxAdon.Checked) 
                 {
                     text += "$2," + textBoxGAN0.Text + "," + textBoxCER0.Text
                     + "," + textBoxGAN1.Text + "," + textBoxCER1.Text
                     + "," + textBoxGAN2.Text + "," + textBoxCER2.Text
                     + "," + textBoxGAN3.Text + "," + textBoxCER3.Text
                     + "," + textBoxGAN4.Text + "," + textBoxCER4.Text
                     + "," + textBoxGAN5.Text + "," + textBoxCER5.Text
                     + "," + textBoxGAN6.Text + "," + textBoxCER6.Text
                     + "," + textBoxGAN7.Text + "," + textBoxCER7.Text
                     + ",*\n";
                 }

                 if (VERSION == "KR" || VERSION == "AR" || VERSION=="AS")//estan tb el canal 3 y 4
                 {
                     // Pulses per revolution are sent only when they are non-zero.
                     if (this.DatosADQ.PulsosPorVuelta != 0)
                     {
                        text += "$3," + this.DatosADQ.PulsosPorVuelta.ToString() + ",*\n";
                     }
                }


                //valores.. filtramos combo de no cambiar configuracion desde fabrica 
                 if (comboBoxcanalL3.SelectedIndex > 0)
                 {
                     text += "$4," + comboBoxcanalL3.SelectedIndex.ToString() + "," + textBoxdatoL3.Text + "," + comboBoxactividadL3.SelectedIndex.ToString() + ",*\n";
                 }
                 if (comboBoxcanalL2.SelectedIndex > 0)
                 {
                     text += "$5," + comboBoxcanalL2.SelectedIndex.ToString() + "," + textBoxdatoL2.Text + "," + comboBoxactividadL2.SelectedIndex.ToString() + ",*\n";
                 }
                 if (comboBoxcanalL1.SelectedIndex > 0)
                 {
                     text += "$6," + comboBoxcanalL1.SelectedIndex.ToString() + "," + textBoxdatoL1.Text + "," + comboBoxactividadL1.SelectedIndex.ToString() + ",*\n";
                 }
                 // Records $7 and $8 carry only the selected index, and each is omitted when the
                 // index is 0.
                 if (comboBoxTP.SelectedIndex > 0)                 
                    text += "$7," + comboBoxTP.SelectedIndex.ToString() + ",*\n";
                 if (comboBoxTV.SelectedIndex > 0)
                   text += "$8," + comboBoxTV.SelectedIndex.ToString() + ",*\n";
                 

                 //PAR
                 if (this.DatosADQ.referencias =="")
                 {
                     MessageBox.Show("La configuración no tiene archivo de parciales cargado! Se enviará sin esa configuración...");
                 }
                 else 
                 {
                     text += this.DatosADQ.referencias;
                     if (this.DatosADQ.tipopista == false)
                     {
                         text += "0,*\n";
                     }
                     else
                     {
                         text += "1,*\n";
                     }
                 }

                 // The bar record is written only when a channel is selected, followed by the
                 // maximum from the numeric input.
                 if (this.comboBoxBARRA.SelectedIndex>0)
                 {
                     text += "$10," + this.comboBoxBARRA.SelectedIndex.ToString() + "," + this.numericUpDownmaxbarra.Value.ToString() + ",*\n";
                 }
                 // Every version except KC and AC gets the video start record.
                 if (VERSION != "KC" && VERSION != "AC")
                 {
                     text += "$11," + this.DatosADQ.Inicio_Video + ",*\n";
                 }
                 // The number channel record is written only when its index is above 0.
                 if (comboBoxNUM.SelectedIndex > 0)
                 {
                     text += "$12," + comboBoxNUM.SelectedIndex.ToString() + ",*\n";
                 }
             }
            // Every record in the returned text ends in "\n", which is what the save loop uses to
            // split it into lines.
            return text;
        }
    }
}
