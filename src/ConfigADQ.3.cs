/*
 * Runs the serial conversation between this configuration form and the logger. Commands are
 * written as text lines, and serialPort1_DataReceived collects reply bytes into databyte until it
 * sees "$GPEND", then has ProcesaMemoriaI pick a branch on the UI thread by the reply's prefix.
 * Replies chain into the next request: after $GPCON comes a version request, then a configuration
 * read, then $GEMVT, and a $secnf reply after bbconfi_Click sends the configuration leads back
 * through the version and configuration reads. The fields offset, count, Estado and SerialTimeOut
 * are shared by the receive handler, the button handlers and timer1, which advances SerialTimeOut
 * as a coarse clock and carries out the disconnect whenever Estado is DESCONECTAR. Other handlers
 * build track references from .par files, poll live sensor values for calibration, and keep the
 * save button and input ranges in step with edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Xml.Serialization;

using FireLog.Properties;


namespace FireLog
{
    public partial class ConfigADQ : Form
    {
        /// <summary>
        /// Handles one complete reply held in databyte. Only the first 32 bytes are decoded to
        /// choose a branch, and zero bytes become spaces so positions are kept. The tests are
        /// separate ifs, so a prefix that matched several markers would run each matching branch in
        /// turn. The branches reset offset and count, so the next reply is stored from the start of
        /// databyte.
        /// </summary>
        private void ProcesaMemoriaI(object sender, EventArgs e)
        {
            datainput = "";
            for (int i = 0; i < 32; i++)
                if (databyte[i] == 0x00)
                    datainput = datainput + " ";
                else
                    datainput = datainput + Convert.ToChar(databyte[i]);

            // $gpcon answers the $GPCON sent by Conectar; setting Estado to CONECTADO is what ends
            // Conectar's wait loop.
            if (datainput.Contains("$gpcon"))
            {
                offset = 0;
                count = 0;
                Estado = "CONECTADO";
                labelestado.Text = "CONECTADO";

                try
                {
                    serialPort1.Write("$GEVER\n");
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                }
            }
            // Version reply: fields 1 to 3 fill the label, and field 3 becomes VERSION, which
            // selects the configuration and update formats elsewhere in this file. For
            // "$gever,x,y,FF,..." VERSION is "FF"; with fewer than four fields it is "NN".
            if (datainput.Contains("$gever"))
            {
                string[] datos = datainput.Split(",".ToCharArray());
                offset = 0;
                count = 0;
                if (datos.Length > 3)
                {
                    labelversion.Text = "A:" + datos[1] + " F:" + datos[2] + " H:" + datos[3];
                }
                else
                {
                    labelversion.Text = "A:XX F:XX H:XX";
                }
                if (datos.Length > 3)
                    VERSION = datos[3];
                else
                    VERSION = "NN";

                SetearPorVersion(VERSION);

                offset = 0;
                count = 0;

                try
                {
                    offset = 0;
                    count = 0;
                    // Configuration request; its reply is recognised by the leading "$0," record
                    // and handled in the branch below.
                    serialPort1.Write("$GECNF\n");
                    serialPort1.Write("$GECNF\n");
                    labelestado.Text = "LEYENDO CONFIG";
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                    // SetDesconectado only changes Estado; the port is closed by timer1_Tick on
                    // its next tick.
                    SetDesconectado();

                }
            }
            // $secnf follows a configuration write from bbconfi_Click. After a two-tick pause the
            // version is asked for again, and the version branch above then requests the
            // configuration, so the screen is refilled from the logger's reply.
            if (datainput.Contains("$secnf"))
            {
                SerialTimeOut = 0;
                timer1.Start();
                // The loop ends only after timer1_Tick has incremented SerialTimeOut twice;
                // DoEvents keeps the form's messages, timer ticks included, flowing meanwhile.
                while (SerialTimeOut < 2)
                    Application.DoEvents();
                timer1.Start();
                offset = 0;
                count = 0;
                MessageBox.Show("Configuración Cargada");
                labelestado.Text = "CONECTADO";
                try
                {
                    serialPort1.Write("$GEVER\n");
                    serialPort1.Write("$GEVER\n");
                    labelestado.Text = "LEYENDO CONFIG";
                    // A further pause of 100000 message pumps before saving is enabled; its length
                    // depends on the machine.
                    for (int i = 0; i < 100000; i++)
                    {
                        Application.DoEvents();
                    }
                    buttonguardar.Enabled = true;
                }
                catch
                {
                    MessageBox.Show("Error en la comunicación!");
                    SetDesconectado();

                }

            }
            // Configuration reply. It can run past the 32 decoded bytes, so up to 512 bytes are
            // decoded again and split into lines, each one a "$n," record.
            if (datainput.StartsWith("$0,"))
            {
                datainput = "";
                for (int i = 0; i < 512; i++)
                    if (databyte[i] == 0x00)
                        datainput = datainput + " ";
                    else
                        datainput = datainput + Convert.ToChar(databyte[i]);

                string[] ConfigInput = datainput.Split("\n".ToCharArray());

                DatosADQ.ResetDatosADQ();

                                
                // Each record type is matched by prefix and skipped with continue when it has too
                // few fields, which keeps every index below inside the array.
                foreach (string texto in ConfigInput)
                {
                    // The records end at the reply's own $GPEND: the bytes after it are left from earlier replies.
                    if (texto.StartsWith("$GPEND"))
                        break;

                    if (texto.StartsWith("$0,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 3)
                            continue;
                        DatosADQ.Inicio_ADQ = datos[1];
                        // Convert.ToInt16 throws on a field that is not a whole number in Int16
                        // range, and ProcesaMemoriaI does not catch it.
                        DatosADQ.Masa = Convert.ToInt16(datos[2]);
                    }

                    // The comma in the prefix keeps "$1," from also matching the "$10,", "$11,"
                    // and "$12," records.
                    if (texto.StartsWith("$1,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 3)
                            continue;
                        // Setting these texts raises tbpiloto_TextChanged and tbpista_TextChanged
                        // when the value differs, which clears guardado and enables the save
                        // button.
                        tbpiloto.Text = datos[1];
                        tbpista.Text = datos[2];
                    }

                    // Record 2 carries eight tm/tb pairs in fields 1 to 16, so it needs 17 fields;
                    // its presence alone sets adon.
                    if (texto.StartsWith("$2,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 17)
                            continue;
                        DatosADQ.tm0 = datos[1];
                        DatosADQ.tb0 = datos[2];
                        DatosADQ.tm1 = datos[3];
                        DatosADQ.tb1 = datos[4];
                        DatosADQ.tm2 = datos[5];
                        DatosADQ.tb2 = datos[6];
                        DatosADQ.tm3 = datos[7];
                        DatosADQ.tb3 = datos[8];
                        DatosADQ.tm4 = datos[9];
                        DatosADQ.tb4 = datos[10];
                        DatosADQ.tm5 = datos[11];
                        DatosADQ.tb5 = datos[12];
                        DatosADQ.tm6 = datos[13];
                        DatosADQ.tb6 = datos[14];
                        DatosADQ.tm7 = datos[15];
                        DatosADQ.tb7 = datos[16];
                        DatosADQ.adon = true;
                        
                    }

                    if (texto.StartsWith("$3,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 2)
                            continue;
                        DatosADQ.PulsosPorVuelta = Convert.ToInt16(datos[1]); 

                    }
                    // Record 9 holds track references in the layout CargaPar builds, then the
                    // track-type flag. The loop copies every field but the last two, each followed
                    // by a comma. For "$9,A,B,2,x,y,f.par,1," the split gives nine fields ending
                    // in an empty one: referencias becomes "$9,A,B,2,x,y,f.par,", labelpar shows
                    // "f.par", and "1" sets tipopista.
                    if (texto.StartsWith("$9,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 3)
                            continue;
                        DatosADQ.referencias = "";
                        for (short j = 0; j < datos.Length - 2; j++)
                        {
                            DatosADQ.referencias = DatosADQ.referencias + datos[j] + ",";
                        }
                        labelpar.Text = datos[datos.Length -3];

                        DatosADQ.tipopista = false;
                        if (datos[datos.Length - 2] == "1")
                            DatosADQ.tipopista = true;
                    }

                    if (texto.StartsWith("$7,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 2)
                            continue;
                        DatosADQ.tiempoarriba = datos[1];
                    }
                    if (texto.StartsWith("$8,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 2)
                            continue;
                        DatosADQ.tiempoabajo = datos[1];
                    }

                   

                    if (texto.StartsWith("$10,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 3)
                            continue;
                        DatosADQ.canalbarra = datos[1];
                        DatosADQ.maxbarra = Convert.ToInt16(datos[2]);
                    }

                    if (texto.StartsWith("$12,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 2)
                            continue;
                        DatosADQ.canalnumero = datos[1];
                    }
                    // Records 4, 5 and 6 fill the L3, L2 and L1 fields in that order, the
                    // numbering running opposite.
                    if (texto.StartsWith("$4,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 4)
                            continue;
                        DatosADQ.canalL3 = datos[1];
                        DatosADQ.datoL3 = datos[2];
                        DatosADQ.actividadL3 = datos[3];

                    }
                    if (texto.StartsWith("$5,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 4)
                            continue;
                        DatosADQ.canalL2 = datos[1];
                        DatosADQ.datoL2 = datos[2];
                        DatosADQ.actividadL2 = datos[3];
                    }
                    if (texto.StartsWith("$6,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 4)
                            continue;
                        DatosADQ.canalL1 = datos[1];
                        DatosADQ.datoL1 = datos[2];
                        DatosADQ.actividadL1 = datos[3];
                    }
                    if (texto.StartsWith("$11,"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length < 2)
                            continue;
                        DatosADQ.Inicio_Video = datos[1];
                    }

                }
                // pasa la config a la pantalla
                ActualizarPantalla();

                // Reapplied after ActualizarPantalla has filled the controls from DatosADQ.
                SetearPorVersion(VERSION);

                // Same two-tick pause as in the $secnf branch before the next request is written.
                SerialTimeOut = 0;
                timer1.Start();
                while (SerialTimeOut < 2)
                    Application.DoEvents();
                timer1.Start();
                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
                // The TREF tab shows the logger's best lap: asked for once the configuration is read.
                try
                {
                    serialPort1.Write("$GEMVT\n");
                }
                catch
                {
                    SetDesconectado();
                }

            }
            // Reply to $GEMVT, decoded up to 256 bytes; only lines starting "$gemvt," are passed
            // to PonerEstilo and shown on labelmejor.
            if (datainput.StartsWith("$gemvt"))
            {
                datainput = "";
                for (int i = 0; i < 256; i++)
                    if (databyte[i] == 0x00)
                        datainput = datainput + " ";
                    else
                        datainput = datainput + Convert.ToChar(databyte[i]);

                string[] ConfigInput = datainput.Split("\n".ToCharArray());

                foreach (string texto in ConfigInput)
                {

                    if (texto.StartsWith("$gemvt,"))
                    {
                        PonerEstilo(texto);
                        labelmejor.Text = texto;
                    }
                }

                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";
    

            }
            // Live sensor reply, polled by timer3. Field 1 feeds textBoxCER0 and textBoxGAN0,
            // field 3 feeds textBoxCER2 and textBoxGAN2, and fields 7 and 8 feed the aux boxes. A
            // box is written only while its button is enabled; clicking the button disables it and
            // so holds the value shown, until button1_Click_1 or a disconnect enables it again.
            if (datainput.Contains("$geads"))
            {

                datainput = "";
                for (int i = 0; i < 64; i++)
                    if (databyte[i] == 0x00)
                        datainput = datainput + " ";
                    else
                        datainput = datainput + Convert.ToChar(databyte[i]);



                double cuenta = 0;
                string[] ConfigInput = datainput.Split(",".ToCharArray());
                if (buttoncerovolante.Enabled == true && ConfigInput.Length > 1)
                {
                    cuenta = Convert.ToDouble(ConfigInput[1]) * CUENTAAD / KDIV;
                    textBoxCER0.Text = String.Format("{0:0.00}", cuenta);
   
                }

                if (button360volante.Enabled == true && ConfigInput.Length > 1)
                {
                    cuenta = Convert.ToDouble(ConfigInput[1]) * CUENTAAD / KDIV;
                    textBoxGAN0.Text = String.Format("{0:0.00}", cuenta);         
                }

                if (buttonceroacel.Enabled == true && ConfigInput.Length > 3)
                {
                    cuenta = Convert.ToDouble(ConfigInput[3]) * CUENTAAD / KDIV;
                    textBoxCER2.Text = String.Format("{0:0.00}", cuenta);
                   
                }

                if (button100acel.Enabled == true && ConfigInput.Length > 3)
                {
                    cuenta = Convert.ToDouble(ConfigInput[3]) * CUENTAAD / KDIV;
                    textBoxGAN2.Text = String.Format("{0:0.00}", cuenta); 
                }
                // The aux channels are used only for VERSION "AS", and nine fields are required so
                // that indexes 7 and 8 exist.
                if (VERSION == "AS" && ConfigInput.Length > 8)
                {
                    if (buttonceroaux1.Enabled == true)
                    {
                        cuenta = Convert.ToDouble(ConfigInput[7]) * CUENTAAD / KDIV;
                        textBoxCER6.Text = String.Format("{0:0.00}", cuenta);

                    }

                    if (buttonceroaux2.Enabled == true)
                    {
                        cuenta = Convert.ToDouble(ConfigInput[8]) * CUENTAAD / KDIV;
                        textBoxCER7.Text = String.Format("{0:0.00}", cuenta);

                    }
                    if (button100aux1.Enabled == true)
                    {
                        cuenta = Convert.ToDouble(ConfigInput[7]) * CUENTAAD / KDIV;
                        textBoxGAN6.Text = String.Format("{0:0.00}", cuenta);         
                    }

                    if (button100aux2.Enabled == true)
                    {
                        cuenta = Convert.ToDouble(ConfigInput[8]) * CUENTAAD / KDIV;
                        textBoxGAN7.Text = String.Format("{0:0.00}", cuenta);

                    }

                }

                offset = 0;
                count = 0;
                labelestado.Text = "CONECTADO";

            }
            // Reply in the $GP line format, where markers are found anywhere in a line with
            // Contains. Only six tm/tb pairs are read, from fields 5 to 16 of $GPTXT, and this
            // branch can set adon true but never clears it.
            if (datainput.StartsWith("$GPADQ"))
            {

                datainput = "";
                for (int i = 0; i < 512; i++)
                    if (databyte[i] == 0x00)
                        datainput = datainput + " ";
                    else
                        datainput = datainput + Convert.ToChar(databyte[i]);

                string[] ConfigInput = datainput.Split("\n".ToCharArray());

                foreach (string texto in ConfigInput)
                {
                    if (texto.Contains("$GPTXT") && texto.Split(",".ToCharArray()).Length > 16)
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        DatosADQ.tm0 = datos[5];
                        DatosADQ.tb0 = datos[6];
                        DatosADQ.tm1 = datos[7];
                        DatosADQ.tb1 = datos[8];
                        DatosADQ.tm2 = datos[9];
                        DatosADQ.tb2 = datos[10];
                        DatosADQ.tm3 = datos[11];
                        DatosADQ.tb3 = datos[12];
                        DatosADQ.tm4 = datos[13];
                        DatosADQ.tb4 = datos[14];
                        DatosADQ.tm5 = datos[15];
                        DatosADQ.tb5 = datos[16];

                     }

                    if (texto.Contains("$GPADQ") && texto.Split(",".ToCharArray()).Length > 4)
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        DatosADQ.Inicio_ADQ = datos[1];
                        DatosADQ.Inicio_Video = datos[2];
                        DatosADQ.PulsosPorVuelta = Convert.ToInt16(datos[3]);
                        DatosADQ.Masa = Convert.ToInt16(datos[4]);

                    }
                    if (texto.Contains("$GPON"))
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        if (datos.Length > 1 && datos[1] == "1")
                            DatosADQ.adon = true;
                    }
                   
                    if (texto.Contains("$GPPIL") && texto.Split(",".ToCharArray()).Length > 2)
                    {
                        string[] datos = texto.Split(",".ToCharArray());
                        tbpiloto.Text = datos[1];
                        tbpista.Text = datos[2];
                    }
                    
                }

                // pasa la config a la pantalla
                ActualizarPantalla();            
                SetearPorVersion(VERSION);
                labelestado.Text = "CONECTADO";


                // Same two-tick pause before offset and count are reset.
                SerialTimeOut = 0;
                timer1.Start();
                while (SerialTimeOut < 2)
                    Application.DoEvents();
                timer1.Start();
                offset = 0;
                count = 0;

            }

        }

        /// <summary>
        /// Eventos Serial
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread. Waiting bytes are appended at offset; if
            // they would not fit there, writing restarts at the start of databyte and at most
            // databyte.Length bytes are read, overwriting any partial reply.
            count = serialPort1.BytesToRead;
            if (offset < 0 || count > databyte.Length - offset)
            {
                offset = 0;
                if (count > databyte.Length)
                    count = databyte.Length;
            }
            // Read may return fewer bytes than asked for, so count becomes the number actually
            // stored.
            count = serialPort1.Read(databyte, offset, count);
            offset = offset + count;
            // Tests each newly stored byte, oldest first, as the final 'D' of "$GPEND". With
            // offset 20 after storing 6 bytes, count runs from 6 to 1 and pos from 14 to 19. The
            // pos >= 5 test keeps the look-back inside the buffer, and the marker may span two
            // reads, because earlier bytes stay in databyte.
            while (count > 0)
            {
                int pos = offset - count;
                if (pos >= 5 && pos < databyte.Length &&
                    (databyte[offset - count] == 'D') && (databyte[offset - count - 1] == 'N') &&
                    (databyte[offset - count - 2] == 'E') && (databyte[offset - count - 3] == 'P') &&
                    (databyte[offset - count - 4] == 'G') && (databyte[offset - count - 5] == '$'))
                {
                    // Invoke blocks this thread until ProcesaMemoriaI has run on the UI thread.
                    // When that handler resets count to 0, the decrement below makes it negative
                    // and the scan ends, and offset 0 makes the next reply start at the buffer's
                    // beginning.
                    this.Invoke(new EventHandler(this.ProcesaMemoriaI));
                }
                count--;
            }
        }

        


        /// <summary>
        /// Sends $SECNF, then the text from CreateConfig for versions FF, FK, E1 and E2, or from
        /// CreateConfigF6 for any other, one character per write. A $secnf reply is handled in
        /// ProcesaMemoriaI.
        /// </summary>
        private void bbconfi_Click(object sender, EventArgs e)
        {
            try
            {
                labelestado.Text = "ENVIANDO CONFIG";
                string construction_string = "";
                byte[] EnterKey = { 0x0d, 0x0A, }; 
                int i, j;
                if (VERSION == "FF" || VERSION == "FK" || VERSION == "E1" || VERSION == "E2")
                {
                    labelestado.Text = "ENVIANDO";
                    construction_string = CreateConfig();
                    // Waits only while SerialTimeOut is below 10; if timer1 has already counted
                    // past that, there is no pause.
                    while (SerialTimeOut < 10)
                        Application.DoEvents();

                    if (construction_string != null)
                    {
                        serialPort1.Write("$SECNF\n");
                        // Empty loops spin between writes; how long they last depends on the
                        // machine.
                        for (i = 0; i < 100000; i++)
                        {
                        }
                        j = 0;

                        // Each '\n' goes out as the two bytes CR LF but counts as one character
                        // toward the padding. A 200-character text with 10 newlines sends 210
                        // bytes, then j is 200 and 55 spaces follow, 265 bytes in all; a text of
                        // 255 characters or more gets no padding.
                        for (; j < construction_string.Length; j++)
                        {
                            string letra = "" + construction_string[j];
                            if (letra == "\n")
                                serialPort1.Write(EnterKey, 0, 2);
                            else
                                serialPort1.Write(letra);

                            for (i = 0; i < 10000; i++)
                            {
                            }
                        }

                        for (; j < 255; j++)
                        {

                            serialPort1.Write(" ");
                            for (i = 0; i < 10000; i++)
                            {
                            }
                        }
                    }

                }
                else
                {
                    //otra versión
                    construction_string = CreateConfigF6();
                    // Same sequence for the other versions, with longer spins and padding to 512
                    // characters instead of 255.
                    while (SerialTimeOut < 10)
                        Application.DoEvents();

                    if (construction_string != null)
                    {
                        serialPort1.Write("$SECNF\n");
                        for (i = 0; i < 100000; i++)
                        {
                        }
                        for (i = 0; i < 100000; i++)
                        {
                        }
                        for (i = 0; i < 100000; i++)
                        {
                        }
                        for (i = 0; i < 100000; i++)
                        {
                        }
                        for (i = 0; i < 100000; i++)
                        {
                        }

                        for (i = 0; i < 100000; i++)
                        {
                        }

                        j = 0;

                        for (; j < construction_string.Length; j++)
                        {
                            string letra = "" + construction_string[j];
                            if (letra == "\n")
                                serialPort1.Write(EnterKey, 0, 2);
                            else
                                serialPort1.Write(letra);

                            for (i = 0; i < 100000; i++)
                            {
                            }
                        }

                        for (; j < 512; j++)
                        {

                            serialPort1.Write(" ");
                            for (i = 0; i < 100000; i++)
                            {
                            }
                        }
                    }

                }
                // Also reached when the builder returned null and nothing was sent.
                buttonguardar.Enabled = true;

            }
            catch
            {
                MessageBox.Show("Error en la comunicación!");
                SetDesconectado();

            }

        }
        /// <summary>
        /// Tries the serial ports from last to first: opens one, sends $GPCON and waits up to five
        /// timer1 ticks for ProcesaMemoriaI to change Estado. The first port that answers stays
        /// open; each other port is closed again.
        /// </summary>
        private void Conectar()
        {

            // Create list of all actual PC COM ports without suffix letters / numbers
            //BEGIN: check and repair name of com ports
            string[] ArrayComPortsNames = null;
            int index = -1;
            string ComPortName = null;
            ArrayComPortsNames = SerialPort.GetPortNames();
            for (index = 0; index < ArrayComPortsNames.Length; index++)
            {
                string nombre = ArrayComPortsNames[index];
                // Only one trailing non-digit character is removed, so "COM3x" becomes "COM3".
                if (!(nombre[nombre.Length - 1] >= '0' & nombre[nombre.Length - 1] <= '9'))
                {
                    ArrayComPortsNames[index] = nombre.Remove(nombre.Length - 1);
                }
            }
            //END: check and repair name of com ports


            //BEGIN: for any com port try connect
            for (index = ArrayComPortsNames.Length - 1; index >= 0; index--)
            {
                ComPortName = (string)ArrayComPortsNames[index];

                Estado = "DESCONECTADO";
                SerialTimeOut = 0;
                timer1.Enabled = true;
                timer1.Start();
                serialPort1.PortName = ComPortName;

                try
                {
                    serialPort1.Open();
                    serialPort1.Write("$GPCON\n");
      
                    labelestado.Text = "CONECTANDO...";
                    SerialTimeOut = 0;
                    // DoEvents lets the Invoke from serialPort1_DataReceived run on this thread;
                    // the $gpcon reply sets Estado to CONECTADO and ends the wait.
                    while (Estado == "DESCONECTADO" && SerialTimeOut < 5)
                        Application.DoEvents();
                }
                catch
                {
                    labelestado.Text = "DESCONECTADO";
                    Estado = "DESCONECTADO";
                }

                // DESCONECTAR also ends the search: the port answered but a handler then asked for
                // a disconnect, which timer1_Tick carries out.
                if ((Estado == "CONECTADO" || Estado == "DESCONECTAR"))
                {
                    offset = 0;
                    count = 0;
                    bconectar.Text = "Desconectar";
                    bconectar.Image = Resources.desconectar;

                    break;

                }
                else
                {
                    labelestado.Text = "DESCONECTADO";
                    serialPort1.Close();
                    // intentos is a field and keeps counting across calls. Starting from zero with
                    // two ports, the help message appears on the fifth failure, during the third
                    // call, and then the count restarts.
                    intentos = intentos + 1;
                    if (intentos > ArrayComPortsNames.Length * 2)
                    {
                        try
                        {
                            MessageBox.Show("No se puede conectar. ¿Instaló correctamente los drivers de Firelog?. Si no lo hizo, lea el siguiente documento:");
                            Program.Abrir(System.IO.Path.Combine(Application.StartupPath, "instalar_drivers_firelog.pdf"));
                        }
                        catch
                        {
                            MessageBox.Show("No se encuentra el documento o no está instalado Adobe Acrobat. Visite www.fenrozo.com.ar para encontrar ayuda");

                        }
                        intentos = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Each tick advances SerialTimeOut, the clock behind the waits that test it in this file.
        /// When Estado is DESCONECTAR it carries out the disconnect: it hides the device buttons,
        /// stops timer3, re-enables the calibration buttons so their boxes show live values again,
        /// and closes the port, leaving Estado at DESCONECTADO.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SerialTimeOut = SerialTimeOut + 1;
             
            if (Estado == "DESCONECTAR")
            {
                labelestado.Text = "DESCONECTADO";
                Estado = "DESCONECTADO";
                Esperando = "";
                bbconfig.Visible = false;
                bactualizar.Visible = false;
                buttonleeconfig.Visible = false;
                buttonsensores.Visible = false;
                
                bconectar.Image = Resources.conectar;
                bconectar.Text = "Conectar";

                timer3.Stop();
                buttonleeconfig.Enabled = true;
                bbconfig.Enabled = true;
                bactualizar.Enabled = true;
                buttonsensores.Text = "Leer Sensores";
                offset = 0;
                count = 0;

                //Resetea los botones de leer sensores
                //Esto lo hago si durante la lectura de datos de sensores se apaga el hardware
                //como los botones son muestra de que se está leyendo entonces los resetea
                buttoncerovolante.Enabled = true;
                button360volante.Enabled = true;
                buttonceroacel.Enabled = true;
                button100acel.Enabled = true;
                // The aux buttons are re-enabled here only for VERSION "AS", while the stop path
                // of button1_Click_1 enables them for every version.
                if (VERSION == "AS")
                {
                    buttonceroaux1.Enabled = true;
                    buttonceroaux2.Enabled = true;
                    button100aux1.Enabled = true;
                    button100aux2.Enabled = true;
                }
                    try
                    {
                        serialPort1.Close();
                    }
                    catch
                    {
                        MessageBox.Show("Firelog desconectado");

                    }

                


            }
        }

        /// <summary>
        /// Requests a disconnect that timer1_Tick carries out on its next tick.
        /// </summary>
        private void SetDesconectado()
        {
            this.Estado = "DESCONECTAR";
        }

        /// <summary>
        /// Any edit clears guardado and enables the save button.
        /// </summary>
        private void tbpiloto_TextChanged(object sender, EventArgs e)
        {
            this.guardado = false;
            buttonguardar.Enabled = true;
        }

        private void tbpista_TextChanged(object sender, EventArgs e)
        {
            this.guardado = false;
            buttonguardar.Enabled = true;
        }

        private void numericUpDownMasa_ValueChanged(object sender, EventArgs e)
        {
            this.guardado = false;
            buttonguardar.Enabled = true;

        }

        /// <summary>
        /// Polls for sensor values while reading is on; each $geads reply updates the calibration
        /// boxes through ProcesaMemoriaI.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if(serialPort1.IsOpen)
                serialPort1.Write("$GEADS\n");

        }

        /// <summary>
        /// Toggles live sensor reading. From CONECTADO it sends a first $GEADS, starts timer3,
        /// locks the configuration buttons and shows tab index 3, or requests a disconnect if the
        /// port is closed. From any other state, LEYENDO included, it stops polling, unlocks all
        /// buttons and sets Estado to CONECTADO.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {   if(this.Estado=="CONECTADO" )
             {
                Estado = "LEYENDO";
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write("$GEADS\n");
                    buttonsensores.Text = "NO Leer Sensores";
                    timer3.Start();
                    buttonleeconfig.Enabled = false;
                    bbconfig.Enabled = false;
                    bactualizar.Enabled = false;
                    tabControl.SelectedIndex = 3;
                }
                else
                {
                    timer3.Stop();
                    buttonsensores.Text = "Leer Sensores";
                    offset = 0;
                    count = 0;
                    this.Estado = "DESCONECTAR";
                }
                }else
                {             
                timer3.Stop();
                buttonleeconfig.Enabled = true;
                bbconfig.Enabled = true;
                bactualizar.Enabled = true;
                buttonsensores.Text = "Leer Sensores";
                offset = 0;
                count = 0;
                this.Estado = "CONECTADO";

                //para descontar milivoltios y hacer cero
                buttoncerovolante.Enabled = true;
                button360volante.Enabled = true; 
                buttonceroacel.Enabled = true;
                button100acel.Enabled = true;
                buttonceroaux1.Enabled = true;
                buttonceroaux2.Enabled = true;
                button100aux1.Enabled = true;
                button100aux2.Enabled = true;         
                }    
        }

        /// <summary>
        /// Disabling the button holds textBoxCER0 at its current value, since $geads replies only
        /// write into a box whose button is enabled.
        /// </summary>
        private void buttoncerovolante_Click(object sender, EventArgs e)
        {
            buttoncerovolante.Enabled = false;
        }

        /// <summary>
        /// Holds textBoxGAN2 the same way.
        /// </summary>
        private void button100acel_Click(object sender, EventArgs e)
        {
            button100acel.Enabled = false;
        }

        /// <summary>
        /// Holds textBoxGAN0 the same way.
        /// </summary>
        private void button360volante_Click(object sender, EventArgs e)
        {
            button360volante.Enabled = false;
        }

        /// <summary>
        /// Holds textBoxCER2 the same way.
        /// </summary>
        private void buttonceroacel_Click(object sender, EventArgs e)
        {
            buttonceroacel.Enabled = false;
        }

        /// <summary>
        /// Enables saving but, unlike the other change handlers, leaves guardado as it is.
        /// </summary>
        private void textBoxGAN0_TextChanged(object sender, EventArgs e)
        {
            buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Starts the update sequence after showing the instructions. For versions FF, FK, E1 and
        /// E2 it sends $SEUPL, then configboot padded with spaces to 255 characters; for the others
        /// $SEUPL*, then configboot padded with 'A' to 512. If the port is closed nothing is sent,
        /// but the waits and the disconnect still happen.
        /// </summary>
        private void bactualizar_Click(object sender, EventArgs e)
        {

            // Esperando is cleared again by timer1_Tick when the disconnect is carried out.
            Esperando = "actualizar";

            MessageBox.Show("Instrucciones: \n 1- luego de actualizar cierre este programa \n 2- desconecte el cable USB del equipo. \n 3- ejecute el programa \"FireLog Actualizador\" . \n 4- Conecte el equipo. \n 5- verifique que las luces parpadeen alternativamente (significa que el equipo está listo para ser actualizado) \n 6- Siga las instrucciones del programa de actualización" );
            
            int i, j;
            if (VERSION == "FF" || VERSION == "FK" || VERSION == "E1" || VERSION == "E2")
            {
                if (serialPort1.IsOpen)
                {

                    labelestado.Text = "ACTUALIZANDO";
                    serialPort1.Write("$SEUPL\n");

                    for (i = 0; i < 100000; i++)
                    {
                    }

                    j = 0;

                    for (; j < configboot.Length; j++)
                    {
                        string letra = "" + configboot[j];
                        serialPort1.Write(letra);
                        for (i = 0; i < 10000; i++)
                        {
                        }
                    }

                    for (; j < 255; j++)
                    {

                        serialPort1.Write(" ");
                        for (i = 0; i < 10000; i++)
                        {
                          
                        }
                    }

                }
            }
            else
            {
                //OTRAS FIRMWARES
                if (serialPort1.IsOpen)
                {

                    labelestado.Text = "PREPARANDO";
                    serialPort1.Write("$SEUPL*\n");

                    for (i = 0; i < 100000; i++)
                    {
                    }

                    j = 0;

                    for (; j < configboot.Length; j++)
                    {
                        string letra = "" + configboot[j];
                        serialPort1.Write(letra);
                        for (i = 0; i < 10000; i++)
                        {
                        }
                    }

                    for (; j < 512; j++)
                    {

                        serialPort1.Write("A");
                        for (i = 0; i < 10000; i++)
                        {
                        }
                    }

                }
            }

            offset = 0;
            count = 0;

            // Pumps messages 100000 times, then waits two timer1 ticks, before the disconnect
            // request below.
            for (i = 0; i < 100000; i++)
            {
                Application.DoEvents();
            }

            SerialTimeOut = 0;
            timer1.Start();
            while (SerialTimeOut < 2)
                Application.DoEvents();
            timer1.Start();
            offset = 0;
            count = 0;

            // The port is closed by timer1_Tick on its next tick.
            Estado = "DESCONECTAR";
           
        }

        /// <summary>
        /// Releases the COM port when the form closes.
        /// </summary>
        private void ConfigADQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(serialPort1.IsOpen)
                serialPort1.Close();
        }

        private void bManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Program.Abrir opens the manual from the program's folder; any exception it
                // throws shows the message.
                Program.Abrir(System.IO.Path.Combine(Application.StartupPath, "firelog_manual_6__0.pdf"));
            }
            catch
            {
                MessageBox.Show("No se encuentra el manual o no está instalado Adobe Acrobat");

            }
        }

        /// <summary>
        /// Only OverflowException is caught; other errors, such as a file that cannot be read,
        /// leave this handler.
        /// </summary>
        private void buttonAbrirPAR_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd1 = new OpenFileDialog();
            ofd1.InitialDirectory = ClaseINI.PATH_PAR();    
            ofd1.Filter = "Archivo Parciales|*.par";
            ofd1.Title = "Seleccione el archivo de parciales";

            if (ofd1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CargaPar(ofd1.FileName, ofd1.SafeFileName);
                    // labelpar changes only after a successful load, so a failed load leaves the
                    // previous name on screen.
                    labelpar.Text = @"Archivo .PAR: " + ofd1.SafeFileName;
                }
                catch (OverflowException)
                {
                    MessageBox.Show("El circuito es demasiado extenso para el equipo");
                }
            }
        }

        /// <summary>
        /// Builds the $9 reference record from a .par file: the minimum longitude and latitude less
        /// a margin, in micro-degrees, then the number of splits, then each split's midpoint as an
        /// Int16 offset from that minimum, with the split whose Nro equals the count placed first.
        /// The result, plus the file name and a comma, replaces DatosADQ.referencias in the layout
        /// the $9 branch of ProcesaMemoriaI reads back.
        /// </summary>
        private void CargaPar(string FileName, string SafeFileName)
        {
            // cargo el archivo como parfile
            ArchivoPar = new Parfile();
            System.IO.StreamReader Archivo = new System.IO.StreamReader(FileName);
            ArchivoPar.ParfileLoad(Archivo);

            Getminlatlon(ref ArchivoPar);

            // Microengine usa microgrado para x milla
            MinLon = MinLon * 1000000;
            MinLat = MinLat * 1000000;

            int cantidadpar = ArchivoPar.GetCantidadParciales();
            int numrow = ArchivoPar.GetNumeroRowVuelta();


            string parciales = "";
            string parfinal = "";
            // MinLon and MinLat are doubles; the format rounds them to whole micro-degrees and
            // zero-pads them to at least eight digits, with a leading minus sign if negative.
            parfinal = "$9," + String.Format("{0:00000000}", MinLon) + "," + String.Format("{0:00000000}", MinLat) + "," + cantidadpar+ ",";

            foreach (DataRow Row in ArchivoPar.Tablasparciales.Tables["Parciales"].Rows)
            {
                // Each row holds two points. Absolute values are taken, and the midpoint is the
                // smaller value plus half the difference: for lat1 -34.5000 and lat2 -34.5004 that
                // is 34.5000 + 0.0002 = 34.5002, which scales to 34500200.
                Double lon1 = Math.Abs((Double)Row["lon1"]);
                Double lon2 = Math.Abs((Double)Row["lon2"]);
                Double lon = Math.Abs((lon2 - lon1) / (2));


                Double lat1 = Math.Abs((Double)Row["lat1"]);
                Double lat2 = Math.Abs((Double)Row["lat2"]);
                Double lat = Math.Abs((lat2 - lat1) / (2));




                if (lon1 < lon2)
                    lon = lon1 + lon;
                else
                    lon = lon2 + lon;

                if (lat1 < lat2)
                    lat = lat1 + lat;
                else
                    lat = lat2 + lat;

                lat = lat * 1000000;
                lon = lon * 1000000;

                // The offset from the minimum must fit in an Int16, so a track can span at most
                // about 0.0317 degrees beyond the margin. A larger span throws OverflowException,
                // which buttonAbrirPAR_Click shows as a message.
                Int16 lonparc = Convert.ToInt16(lon - MinLon);
                // Convert.ToInt16 rounds the double to the nearest integer, halves to even. If
                // MinLat is 34.4990 after the margin, 34500200 - 34499000 gives 1200.
                Int16 latparc = Convert.ToInt16(lat - MinLat);

                // The cast unboxes, so Nro must be stored as Int16 or an InvalidCastException is
                // thrown. For splits numbered 1, 2 and 3 the record holds the header, then split
                // 3, then splits 1 and 2.
                short num = (short)Row["Nro"];
                if (num != cantidadpar)
                {
                  
                    parciales = parciales + lonparc + "," + latparc + ",";
                }
                else
                {
                    
                      parfinal = parfinal + lonparc + "," + latparc + ","; 
                }
            }


            parfinal = parfinal + parciales;

            this.DatosADQ.referencias = parfinal + SafeFileName + ",";
            groupBoxTipoPista.Enabled = true;
            
        }

        /// <summary>
        /// Reads the file's minimum latitude and longitude into the MinLat and MinLon fields and
        /// lowers each by 0.001 degrees, which becomes 1000 once CargaPar scales them.
        /// </summary>
        private void Getminlatlon(ref Parfile ArchivoPar)
        {


            MinLat = ArchivoPar.GetMinLat();
            MinLon = ArchivoPar.GetMinLon();
            MinLat = MinLat - 0.001;
            MinLon = MinLon - 0.001;

        }

        /// <summary>
        /// Connects first, then runs the read-configuration button's handler and applies whatever
        /// VERSION holds at that point.
        /// </summary>
        private void ConfigADQ_Load(object sender, EventArgs e)
        {
            Conectar();
            buttonleeconfig_Click(this, new EventArgs());
            SetearPorVersion(VERSION);
        }

        private void checkBoxAdon_CheckedChanged(object sender, EventArgs e)
        {
            buttonguardar.Enabled = true;
            guardado = false;
        }

        /// <summary>
        /// Sets the range for the maximum by channel: no selection gives 0 to 30000 at 0, index 0
        /// up to 280 at 0, index 1 up to 300 at 200, index 2 up to 16000 at 8000. The limits are
        /// set before Value because NumericUpDown throws ArgumentOutOfRangeException for a Value
        /// outside the current range, such as 8000 while Maximum is still 280.
        /// </summary>
        private void comboBoxBARRA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxBARRA.SelectedIndex == -1)
            {
                numericUpDownmaxbarra.Minimum = 0;
                numericUpDownmaxbarra.Maximum = 30000;
                numericUpDownmaxbarra.Value = 0;

            }
            if (comboBoxBARRA.SelectedIndex == 0)
            {
                numericUpDownmaxbarra.Minimum = 0;
                numericUpDownmaxbarra.Maximum = 280;
                numericUpDownmaxbarra.Value = 0;


            }
            if (comboBoxBARRA.SelectedIndex == 1)
            {
                numericUpDownmaxbarra.Minimum = 0;
                numericUpDownmaxbarra.Maximum = 300;
                numericUpDownmaxbarra.Value = 200;
            }
            if (comboBoxBARRA.SelectedIndex == 2)
            {
                numericUpDownmaxbarra.Minimum = 0;
                numericUpDownmaxbarra.Maximum = 16000;
                numericUpDownmaxbarra.Value = 8000;

            }
            
        }

        /// <summary>
        /// Lets digits, '.', '-' and control keys such as Backspace through and drops any other key
        /// by setting Handled. Char.IsNumber also accepts other Unicode numeric characters, and
        /// pasted text does not pass through KeyPress.
        /// </summary>
        private void textBoxdatoL3_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar =='-' || Char.IsControl(e.KeyChar))
            {                
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }


        }

        /// <summary>
        /// Fills a default that fits the new length limit, such as "8000" within 5. Index 0 clears
        /// the text but keeps the MaxLength a previous choice set, and MaxLength never shortens
        /// text already in the box.
        /// </summary>
        private void comboBoxcanalL3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxcanalL3.SelectedIndex == 0)
            {
                textBoxdatoL3.Text = "";
            }

            if (comboBoxcanalL3.SelectedIndex == 1)//barra
            {
                textBoxdatoL3.Text = "200";
                textBoxdatoL3.MaxLength = 3;
            }
            if (comboBoxcanalL3.SelectedIndex == 2)//rpm
            {
                textBoxdatoL3.Text = "8000";
                textBoxdatoL3.MaxLength = 5;
            }
            if (comboBoxcanalL3.SelectedIndex == 3)//gear
            {
                textBoxdatoL3.Text = "5";
                textBoxdatoL3.MaxLength = 2;
            }
        }
    }
}
