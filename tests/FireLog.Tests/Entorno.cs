using System;
using System.Globalization;
using System.IO;
using System.Threading;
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
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public static string NuevaCarpeta()
        {
            string dir = Path.Combine(Path.GetTempPath(), "firelog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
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
