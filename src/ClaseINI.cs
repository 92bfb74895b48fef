/*
 * Keeps the program's settings in one INI-format file in the user's Personal folder, read and
 * written through a single Nini config source held in a static field. The static constructor loads
 * that file, copying a default INI from the startup folder when the load fails, and turns autosave
 * off, so every setter only changes the in-memory source until Save writes it back. Each getter
 * and setter pair works on one section: a fixed one such as Constantes, or one named by the caller
 * after a channel or window. A missing section is created on first use. Getters for settings
 * objects fill a missing section by calling their own writer with a freshly constructed object,
 * then read the values back.
 */
using System;
using System.Text;
using Nini.Config;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// Every member goes through the one archivo source, so a value stored by one caller is seen by
    /// every later getter in the process, whether or not Save has run.
    /// </summary>
    public static class ClaseINI
    {
        #region Attributes
        /// <summary>
        /// The single config source for the whole process, assigned only in the static constructor;
        /// all the getters and setters below dereference it without a null check.
        /// </summary>
        static IConfigSource archivo;
        #endregion
        /// <summary>
        /// Runs once, before the first use of any member, so the file is loaded lazily on the first
        /// settings call rather than at program start.
        /// </summary>
        static ClaseINI()
        {
            try
            {
                // The path is the Personal special folder joined with a backslash and the file
                // name; if the file is missing or cannot be opened or parsed, the exception sends
                // control to the catch, which builds the file from the default.
                archivo = new IniConfigSource(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.xxx");
            }
            catch (Exception)
            {
                // The default file must sit in the application's startup folder. If it is absent,
                // this throws out of the static constructor and the class becomes unusable for the
                // rest of the process; it is opened first, so the user file is then left as it was.
                StreamReader leer = new StreamReader(Application.StartupPath + @"\firelog_config.ini");
                // Creating the writer truncates any existing user file, so a user file that failed
                // to load is replaced wholesale by the default text, not merged with it.
                StreamWriter escribir = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.xxx");
                string co;
                co = leer.ReadToEnd();
                escribir.Write(co);
                escribir.Flush();
                // The writer is closed before the file is loaded again below, so Nini reads the
                // complete copied text rather than a partly written file.
                escribir.Close();
                leer.Close();
                // This second load has no handler of its own; if the copied default also fails to
                // load, the exception leaves the static constructor.
                archivo = new IniConfigSource(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.xxx");
            }
            // With AutoSave off, Set calls only change the sections held in memory; nothing
            // reaches disk until Save is called, and values set in a run that ends without Save
            // are lost.
            archivo.AutoSave = false;
        }
        /// <summary>
        /// Writes the whole source back to the file the constructor loaded, including any sections
        /// and default keys the getters and seeding writers added during this run.
        /// </summary>
        public static void Save()
        {
            archivo.Save();
        }
        /// <summary>
        /// Returns the stored window state as text. On a fresh file it first creates the section
        /// and stores the Maximized name, so the first call returns "Maximized"; a section that
        /// already exists is not given the key here.
        /// </summary>
        public static String WindowState()
        {
            // When the lookup by name finds no section, Contains reports false and the section is
            // created; this guard precedes most reads and writes in this class, so callers never
            // have to create sections themselves.
            if (!archivo.Configs.Contains(archivo.Configs["WindowState"]))
            {
                archivo.AddConfig("WindowState");
                // FormWindowState.Maximized.ToString() yields "Maximized", the same text the
                // setter's guard writes, so both paths seed an identical default.
                archivo.Configs["WindowState"].Set("WindowState", FormWindowState.Maximized.ToString());
            }
            return archivo.Configs["WindowState"].GetString("WindowState");
        }
        /// <summary>
        /// Stores the caller's text as given; nothing checks that it names a FormWindowState value,
        /// so code that parses the getter's result must cope with arbitrary text.
        /// </summary>
        public static void WindowState(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["WindowState"]))
            {
                archivo.AddConfig("WindowState");
                archivo.Configs["WindowState"].Set("WindowState", "Maximized");
            }
            archivo.Configs["WindowState"].Set("WindowState", valor);
        }
        #region Configuracion Grafico
        /// <summary>
        /// Writes all seven graph-selection fields into the GraficoSettings section, creating it if
        /// needed; every call overwrites the keys, so a partly filled object replaces the whole
        /// stored selection.
        /// </summary>
        public static void GraficoSet(GraficoSettings datos)
        {
            if (!archivo.Configs.Contains(archivo.Configs["GraficoSettings"]))
            {
                archivo.AddConfig("GraficoSettings");
            }
            archivo.Configs["GraficoSettings"].Set("canalUPIZQ", datos.canalUPIZQ);
            archivo.Configs["GraficoSettings"].Set("canalUPDER", datos.canalUPDER);
            archivo.Configs["GraficoSettings"].Set("canalMIIZQ", datos.canalMIIZQ);
            archivo.Configs["GraficoSettings"].Set("canalMIDER", datos.canalMIDER);
            archivo.Configs["GraficoSettings"].Set("canalDOIZQ", datos.canalDOIZQ);
            archivo.Configs["GraficoSettings"].Set("canalDODER", datos.canalDODER);
            archivo.Configs["GraficoSettings"].Set("SetCorriente", datos.SetCorriente);
        }

        /// <summary>
        /// Reads the graph selection. On first use the section is added and then filled through the
        /// writer above with a default-constructed GraficoSettings; the writer's own guard then
        /// finds the section, so it is not added twice. SetCorriente falls back to 1 when its key
        /// is absent, while the six canal keys have no fallback.
        /// </summary>
        public static GraficoSettings GraficoSet()
        {
            if (!archivo.Configs.Contains(archivo.Configs["GraficoSettings"]))
            {
                archivo.AddConfig("GraficoSettings");
                GraficoSet(new GraficoSettings());
            }
            GraficoSettings ss = new GraficoSettings();
            ss.canalUPIZQ = archivo.Configs["GraficoSettings"].GetString("canalUPIZQ");
            ss.canalUPDER = archivo.Configs["GraficoSettings"].GetString("canalUPDER");
            ss.canalMIIZQ = archivo.Configs["GraficoSettings"].GetString("canalMIIZQ");
            ss.canalMIDER = archivo.Configs["GraficoSettings"].GetString("canalMIDER");
            ss.canalDOIZQ = archivo.Configs["GraficoSettings"].GetString("canalDOIZQ");
            ss.canalDODER = archivo.Configs["GraficoSettings"].GetString("canalDODER");
            ss.SetCorriente = archivo.Configs["GraficoSettings"].GetInt("SetCorriente", 1);
            return ss;
        }
        #endregion
        #region Config. Grafico
        /// <summary>
        /// Reads eighteen canal keys in three numbered groups of six (suffixes 1, 2 and 3), each
        /// group in the same UP/MI/DO and IZQ/DER order as GraficoSettings. A missing section is
        /// first seeded from a default ConfigGraficoSettings through the writer below.
        /// </summary>
        public static ConfigGraficoSettings ConfigGraficoSet()
        {
            if (!archivo.Configs.Contains(archivo.Configs["ConfigGraficoSettings"]))
            {
                archivo.AddConfig("ConfigGraficoSettings");
                ConfigGraficoSet(new ConfigGraficoSettings());
            }
            ConfigGraficoSettings ss = new ConfigGraficoSettings();
            ss.canalUPIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ1");
            ss.canalUPDER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER1");
            ss.canalMIIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ1");
            ss.canalMIDER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER1");
            ss.canalDOIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ1");
            ss.canalDODER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER1");
            ss.canalUPIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ2");
            ss.canalUPDER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER2");
            ss.canalMIIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ2");
            ss.canalMIDER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER2");
            ss.canalDOIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ2");
            ss.canalDODER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER2");
            ss.canalUPIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ3");
            ss.canalUPDER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER3");
            ss.canalMIIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ3");
            ss.canalMIDER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER3");
            ss.canalDOIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ3");
            ss.canalDODER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER3");
            return ss;
        }

        /// <summary>
        /// The eighteen key names here must match the reader above exactly; renaming a key on one
        /// side only would make that field read back from a key that was never written.
        /// </summary>
        public static void ConfigGraficoSet(ConfigGraficoSettings datos)
        {
            if (!archivo.Configs.Contains(archivo.Configs["ConfigGraficoSettings"]))
            {
                archivo.AddConfig("ConfigGraficoSettings");
            }
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ1", datos.canalUPIZQ1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER1", datos.canalUPDER1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ1", datos.canalMIIZQ1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER1", datos.canalMIDER1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ1", datos.canalDOIZQ1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDODER1", datos.canalDODER1);
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ2", datos.canalUPIZQ2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER2", datos.canalUPDER2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ2", datos.canalMIIZQ2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER2", datos.canalMIDER2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ2", datos.canalDOIZQ2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDODER2", datos.canalDODER2);
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ3", datos.canalUPIZQ3);
            archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER3", datos.canalUPDER3);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ3", datos.canalMIIZQ3);
            archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER3", datos.canalMIDER3);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ3", datos.canalDOIZQ3);
            archivo.Configs["ConfigGraficoSettings"].Set("canalDODER3", datos.canalDODER3);
        }
        #endregion
        #region CanalSettings
        /// <summary>
        /// Saves one channel in a section named by datos.Nombre, which is also stored as the Nombre
        /// key. Channel sections share one namespace with Constantes, the window sections and the
        /// math-channel sections, so any two of them stored under the same name write into the same
        /// section. Some key names contain spaces (Color PM, No Ocultar), and two of them map to
        /// lower-case fields: Mat to mat and MatKey to matkey.
        /// </summary>
        public static void Canal(CanalSettings datos)
        {
            if (!archivo.Configs.Contains(archivo.Configs[datos.Nombre]))
            {
                archivo.AddConfig(datos.Nombre);
            }
            archivo.Configs[datos.Nombre].Set("Nombre", datos.Nombre);
            archivo.Configs[datos.Nombre].Set("Alias", datos.Alias);
            archivo.Configs[datos.Nombre].Set("Imprimible", datos.Imprimible);
            archivo.Configs[datos.Nombre].Set("Color PM", datos.ColorPM);
            archivo.Configs[datos.Nombre].Set("Color C1", datos.ColorC1);
            archivo.Configs[datos.Nombre].Set("Color C2", datos.ColorC2);
            archivo.Configs[datos.Nombre].Set("Color C3", datos.ColorC3);
            archivo.Configs[datos.Nombre].Set("Trazo", datos.Trazo);
            archivo.Configs[datos.Nombre].Set("Autoescala", datos.Autoescala);
            archivo.Configs[datos.Nombre].Set("Max", datos.Max);
            archivo.Configs[datos.Nombre].Set("Min", datos.Min);
            archivo.Configs[datos.Nombre].Set("Filtro", datos.Filtro);
            archivo.Configs[datos.Nombre].Set("Unidad", datos.Unidad);
            archivo.Configs[datos.Nombre].Set("Presicion", datos.Presicion);
            archivo.Configs[datos.Nombre].Set("Mat", datos.mat);
            archivo.Configs[datos.Nombre].Set("Filtrable", datos.Filtrable);
            archivo.Configs[datos.Nombre].Set("Interno", datos.Interno);
            archivo.Configs[datos.Nombre].Set("MatKey", datos.matkey);
            archivo.Configs[datos.Nombre].Set("No Ocultar", datos.NoOcultar);
        }

        /// <summary>
        /// Loads a channel by name. When its section is missing, every branch of the switch, named
        /// cases and default alike, seeds it by writing new CanalSettings(elNombre), so each key
        /// the writer sets exists before the reads below.
        /// </summary>
        public static CanalSettings Canal(String elNombre)
        {
            if (!archivo.Configs.Contains(archivo.Configs[elNombre]))
            {
                switch (elNombre)
                {
                    case "lati":
                        Canal(new CanalSettings("lati"));
                        break;
                    case "long":
                        Canal(new CanalSettings("long"));
                        break;
                    case "velo":
                        Canal(new CanalSettings("velo"));
                        break;
                    case "head":
                        Canal(new CanalSettings("head"));
                        break;
                    case "glon":
                        Canal(new CanalSettings("glon"));
                        break;
                    case "glat":
                        Canal(new CanalSettings("glat"));
                        break;
                    case "gcom":
                        Canal(new CanalSettings("gcom"));
                        break;
                    case "radi":
                        Canal(new CanalSettings("radi"));
                        break;
                    case "pote":
                        Canal(new CanalSettings("pote"));
                        break;
                    case "Volante":
                        Canal(new CanalSettings("Volante"));
                        break;
                    case "PAcel":
                        Canal(new CanalSettings("PAcel"));
                        break;
                    case "PFreno":
                        Canal(new CanalSettings("PFreno"));
                        break;
                    case "Lambda":
                        Canal(new CanalSettings("Lambda"));
                        break;
                    case "Temp1":
                        Canal(new CanalSettings("Temp1"));
                        break;
                    case "Temp2":
                        Canal(new CanalSettings("Temp2"));
                        break;
                    case "Aux1":
                        Canal(new CanalSettings("Aux1"));
                        break;
                    case "Aux2":
                        Canal(new CanalSettings("Aux2"));
                        break;
                    case "VBat":
                        Canal(new CanalSettings("VBat"));
                        break;
                    case "rpm":
                        Canal(new CanalSettings("rpm"));
                        break;
                    case "dist":
                        Canal(new CanalSettings("dist"));
                        break;
                    case "tiem":
                        Canal(new CanalSettings("tiem"));
                        break;
                    case "marc":
                        Canal(new CanalSettings("marc"));
                        break;
                    case "ventaja":
                        Canal(new CanalSettings("ventaja"));
                        break;
                    default:
                        // Any name not listed above is seeded in the same way, so asking for an
                        // unknown channel creates a new section for it instead of failing.
                        Canal(new CanalSettings(elNombre));
                        break;
                }
            }
            // The object starts from the parameterless constructor, but each of the nineteen
            // values this class stores is then replaced from the file, so none of that
            // constructor's defaults for these fields survive.
            CanalSettings canal = new CanalSettings();
            canal.Imprimible = archivo.Configs[elNombre].GetBoolean("Imprimible");
            canal.Nombre = archivo.Configs[elNombre].GetString("Nombre");
            canal.Alias = archivo.Configs[elNombre].GetString("Alias");
            // Colors are stored and read back as plain integers; turning them into Color values is
            // left to whoever uses the returned object.
            canal.ColorPM = archivo.Configs[elNombre].GetInt("Color PM");
            canal.ColorC1 = archivo.Configs[elNombre].GetInt("Color C1");
            canal.ColorC2 = archivo.Configs[elNombre].GetInt("Color C2");
            canal.ColorC3 = archivo.Configs[elNombre].GetInt("Color C3");
            canal.Trazo = archivo.Configs[elNombre].GetInt("Trazo");
            canal.Autoescala = archivo.Configs[elNombre].GetBoolean("Autoescala");
            canal.Max = archivo.Configs[elNombre].GetInt("Max");
            canal.Min = archivo.Configs[elNombre].GetInt("Min");
            canal.Filtro = archivo.Configs[elNombre].GetInt("Filtro");
            canal.Unidad = archivo.Configs[elNombre].GetString("Unidad");
            // Only these five reads supply a fallback (Presicion 3, Mat true, Filtrable false,
            // Interno false, No Ocultar true), so a section that lacks those keys still loads with
            // these values; the other reads supply none.
            canal.Presicion = archivo.Configs[elNombre].GetInt("Presicion", 3);
            canal.mat = archivo.Configs[elNombre].GetBoolean("Mat",true);
            canal.Filtrable = archivo.Configs[elNombre].GetBoolean("Filtrable",false);
            canal.Interno = archivo.Configs[elNombre].GetBoolean("Interno", false);
            canal.matkey = archivo.Configs[elNombre].GetString("MatKey");
            canal.NoOcultar = archivo.Configs[elNombre].GetBoolean("No Ocultar",true);
            return canal;
        }
        #endregion
        #region Ventana
        /// <summary>
        /// Returns a saved window rectangle by section name; Top becomes the point's Y and Left its
        /// X, the reverse of the mapping in the writer below.
        /// </summary>
        public static Rectangle Ventana(string nombre)
        {
            Point pos = new Point();
            Size tam = new Size();
            if (!archivo.Configs.Contains(archivo.Configs[nombre]))
            {
                archivo.AddConfig(nombre);
                // These seeds equal the read fallbacks below, so a new window gets a 300 by 300
                // rectangle at the origin.
                archivo.Configs[nombre].Set("Width", 300);
                archivo.Configs[nombre].Set("Height", 300);
                archivo.Configs[nombre].Set("Top", 0);
                archivo.Configs[nombre].Set("Left", 0);
            }
            // The fallbacks repeat the seed numbers, so a section holding only some keys still
            // loads. For example, a section with Width 640 and no Height gives a 640 by 300
            // rectangle.
            tam.Width = archivo.Configs[nombre].GetInt("Width", 300);
            tam.Height = archivo.Configs[nombre].GetInt("Height", 300);
            pos.Y = archivo.Configs[nombre].GetInt("Top", 0);
            pos.X = archivo.Configs[nombre].GetInt("Left", 0);
            return new Rectangle(pos, tam);
        }

        /// <summary>
        /// Stores a window's bounds under its name. The section is added without the usual Contains
        /// guard, any exception from that add is discarded, and the finally block then writes the
        /// four values to whatever section is found under that name.
        /// </summary>
        public static void Ventana(string nombre, Rectangle datos)
        {
            try
            {
                archivo.AddConfig(nombre);
            }
            catch (Exception) { }
            finally
            {
                // Top and Left are the rectangle's Y and X, so a rectangle saved here and read
                // back through Ventana(nombre) keeps its position and size.
                archivo.Configs[nombre].Set("Width", datos.Width);
                archivo.Configs[nombre].Set("Height", datos.Height);
                archivo.Configs[nombre].Set("Top", datos.Top);
                archivo.Configs[nombre].Set("Left", datos.Left);
            }
        }
        #endregion
        #region Ver Referencias
        /// <summary>
        /// The distance, DMV, DVT and DVP toggles share one pattern in Constantes. The getter
        /// creates the section if needed but never writes its key, so it returns true until the
        /// matching setter stores a value; a fresh file gains the key only after a set and a Save.
        /// </summary>
        public static bool VerDistancia()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDistancia", true);
        }
        public static void VerDistancia(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDistancia", valor);
        }
        
        /// <summary>
        /// Same pattern as VerDistancia, using the TickDMV key and a fallback of true.
        /// </summary>
        public static bool VerDMV()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDMV", true);
        }
        public static void VerDMV(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDMV", valor);
        }
        
        /// <summary>
        /// Same pattern as VerDistancia, using the TickDVT key and a fallback of true.
        /// </summary>
        public static bool VerDVT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDVT", true);
        }
        public static void VerDVT(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDVT", valor);
        }
        
        /// <summary>
        /// Same pattern as VerDistancia, using the TickDVP key and a fallback of true.
        /// </summary>
        public static bool VerDVP()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDVP", true);
        }
        public static void VerDVP(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDVP", valor);
        }
        
        /// <summary>
        /// Unlike the other toggles, this reads Referencias with no fallback and treats any
        /// exception as a missing value. For example, on a fresh file the Constantes lookup finds
        /// nothing and the read throws; the catch adds the section, writes true and returns true
        /// from a second read.
        /// </summary>
        public static bool VerReferencias()
        {
            try
            {
                return archivo.Configs["Constantes"].GetBoolean("Referencias");
            }
            catch (Exception)
            {
                if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                    archivo.AddConfig("Constantes");
                // Unlike the fallbacks of the other toggles, this default is actually stored, so
                // it becomes part of the next Save.
                archivo.Configs["Constantes"].Set("Referencias", true);
                return archivo.Configs["Constantes"].GetBoolean("Referencias");
            }
        }
        /// <summary>
        /// Stores the caller's value under Referencias, which is the key the reader above expects;
        /// Constantes is created first when it is absent.
        /// </summary>
        public static void VerReferencias(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
                archivo.Configs["Constantes"].Set("Referencias", false);
            }
            archivo.Configs["Constantes"].Set("Referencias", valor);
        }
        #endregion
        #region Ver Todos
        /// <summary>
        /// Stores the caller's value as VerTodos in Constantes, creating the section first when it
        /// is absent.
        /// </summary>
        public static void VerTodos(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
                archivo.Configs["Constantes"].Set("VerTodos", false);
            }
            archivo.Configs["Constantes"].Set("VerTodos", valor);
        }
        #endregion
        #region Ver Graficados
        /// <summary>
        /// Follows the toggle pattern with the TickGraficados key: it returns true until a value is
        /// set, and the getter never writes the key.
        /// </summary>
        public static bool VerGraficados()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickGraficados", true);
        }
        public static void VerGraficados(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickGraficados", valor);
        }
        #endregion
        #region Color Canal
        /// <summary>
        /// The reader and writer of TickColorCanal have different names, ColorCanal and
        /// VerColorCanal, but share the same key; the reader returns true until a value is stored.
        /// </summary>
        public static bool ColorCanal()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickColorCanal", true);
        }
        public static void VerColorCanal(bool valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
                archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickColorCanal", valor);
        }
        #endregion
        #region Friccion
        /// <summary>
        /// Writes the three friction-plot settings, creating the section if needed; tipo and
        /// puntotamano are read back as integers and vercursor as a boolean, so the values written
        /// must parse that way.
        /// </summary>
        public static void FriccionSet(FriccionSettings datos)
        {
            if (!archivo.Configs.Contains(archivo.Configs["FriccionSettings"]))
            {
                archivo.AddConfig("FriccionSettings");
            }
            archivo.Configs["FriccionSettings"].Set("tipo", datos.tipo);
            archivo.Configs["FriccionSettings"].Set("puntotamano", datos.puntotamano);
            archivo.Configs["FriccionSettings"].Set("vercursor", datos.vercursor);
        }

        /// <summary>
        /// On first use the section is seeded from a default FriccionSettings through the writer,
        /// so the three reads below find their keys; none of these reads has a fallback.
        /// </summary>
        public static FriccionSettings FriccionSet()
        {
            if (!archivo.Configs.Contains(archivo.Configs["FriccionSettings"]))
            {
                archivo.AddConfig("FriccionSettings");
                FriccionSet(new FriccionSettings());
            }
            FriccionSettings ss = new FriccionSettings();
            ss.tipo = archivo.Configs["FriccionSettings"].GetInt("tipo");
            ss.puntotamano = archivo.Configs["FriccionSettings"].GetInt("puntotamano");
            ss.vercursor = archivo.Configs["FriccionSettings"].GetBoolean("vercursor");
            return ss;
        }
        #endregion Friccion
        #region Configurar Modo Grafico
        /// <summary>
        /// Each plotting constant keeps one integer in Constantes, with a fallback that is returned
        /// until a setter stores a value. The fallbacks are 50 for BarraGLon, both Frenado deltas,
        /// both GLAT deltas, BarraRadi and scopeDOHeight; 100 for BarraAncho, scopeUPHeight and
        /// scopeMIHeight; 90 for vlogica; and 15 for vlogicarango. Getters never write their
        /// fallback.
        /// </summary>
        public static int BarraGLon()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("BarraGLon", 50);
        }
        public static void BarraGLon(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("BarraGLon", valor);
        }

        /// <summary>
        /// Frenado and GLAT each have a min and a max key with the same fallback of 50. Nothing
        /// here checks that the min stays at or below the max, so callers that rely on that order
        /// must enforce it themselves.
        /// </summary>
        public static int DeltaMaxFrenado()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("DeltaMaxFrenado", 50);
        }
        public static void DeltaMaxFrenado(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("DeltaMaxFrenado", valor);
        }
        public static int DeltaMaxGLAT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("DeltaMaxGLAT", 50);
        }
        public static void DeltaMaxGLAT(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("DeltaMaxGLAT", valor);
        }
        public static int DeltaMinFrenado()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("DeltaMinFrenado", 50);
        }
        public static void DeltaMinFrenado(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("DeltaMinFrenado", valor);
        }
        public static int DeltaMinGLAT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("DeltaMinGLAT", 50);
        }
        public static void DeltaMinGLAT(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("DeltaMinGLAT", valor);
        }
        public static int BarraRadi()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("BarraRadi", 50);
        }
        public static void BarraRadi(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("BarraRadi", valor);
        }
        public static int BarraAncho()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("BarraAncho", 100);
        }
        public static void BarraAncho(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("BarraAncho", valor);
        }

        /// <summary>
        /// The scope heights are stored as plain integers with no range check, so zero or negative
        /// values set here reach the caller unchanged.
        /// </summary>
        public static int scopeUPHeight()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("scopeUPHeight", 100);
        }
        public static void scopeUPHeight(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("scopeUPHeight", valor);
        }

        public static int scopeMIHeight()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("scopeMIHeight", 100);
        }
        public static void scopeMIHeight(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("scopeMIHeight", valor);
        }

        public static int scopeDOHeight()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("scopeDOHeight", 50);
        }
        public static void scopeDOHeight(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("scopeDOHeight", valor);
        }

        /// <summary>
        /// vlogica and vlogicarango are independent keys; the getter for one does not consult the
        /// other, and neither value is bounded here.
        /// </summary>
        public static int vlogica()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("vlogica", 90);
        }
        public static void vlogica(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("vlogica", valor);
        }

        public static int vlogicarango()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("vlogicarango", 15);
        }
        public static void vlogicarango(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("vlogicarango", valor);
        }
        #endregion
        #region Mostrar Alias
        /// <summary>
        /// MostrarAlias and CargarParProxima read false, and UltimoPar reads an empty string, until
        /// their setters store a value in Constantes.
        /// </summary>
        public static bool MostrarAlias()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetBoolean("MostrarAlias", false);
        }
        public static void MostrarAlias(Boolean valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("MostrarAlias", valor);
        }

        public static bool CargarParProxima()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetBoolean("CargarParProxima", false);
        }
        public static void CargarParProxima(Boolean valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("CargarParProxima", valor);
        }

        /// <summary>
        /// An empty result means nothing has been stored yet, so callers must treat "" as meaning
        /// no previous entry.
        /// </summary>
        public static string UltimoPar()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("UltimoPar", "");
        }
        public static void UltimoPar(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("UltimoPar", valor);
        }
        #endregion

        #region Canales Matematicos
        /// <summary>
        /// Saves a math channel in a section named by datos.Nombre, which is the same namespace as
        /// the CanalSettings sections, so a math channel and a plain channel with one name share a
        /// section. The values for Ecuacion, Descripcion, Acu and Der come from the lower-case
        /// fields.
        /// </summary>
        public static void CanalM(CanalMatematicoSettings datos)
        {
            if (!archivo.Configs.Contains(archivo.Configs[datos.Nombre]))
            {
                archivo.AddConfig(datos.Nombre);
            }
            archivo.Configs[datos.Nombre].Set("Nombre", datos.Nombre);
            archivo.Configs[datos.Nombre].Set("Ecuacion", datos.ecuacion);
            archivo.Configs[datos.Nombre].Set("Descripcion", datos.descripcion);
            archivo.Configs[datos.Nombre].Set("Acu", datos.acu);
            archivo.Configs[datos.Nombre].Set("Der", datos.der);
        }

        /// <summary>
        /// Loads a math channel, seeding a missing section with a CanalMatematicoSettings built
        /// from the name. The returned object is built with elNombre, but its Nombre is then
        /// replaced by the stored Nombre key. Acu and Der fall back to false, while Ecuacion and
        /// Descripcion have no fallback.
        /// </summary>
        public static CanalMatematicoSettings CanalM(String elNombre)
        {
            if (!archivo.Configs.Contains(archivo.Configs[elNombre]))
            {
                archivo.AddConfig(elNombre);
                CanalM(new CanalMatematicoSettings(elNombre));
            }
            CanalMatematicoSettings canal = new CanalMatematicoSettings(elNombre);
            canal.ecuacion = archivo.Configs[elNombre].GetString("Ecuacion");
            canal.Nombre = archivo.Configs[elNombre].GetString("Nombre");
            canal.descripcion = archivo.Configs[elNombre].GetString("Descripcion");
            canal.acu = archivo.Configs[elNombre].GetBoolean("Acu", false);
            canal.der = archivo.Configs[elNombre].GetBoolean("Der", false);
            return canal;
        }

        #endregion
        /// <summary>
        /// The PATH_ keys (PAR, REP, MAT, PIL, ADQ and DAT) are stored as plain strings in
        /// Constantes. Each reader returns an empty string until its key is set, and nothing checks
        /// that a stored path exists.
        /// </summary>
        public static string PATH_PAR()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_PAR", "");
        }
        public static void PATH_PAR(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_PAR", valor);
        }

        public static string PATH_REP()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_REP", "");
        }
        public static void PATH_REP(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_REP", valor);
        }

        public static string PATH_MAT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_MAT", "");
        }
        public static void PATH_MAT(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_MAT", valor);
        }
        
        public static string PATH_PIL()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_PIL", "");
        }
        public static void PATH_PIL(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_PIL", valor);
        }

        public static string PATH_ADQ()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_ADQ", "");
        }
        public static void PATH_ADQ(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_ADQ", valor);
        }

        public static string PATH_DAT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("PATH_DAT", "");
        }
        public static void PATH_DAT(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("PATH_DAT", valor);
        }

        /// <summary>
        /// This key is separate from PATH_DAT, so the configured folder and the last-used entry
        /// change independently; setting one leaves the other as it was.
        /// </summary>
        public static string UltimoPATH_DAT()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("UltimoPATH_DAT", "");
        }
        public static void UltimoPATH_DAT(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("UltimoPATH_DAT", valor);
        }

        /// <summary>
        /// Returns an empty string until a file has been stored, so callers must check for ""
        /// before opening it.
        /// </summary>
        public static string UltimoArchivoADQ()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetString("UltimoArchivoADQ", "");
        }
        public static void UltimoArchivoADQ(String valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("UltimoArchivoADQ", valor);
        }

        /// <summary>
        /// Returns masa as an integer, 1000 until a value is stored; the setter does no range
        /// check, so zero or negative values are kept.
        /// </summary>
        public static int masa()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("masa", 1000);
        }
        public static void masa(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("masa", valor);
        }

        /// <summary>
        /// Both ver methods use the key version, not ver, so the entry in the file differs from the
        /// method names; the reader returns 1 until a value is stored.
        /// </summary>
        public static int ver()
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            return archivo.Configs["Constantes"].GetInt("version", 1);
        }
        public static void ver(Int32 valor)
        {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"]))
            {
                archivo.AddConfig("Constantes");
            }
            archivo.Configs["Constantes"].Set("version", valor);
        }
    }
}
