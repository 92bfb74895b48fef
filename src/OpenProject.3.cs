using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using FireLog.Properties;

namespace FireLog
{
    /// <summary>
    /// The logger group of the Circuito tab: connects to the logger as ConfigADQ does, shows its
    /// memory, downloads its logs into PATH_DAT and loads them, and erases its logs or lap times.
    /// Every reply ends with "$GPEND" and is parsed on the UI thread.
    /// </summary>
    public partial class OpenProject
    {
        private void bconectar_Click(object sender, EventArgs e)
        {
            if (bconectar.Text == "Conectar")
                Conectar();
            else
                Estado = "DESCONECTAR";
        }

        /// <summary>Tries every port, the last first, until one answers "$gpcon".</summary>
        private void Conectar()
        {
            string[] nombres = SerialPort.GetPortNames();
            for (int index = nombres.Length - 1; index >= 0; index--)
            {
                // Port names that end in a non-digit have their last character stripped.
                string nombre = nombres[index];
                if (!char.IsDigit(nombre[nombre.Length - 1]))
                    nombre = nombre.Remove(nombre.Length - 1);
                Estado = "DESCONECTADO";
                serialPort1.PortName = nombre;
                try
                {
                    serialPort1.Open();
                    serialPort1.Write("$GPCON\n");
                    labelestado.Text = "CONECTANDO...";
                    SerialTimeOut = 0;
                    timer1.Start();
                    while (Estado == "DESCONECTADO" && SerialTimeOut < 5)
                        Application.DoEvents();
                }
                catch
                {
                    Estado = "DESCONECTADO";
                }
                if (Estado == "CONECTADO")
                {
                    bconectar.Text = "Desconectar";
                    bconectar.Image = Resources.desconectar;
                    bbajar.Enabled = true;
                    bborrar.Enabled = true;
                    bborrart.Enabled = true;
                    return;
                }
                labelestado.Text = "DESCONECTADO";
                serialPort1.Close();
            }
        }

        /// <summary>A pending "DESCONECTAR" closes the port on the next tick.</summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SerialTimeOut++;
            if (Estado == "DESCONECTAR")
            {
                Estado = "DESCONECTADO";
                labelestado.Text = "DESCONECTADO";
                bconectar.Text = "Conectar";
                bconectar.Image = Resources.conectar;
                bbajar.Enabled = false;
                bborrar.Enabled = false;
                bborrart.Enabled = false;
                serialPort1.Close();
            }
        }

        private void Enviar(string comando)
        {
            try
            {
                serialPort1.Write(comando);
            }
            catch
            {
                MessageBox.Show("Error en la comunicación!");
                Estado = "DESCONECTAR";
            }
        }

        /// <summary>Asks for the logger's logs one by one, from 1 to the number in its memory.</summary>
        private void bbajar_Click(object sender, EventArgs e)
        {
            if (CantidadLOGSenMemoria == 0)
            {
                MessageBox.Show("No hay logs en la memoria del equipo");
                return;
            }
            ListaDatos.Clear();
            lista_acargar.Clear();
            CantidadLOGS = CantidadLOGSenMemoria;
            CantidadLOGSRecibidos = 0;
            progressBarbajada.Value = 0;
            labelestado.Text = "BAJANDO";
            Enviar("$GELOG,1\n");
        }

        private void bborrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Borrar todos los logs de la memoria del equipo?", "ATENCIÓN!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                Enviar("$SEBOR\n");
        }

        /// <summary>Erases the logger's lap times; "No borrar mejor vuelta" keeps the best.</summary>
        private void bborrart_Click(object sender, EventArgs e)
        {
            Enviar("$SEBOT," + (checkBoxnoborrarmejor.Checked ? "1" : "0") + "\n");
        }

        /// <summary>
        /// Reads what arrived into databyte from offset on; a "$GPEND" in it ends a reply, which is
        /// parsed on the UI thread. Bytes after it are dropped, as in ConfigADQ.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            count = Math.Min(serialPort1.BytesToRead, databyte.Length - offset);
            count = serialPort1.Read(databyte, offset, count);
            offset = offset + count;
            for (int pos = offset - count; pos < offset; pos++)
                if (pos >= 5 && Encoding.ASCII.GetString(databyte, pos - 5, 6) == "$GPEND")
                {
                    this.Invoke(new EventHandler(this.ProcesaMemoria));
                    break;
                }
        }

        private void ProcesaMemoria(object sender, EventArgs e)
        {
            datainput = Encoding.ASCII.GetString(databyte, 0, offset);
            datainput = datainput.Substring(0, datainput.IndexOf("$GPEND")).TrimEnd('\n');
            offset = 0;
            count = 0;
            string[] datos = datainput.Split('\n')[0].Split(',');
            if (datos[0] == "$gpcon")
            {
                Estado = "CONECTADO";
                labelestado.Text = "CONECTADO";
                Enviar("$GEVER\n");
            }
            if (datos[0] == "$gever")
            {
                labelversion.Text = datos.Length > 3 ? "A:" + datos[1] + " F:" + datos[2] + " H:" + datos[3] : "A:XX F:XX H:XX";
                VERSION = datos.Length > 3 ? datos[3] : "NN";
                Enviar("$GEMEM\n");
            }
            // $gemem,<logs>,<% of the memory used>,<% of the lap times' memory used>
            if (datos[0] == "$gemem" && datos.Length > 3)
            {
                CantidadLOGSenMemoria = Convert.ToInt32(datos[1]);
                labellogs.Text = CantidadLOGSenMemoria + " logs";
                progressBarmem.Value = Math.Min(100, Convert.ToInt32(datos[2]));
                progressBartiempos.Value = Math.Min(100, Convert.ToInt32(datos[3]));
            }
            // $gelog,<name>, then the log's .hlg text: saved in PATH_DAT and loaded as Cargar loads a file.
            if (datos[0] == "$gelog" && datos.Length > 1)
            {
                ComFirePICDatos log = new ComFirePICDatos();
                log.Nombre = datos[1];
                log.Datos = datainput.Substring(datainput.IndexOf('\n') + 1);
                ListaDatos.Add(log);
                string archivo = Path.Combine(ClaseINI.PATH_DAT(), log.Nombre + ".hlg");
                File.WriteAllText(archivo, log.Datos + "\n");
                lista_acargar.Add(archivo);
                CantidadLOGSRecibidos++;
                progressBarbajada.Value = CantidadLOGSRecibidos * 100 / CantidadLOGS;
                if (CantidadLOGSRecibidos < CantidadLOGS)
                {
                    Enviar("$GELOG," + (CantidadLOGSRecibidos + 1) + "\n");
                    return;
                }
                labelestado.Text = "CONECTADO";
                CargaArchivos();
                lista_acargar.Clear();
                this.botonCancelar.Enabled = false;
                if (checkBoxborrarmemoria.Checked)
                    Enviar("$SEBOR\n");
            }
            // After an erase, the memory is shown again.
            if (datos[0] == "$sebor" || datos[0] == "$sebot")
                Enviar("$GEMEM\n");
        }
    }
}
