// Stand-in for the data logger itself: a console program that reads the commands FireLog sends over the
// serial port on its standard input and writes the replies on its standard output (socat gives it a
// serial port; see the README). Every reply ends with "$GPEND". It keeps its configuration records,
// version name and sensor counts in memory. The folder it is given is its memory: its logs are the
// .hlg files there, its lap times (lap and sector times in ms) the lines "V,P0,P1,..." of tiempos.txt;
// what is erased is deleted there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FireLog.Logger
{
    static class Logger
    {
        const string Firmware = "6.0";
        // The memory's size: bytes of logs, and lap times.
        const long MemoriaLogs = 4 * 1024 * 1024;
        const int MemoriaTiempos = 100;
        // The hardware code: AS enables the most of ConfigADQ (analog channels, sensors, display, PAR).
        const string Hardware = "AS";

        static Stream entrada = Console.OpenStandardInput();
        static Stream salida = Console.OpenStandardOutput();
        static string carpeta;
        static string nombre = "1.0";
        static SortedDictionary<int, string> configuracion = new SortedDictionary<int, string>();
        static int[] cuentas = { 40, 60, 80, 100, 120, 140, 160, 180 };
        static Random azar = new Random();

        static void Main(string[] args)
        {
            carpeta = args.Length > 0 ? args[0] : ".";
            // The records of a default configuration (DatosADQ's defaults).
            Guardar("$0,F,0,*\n$1,,,*\n$2," + string.Join(",", Enumerable.Repeat("5,0", 8)) + ",*\n$3,0,*\n" +
                "$4,-1,0,-1,*\n$5,-1,0,-1,*\n$6,-1,0,-1,*\n$7,-1,*\n$8,-1,*\n$10,-1,30000,*\n$11,40,*\n$12,-1,*");
            string orden;
            while ((orden = Linea()) != null)
            {
                orden = orden.Trim();
                if (orden == "$GPCON")
                    Responder("$gpcon");
                else if (orden == "$GEVER")
                    Responder("$gever," + nombre + "," + Firmware + "," + Hardware + ",");
                else if (orden == "$GECNF")
                    Responder(string.Join("\n", configuracion.Values));
                else if (orden == "$SECNF")
                {
                    Guardar(Bloque(512));
                    Responder("$secnf");
                }
                else if (orden == "$GEADS")
                {
                    // Each channel wanders a little between readings, within the 8-bit range.
                    for (int i = 0; i < cuentas.Length; i++)
                        cuentas[i] = Math.Max(0, Math.Min(255, cuentas[i] + azar.Next(1, 4) * (azar.Next(2) == 0 ? -1 : 1)));
                    Responder("$geads," + string.Join(",", cuentas) + ",");
                }
                else if (orden == "$SEVER")
                    nombre = Bloque(512).Split('\n')[0].Trim();
                else if (orden.StartsWith("$SEUPL"))
                    Bloque(512);
                else if (orden == "$GEMVT")
                {
                    // The best lap (least V) with its sector times, 12 of them, then the number of laps held.
                    List<int[]> vueltas = Tiempos();
                    int[] mejor = vueltas.OrderBy(v => v[0]).FirstOrDefault() ?? new int[1];
                    Responder("$gemvt," + string.Join(",", Enumerable.Range(0, 13).Select(i => i < mejor.Length ? mejor[i] : 0)) + "," + vueltas.Count + ",*");
                }
                else if (orden == "$GEMEM")
                    Responder("$gemem," + Logs().Length + "," + Logs().Sum(l => new FileInfo(l).Length) * 100 / MemoriaLogs + "," + Tiempos().Count * 100 / MemoriaTiempos);
                else if (orden.StartsWith("$GELOG,"))
                {
                    // The log's name on the first line, then its .hlg text; logs are numbered from 1.
                    string log = Logs()[int.Parse(orden.Substring(7)) - 1];
                    Responder("$gelog," + Path.GetFileNameWithoutExtension(log) + "\n" + File.ReadAllText(log).TrimEnd('\n'));
                }
                else if (orden == "$SEBOR")
                {
                    foreach (string log in Logs())
                        File.Delete(log);
                    Responder("$sebor");
                }
                else if (orden.StartsWith("$SEBOT,"))
                {
                    // 1 keeps the best lap.
                    List<int[]> mejor = Tiempos().OrderBy(v => v[0]).Take(orden.EndsWith("1") ? 1 : 0).ToList();
                    File.WriteAllLines(Path.Combine(carpeta, "tiempos.txt"), mejor.Select(v => string.Join(",", v)));
                    Responder("$sebot");
                }
            }
        }

        /// <summary>Keeps each "$n,...,*" record of the text in place of the record of the same number.</summary>
        static void Guardar(string registros)
        {
            foreach (string linea in registros.Split('\n'))
            {
                string registro = linea.Trim();
                int numero;
                if (registro.StartsWith("$") && int.TryParse(registro.Substring(1).Split(',')[0], out numero))
                    configuracion[numero] = registro;
            }
        }

        static string[] Logs()
        {
            return Directory.GetFiles(carpeta, "*.hlg").OrderBy(l => l, StringComparer.Ordinal).ToArray();
        }

        static List<int[]> Tiempos()
        {
            string archivo = Path.Combine(carpeta, "tiempos.txt");
            if (!File.Exists(archivo))
                return new List<int[]>();
            return File.ReadAllLines(archivo).Where(l => l.Trim() != "")
                .Select(l => l.Split(',').Select(int.Parse).ToArray()).ToList();
        }

        /// <summary>
        /// Answers after a pause, as the device takes its time: FireLog parses a reply only when it
        /// arrives apart from the next one.
        /// </summary>
        static void Responder(string respuesta)
        {
            System.Threading.Thread.Sleep(50);
            byte[] bytes = Encoding.ASCII.GetBytes(respuesta + "\n$GPEND");
            salida.Write(bytes, 0, bytes.Length);
            salida.Flush();
        }

        /// <summary>A command line, without its "\n"; null at the end of the input.</summary>
        static string Linea()
        {
            StringBuilder linea = new StringBuilder();
            int b;
            while ((b = entrada.ReadByte()) != '\n')
            {
                if (b < 0)
                    return linea.Length > 0 ? linea.ToString() : null;
                linea.Append((char)b);
            }
            return linea.ToString();
        }

        /// <summary>A block of a fixed size that follows a command; the CR of a CR LF is not counted.</summary>
        static string Bloque(int largo)
        {
            StringBuilder bloque = new StringBuilder();
            int b;
            while (bloque.Length < largo && (b = entrada.ReadByte()) >= 0)
                if (b != '\r')
                    bloque.Append((char)b);
            return bloque.ToString();
        }
    }
}
