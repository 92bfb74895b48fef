using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FireLog.Tests
{
    /// <summary>
    /// ClaseINI keeps its file in the user's Personal folder, which test.runsettings points at a
    /// folder of the tests' own; it starts empty on every run. The default INI is copied from
    /// beside the running executable, which under `dotnet test` is the test host.
    /// </summary>
    public static class Entorno
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        static Entorno()
        {
            if (!Home.StartsWith("/tmp/firelog-tests-home"))
                throw new InvalidOperationException("Run the tests through dotnet test (test.runsettings sets HOME).");
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
            string defecto = Path.Combine(Application.StartupPath, "firelog_config.ini");
            if (!File.Exists(defecto))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "firelog_config.ini"), defecto);
        }

        public static void Preparar()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public static string NuevaCarpeta()
        {
            string dir = Path.Combine(Home, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [ThreadStatic]
        static List<string> mensajes;

        /// <summary>
        /// From now on, on this thread, every message box the program shows is clicked away as a
        /// user would; their texts are kept in the list returned (one list a thread, emptied here).
        /// </summary>
        public static List<string> CerrarMensajes()
        {
            if (mensajes == null)
            {
                List<string> textos = mensajes = new List<string>();
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 50;
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            textos.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                            f.Close();
                            return;
                        }
                };
                t.Start();
            }
            mensajes.Clear();
            return mensajes;
        }

        /// <summary>
        /// The next file dialog shown on this thread is answered with the path, typed in its name
        /// box and accepted, as a user would; with null it is cancelled.
        /// </summary>
        public static void ResponderArchivo(string ruta)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "DialogForm")
                    {
                        t.Dispose();
                        object dialogo = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        if (ruta == null)
                        {
                            ((Button)typeof(FileDialog).GetField("cancelButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).PerformClick();
                            return;
                        }
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).Text = ruta;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo)).PerformClick();
                        return;
                    }
            };
            t.Start();
        }

        /// <summary>Calls a private member, as the control it belongs to would.</summary>
        public static object Llamar(object objeto, string metodo, params object[] args)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, args);
        }

        public static T Campo<T>(object objeto, string campo)
        {
            return (T)objeto.GetType().GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>Runs the action in a new AppDomain: ClaseINI starts again there, as in a new run of the program.</summary>
        public static AppDomain NuevoInicio(CrossAppDomainDelegate accion)
        {
            AppDomain dominio = AppDomain.CreateDomain("inicio-" + Guid.NewGuid().ToString("N"), null, AppDomain.CurrentDomain.SetupInformation);
            dominio.DoCallBack(accion);
            return dominio;
        }
    }
}
