/*
 * Builds synthetic .hlg logs of a car circling a fixed centre and .par files of radial gates on
 * that same circle, loads them through CalculosFirefile and checks the lap, sector and time tables
 * it fills into a Firefile. Log and Par share Lat, Lon and R, so gate j+1 sits at (j+1)·120° on
 * the circle the car drives. Calcular repeats the load, laps, sectors and times chain, stopping at
 * the first step that returns anything but " ", and each test asserts on the Firefile it hands
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace FireLog.Tests
{
    public class CalculosFirefileTests
    {
        /// <summary>
        /// Lat and Lon are the circle's centre and R its radius, all in degrees; RMetros is used
        /// only for the speed and distance columns, so those do not come from the coordinates.
        /// </summary>
        const double Lat = -34.69, Lon = -58.46, R = 0.0018, RMetros = 200;

        /// <summary>
        /// A .hlg of a car going round a circle, one sample every 100 ms (at 50, 150, … ms): 60° in 20 s,
        /// then each sector (a third of the lap) in the seconds given, then 60° in 20 s.
        /// </summary>
        internal static string Log(params double[] sectores)
        {
            StringBuilder sb = new StringBuilder(CalculosFirefile.VERSIONHLG + "\nlati,long,velo,dist,tiem,marc,video\n");
            // Each tramo is {duration in ms, degrees turned}: the 20 s lead-in and lead-out turn
            // 60°, every given sector 120°. For example, Log(10, 10) gives {20000,60},
            // {10000,120}, {10000,120}, {20000,60}.
            List<double[]> tramos = new[] { 20.0 }.Concat(sectores).Concat(new[] { 20.0 })
                .Select((s, i) => new[] { s * 1000, i == 0 || i == sectores.Length + 1 ? 60 : 120 }).ToList();
            // The car starts at -60°, so the lead-in ends at 0°, where Par puts its last gate
            // (360°); t is not reset per tramo, so samples stay 100 ms apart across tramo
            // boundaries.
            double angulo = -60;
            int t = 50, fin = 0;
            foreach (double[] tr in tramos)
            {
                int ini = fin;
                fin += (int)tr[0];
                // Metres per ms along this tramo's arc: for a 10 s sector, 120·π/180·200/10000 ≈
                // 0.0419, written as velo ≈ 150.8 km/h and dist ≈ 4.19 m per 100 ms sample.
                double mPorMs = tr[1] * Math.PI / 180 * RMetros / tr[0];
                for (; t < fin; t += 100)
                {
                    // The sample's angle grows linearly from the tramo's start angle with the time
                    // elapsed since ini; lat takes its sine and lon its cosine.
                    double a = (angulo + tr[1] * (t - ini) / tr[0]) * Math.PI / 180;
                    sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},100,0,0",
                        Lat + R * Math.Sin(a), Lon + R * Math.Cos(a), mPorMs * 3600, mPorMs * 100));
                }
                angulo += tr[1];
            }
            return sb.ToString();
        }

        /// <summary>A .par with one radial gate per name, at 120°, 240°, 360° (+ giro); the last is the finish.</summary>
        internal static string Par(double giro, params string[] nombres)
        {
            return string.Join("\n", nombres.Select((n, j) =>
            {
                // Gate j sits at (j+1)·120° plus giro and runs radially from R/2 to 1.5R from the
                // centre, so the path at radius R crosses it; with giro 0 the third gate lands on
                // 360°, where the lead-in ends.
                double a = ((j + 1) * 120 + giro) * Math.PI / 180;
                return string.Format(CultureInfo.InvariantCulture, "$GPPAR*{0}*{1}*{2}*{3}*{4}*{5}*P*{6}", j + 1,
                    Lon + R / 2 * Math.Cos(a), Lon + 1.5 * R * Math.Cos(a), Lat + R / 2 * Math.Sin(a), Lat + 1.5 * R * Math.Sin(a), n, (j + 1) * 400);
            }));
        }

        /// <summary>
        /// Writes the log into a fresh folder and runs the load sequence the calculations need:
        /// structure, then data (asserted to load), then lat/lon references.
        /// </summary>
        static Firefile Cargar(string log, CalculosFirefile cc)
        {
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "a.hlg");
            File.WriteAllText(ruta, log);
            Firefile ff = new Firefile(ruta, "a.hlg");
            cc.CrearEstructuraDatos("a.hlg", ref ff);
            Assert.True(cc.LeeryCargarDatos(ref ff));
            cc.SetRefsLatLon(ref ff);
            return ff;
        }

        /// <summary>The chain of OpenProject.CargaArchivos: laps, sectors, times, each only after " ".</summary>
        static string Calcular(string log, string par, double creible, double masmenos, out Firefile ff)
        {
            Entorno.Preparar();
            CalculosFirefile cc = new CalculosFirefile();
            ff = Cargar(log, cc);
            List<Firefile> lista = new List<Firefile> { ff };
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "a.par");
            File.WriteAllText(ruta, par);
            Parfile p = new Parfile();
            p.ParfileLoad(new StreamReader(ruta));
            // tipo_rally on the loaded Parfile picks the rally variant of each of the three steps.
            string error = p.tipo_rally ? cc.CalcularVueltasRally(ref p, ref lista, 0) : cc.CalcularVueltas(ref p, ref lista, 0);
            if (error == " ") error = p.tipo_rally ? cc.CalcularParcialesRally(ref lista, 0) : cc.CalcularParciales(ref lista, 0);
            if (error == " ") error = p.tipo_rally ? cc.CalcularTiemposRally(ref lista, 0, creible, masmenos) : cc.CalcularTiempos(ref lista, 0, creible, masmenos);
            return error;
        }

        /// <summary>
        /// Three laps: 10+10+10 = 30000 ms, 9.5+10.5+9 = 29000 ms and 10+9+10.5 = 29500 ms, with
        /// 60° of driving before the first finish crossing and after the last.
        /// </summary>
        static readonly string TresVueltas = Log(10, 10, 10, 9.5, 10.5, 9, 10, 9, 10.5);

        /// <summary>
        /// Values of the named columns in one row, in the order given, so one Assert.Equal can
        /// check several cells.
        /// </summary>
        static object[] Fila(DataTable t, int fila, params string[] columnas)
        {
            return columnas.Select(c => t.Rows[fila][c]).ToArray();
        }

        [Fact]
        public void TresVueltasDanSusTablasTiemposYMejor()
        {
            Assert.Equal(" ", Calcular(TresVueltas, Par(0, "P1", "P2", "META"), 30000, 5000, out Firefile ff));
            Assert.Equal(new[] { 3, 3, 7 }, new[] { ff.NV, ff.CPar, ff.Datos.Tables.Count });
            string[] columnas = ff.Datos.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            Assert.Equal("lati,long,velo,dist,tiem,marc,adist,atiem,video", string.Join(",", columnas));
            for (int k = 1; k <= 5; k++)
                Assert.Equal(columnas, ff.Datos.Tables[k].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Table 3's last atiem is the second lap's 29000 ms (9.5+10.5+9 s).
            DataTable v2 = ff.Datos.Tables[3];
            Assert.Equal(29000.0, v2.Rows[v2.Rows.Count - 1]["atiem"]);

            DataTable t = ff.Datos.Tables["Tiempos"];
            Assert.Equal(17, t.Rows.Count);
            Assert.Equal(new object[] { "2", 29000, 9500, 10500, 9000, "00:29.000", "VERDE" },
                Fila(t, 5, "mnV", "mV", "mParcial 1", "mParcial 2", "mParcial 3", "V", "cV"));
            Assert.Equal(new object[] { "DMV", "DVT", "DVP", "ENTRADA" }, new[] { 6, 7, 8, 13 }.Select(f => t.Rows[f]["mnV"]));
            // Rows 14 to 16 hold 29000, 27500 and 28250; 27500 matches the best sector of each
            // column summed, 9500+9000+9000.
            Assert.Equal(new object[] { "2", 29000, 27500, 28250 },
                new[] { t.Rows[14]["mnV"], t.Rows[14]["mV"], t.Rows[15]["mV"], t.Rows[16]["mV"] });
            Assert.Equal(29000, ff.TtiempoVueltaRapida);
        }

        [Fact]
        public void VueltaFueraDeLaVentanaCreibleQuedaEntreParentesis()
        {
            // masmenos drops from 5000 to 700: lap 2's 29000 is 1000 under creible 30000, while
            // laps 1 and 3 are within 700, so lap 2 is bracketed in AMARILLO and the row that held
            // lap 2 before now holds lap 3.
            Assert.Equal(" ", Calcular(TresVueltas, Par(0, "P1", "P2", "META"), 30000, 700, out Firefile ff));
            DataTable t = ff.Datos.Tables["Tiempos"];
            Assert.Equal(new object[] { "(2)", "AMARILLO" }, Fila(t, 5, "mnV", "cV"));
            Assert.Equal(new object[] { "3", 29500 }, Fila(t, t.Rows.Count - 3, "mnV", "mV"));
            Assert.Equal(0, ff.GettiempoVueltaInt(2));
        }

        [Fact]
        public void ParDeRallyDaUnTramo()
        {
            // Only the gate names differ from the first test, and the result is one tramo: INICIO
            // at 120° is first crossed 30 s into the log and FIN at 360° 50 s in, 20000 ms apart,
            // split 10000/10000 at P2.
            Assert.Equal(" ", Calcular(TresVueltas, Par(0, "INICIO", "P2", "FIN"), 20000, 5000, out Firefile ff));
            Assert.Equal(new[] { 1, 2, 5 }, new[] { ff.NV, ff.CPar, ff.Datos.Tables.Count });
            Assert.Equal(new object[] { "1", 20000, 10000, 10000 }, Fila(ff.Datos.Tables["Tiempos"], 1, "mnV", "mV", "mParcial 1", "mParcial 2"));
        }

        [Fact]
        public void OtraVersionDeArchivoSeRechaza()
        {
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "b.hlg");
            // Swapping the version header for another string is enough for LeeryCargarDatos to
            // refuse the file.
            File.WriteAllText(ruta, Log().Replace(CalculosFirefile.VERSIONHLG, "HLG,2"));
            Firefile ff = new Firefile(ruta, "b.hlg");
            CalculosFirefile cc = new CalculosFirefile();
            cc.CrearEstructuraDatos("b.hlg", ref ff);
            Assert.False(cc.LeeryCargarDatos(ref ff));
        }

        [Fact]
        public void SinCruzarLaLlegadaDaUnError()
        {
            // Turned by 180°, the gates sit at 300°, 60° and 180°; Log() covers only -60° to 60°,
            // so META at 180° is never crossed.
            Assert.NotEqual(" ", Calcular(Log(), Par(180, "P1", "P2", "META"), 30000, 5000, out Firefile ff));
        }

        [Fact]
        public void AceleracionConUnPresetDaSusTests()
        {
            Entorno.Preparar();
            CalculosFirefile cc = new CalculosFirefile();
            List<Firefile> lista = new List<Firefile> { Cargar(Log(10, 10, 10, 30, 10, 10, 10), cc) };
            Assert.Equal(" ", cc.CalcularAceleracion(ref lista, 0, new SeteoTest()));
            Firefile ff = lista[0];
            Assert.Equal(new object[] { "ACE", 2, 10, true }, new object[] { ff.tipoarchivo, ff.NV, ff.CPar, ff.Calculado });
            DataTable test = ff.Datos.Tables[2];
            // The acceleration table ends on the first sample whose accumulated distance reaches
            // 1000; with 100 ms samples, mV is its row count times 100, and the ten partials add
            // up to mV.
            Assert.True((double)test.Rows[test.Rows.Count - 1]["adist"] >= 1000 && (double)test.Rows[test.Rows.Count - 2]["adist"] < 1000);
            DataRow fila = ff.Datos.Tables["Tiempos"].Rows[1];
            Assert.Equal(test.Rows.Count * 100, fila["mV"]);
            Assert.Equal(fila["mV"], Enumerable.Range(1, 10).Sum(s => (int)fila["mParcial " + s]));
        }
    }
}
