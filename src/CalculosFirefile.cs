using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FireLog
{
    /// <summary>
    /// Reads a .hlg log into a Firefile and splits it: Tables[0] the whole log, Tables[1] "V: SALIDA",
    /// Tables[2..NV+1] the laps (or tests), Tables[NV+2] "V: ENTRADA", all with Tables[0]'s columns,
    /// adist/atiem summed again from 0 in each; then "Tiempos". Each Calcular… returns " " or the
    /// error text shown to the user. The Parfile given to CalcularVueltas is kept for CalcularParciales.
    /// </summary>
    public class CalculosFirefile
    {
        /// <summary>First line of every .hlg file this version reads.</summary>
        public const string VERSIONHLG = "HLG,1";
        private Parfile par;

        public void CrearEstructuraDatos(string name, ref Firefile ff)
        {
            ff.Datos = new DataSet();
            ff.Datos.Tables.Add(name);
        }

        /// <summary>
        /// Line 1 the version, line 2 the channel names, then one line per sample, ',' separated with
        /// '.' decimals. marc and video are added (0) when absent, adist and atiem are computed and put
        /// before video. False for another version or a file it can't read.
        /// </summary>
        public bool LeeryCargarDatos(ref Firefile ff)
        {
            try
            {
                using (StreamReader sr = new StreamReader(ff.MPath))
                {
                    ff.versionarchivo = sr.ReadLine();
                    if (ff.versionarchivo != VERSIONHLG) return false;
                    string[] leidos = sr.ReadLine().Split(',').Select(c => c.Trim()).ToArray();
                    List<string> canales = leidos.Union(new[] { "marc", "video" }).ToList();
                    canales.InsertRange(canales.IndexOf("video"), new[] { "adist", "atiem" });
                    DataTable d = ff.Datos.Tables[0];
                    foreach (string c in canales) d.Columns.Add(c, typeof(double)).DefaultValue = 0.0;
                    double adist = 0, atiem = 0;
                    string linea;
                    while ((linea = sr.ReadLine()) != null)
                    {
                        if (linea.Trim() == "") continue;
                        string[] v = linea.Split(',');
                        DataRow r = d.NewRow();
                        for (int k = 0; k < v.Length; k++) r[leidos[k]] = double.Parse(v[k], CultureInfo.InvariantCulture);
                        r["adist"] = adist += (double)r["dist"];
                        r["atiem"] = atiem += (double)r["tiem"];
                        ff.Velomax = Math.Max(ff.Velomax, (double)r["velo"]);
                        d.Rows.Add(r);
                    }
                    ff.TtiempoTotal = (int)atiem;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SetRefsLatLon(ref Firefile ff)
        {
            foreach (DataRow r in ff.Datos.Tables[0].Rows)
            {
                double la = Convert.ToDouble(r["lati"]), lo = Convert.ToDouble(r["long"]);
                ff.maxlati = Math.Max(ff.maxlati, la);
                ff.minlati = Math.Min(ff.minlati, la);
                ff.maxlong = Math.Max(ff.maxlong, lo);
                ff.minlong = Math.Min(ff.minlong, lo);
            }
            ff.reflati = (ff.maxlati + ff.minlati) / 2;
            ff.reflong = (ff.maxlong + ff.minlong) / 2;
        }

        /// <summary>A lap runs from the sample after one crossing of the finish gate to the sample before the next.</summary>
        public string CalcularVueltas(ref Parfile ArchivoPar, ref List<Firefile> listaFF, int i)
        {
            par = ArchivoPar;
            List<int> c = Cruces(listaFF[i].Datos.Tables[0], par.rowvuelta, 1);
            if (c.Count < 2) return "No se encontró ninguna vuelta completa: el archivo no cruza dos veces la línea de llegada.";
            List<int[]> tramos = new List<int[]>();
            for (int j = 0; j + 1 < c.Count; j++) tramos.Add(new[] { c[j], c[j + 1] - 1 });
            Cortar(listaFF[i], tramos);
            return " ";
        }

        /// <summary>One stage, from the first crossing of INICIO to the next crossing of FIN.</summary>
        public string CalcularVueltasRally(ref Parfile ArchivoPar, ref List<Firefile> listaFF, int i)
        {
            par = ArchivoPar;
            DataTable d = listaFF[i].Datos.Tables[0];
            List<int> a = Cruces(d, par.rowinicio, 1);
            List<int> b = a.Count == 0 ? a : Cruces(d, par.rowfin, a[0] + 1);
            if (b.Count == 0) return "No se encontró el tramo: el archivo no cruza el INICIO y luego el FIN.";
            Cortar(listaFF[i], new List<int[]> { new[] { a[0], b[0] - 1 } });
            return " ";
        }

        public string CalcularParciales(ref List<Firefile> listaFF, int i)
        {
            return Parciales(listaFF[i], 1);
        }

        /// <summary>INICIO is gate 1 and opens the stage, so the sectors end at gates 2..n.</summary>
        public string CalcularParcialesRally(ref List<Firefile> listaFF, int i)
        {
            return Parciales(listaFF[i], 2);
        }

        /// <summary>Laps whose time is not within vCreible ± masmenos (ms) are shown as "(n)" and left out of MEJOR, TEORICA and PROBABLE.</summary>
        public string CalcularTiempos(ref List<Firefile> listaFF, int i, double vCreible, double masmenos)
        {
            CrearTiempos(listaFF[i], vCreible, masmenos);
            return " ";
        }

        public string CalcularTiemposRally(ref List<Firefile> listaFF, int i, double vCreible, double masmenos)
        {
            return CalcularTiempos(ref listaFF, i, vCreible, masmenos);
        }

        /// <summary>
        /// Acceleration tests: one starts where canalInicio rises past valorInicio and ends at the first
        /// sample where canalFin has grown by valorFin since the start; split s ends where the test has
        /// covered s·parciales metres (the last one at the end of the test).
        /// </summary>
        public string CalcularAceleracion(ref List<Firefile> listaFF, int i, SeteoTest test)
        {
            Firefile ff = listaFF[i];
            DataTable d = ff.Datos.Tables[0];
            ff.tipoarchivo = "ACE";
            ff.Calculado = false;
            ff.seteos = "Inicio: " + test.canalInicio + " " + test.valorInicio + "  Fin: " + test.canalFin + " " + test.valorFin
                + "  Parciales: " + test.cantidadparciales + " x " + test.parciales + " m";
            List<int[]> tramos = new List<int[]>();
            for (int k = 1; k < d.Rows.Count; k++)
            {
                if (Valor(d, k - 1, test.canalInicio) > test.valorInicio || Valor(d, k, test.canalInicio) <= test.valorInicio) continue;
                int e = k;
                while (e < d.Rows.Count && Valor(d, e, test.canalFin) - Valor(d, k - 1, test.canalFin) < test.valorFin) e++;
                if (e == d.Rows.Count) break;
                tramos.Add(new[] { k, e });
                k = e;
            }
            if (tramos.Count == 0) return "No se encontró ningún test completo.";
            Cortar(ff, tramos);
            for (int v = 2; v <= ff.NV + 1; v++)
            {
                double antes = 0;
                foreach (DataRow r in ff.Datos.Tables[v].Rows)
                {
                    r["marc"] = Math.Min(test.cantidadparciales, (int)(antes / test.parciales) + 1);
                    antes = (double)r["adist"];
                }
            }
            ff.CPar = test.cantidadparciales;
            CrearTiempos(ff, 0, double.MaxValue);
            ff.Calculado = true;
            return " ";
        }

        /// <summary>Braking logs are viewed whole (Tables[0]): no laps and no "Tiempos".</summary>
        public void CalcularFrenado(ref List<Firefile> listaFF, int i)
        {
            while (listaFF[i].Datos.Tables.Count > 1) listaFF[i].Datos.Tables.RemoveAt(1);
            listaFF[i].tipoarchivo = "FRE";
            listaFF[i].NV = 0;
            listaFF[i].Calculado = true;
        }

        private static double Valor(DataTable d, int k, string canal)
        {
            return Convert.ToDouble(d.Rows[k][canal]);
        }

        /// <summary>True when the path from sample k-1 to sample k crosses the gate segment of the PAR row.</summary>
        private bool Cruza(DataTable d, int k, int rowpar)
        {
            DataRow g = par.parciales.Rows[rowpar];
            double x1 = Valor(d, k - 1, "long"), y1 = Valor(d, k - 1, "lati"), x2 = Valor(d, k, "long"), y2 = Valor(d, k, "lati");
            double gx1 = (double)g["lon1"], gy1 = (double)g["lat1"], gx2 = (double)g["lon2"], gy2 = (double)g["lat2"];
            return Lado(gx1, gy1, gx2, gy2, x1, y1) != Lado(gx1, gy1, gx2, gy2, x2, y2)
                && Lado(x1, y1, x2, y2, gx1, gy1) != Lado(x1, y1, x2, y2, gx2, gy2);
        }

        private static bool Lado(double ax, double ay, double bx, double by, double px, double py)
        {
            return (bx - ax) * (py - ay) - (by - ay) * (px - ax) > 0;
        }

        private List<int> Cruces(DataTable d, int rowpar, int desde)
        {
            List<int> c = new List<int>();
            for (int k = desde; k < d.Rows.Count; k++) if (Cruza(d, k, rowpar)) c.Add(k);
            return c;
        }

        /// <summary>Rebuilds Tables[1..]: the rows before the first range, one table per range, the rows after the last.</summary>
        private void Cortar(Firefile ff, List<int[]> tramos)
        {
            DataSet ds = ff.Datos;
            DataTable d = ds.Tables[0];
            while (ds.Tables.Count > 1) ds.Tables.RemoveAt(1);
            ff.NV = tramos.Count;
            tramos.Insert(0, new[] { 0, tramos[0][0] - 1 });
            tramos.Add(new[] { tramos[tramos.Count - 1][1] + 1, d.Rows.Count - 1 });
            for (int j = 0; j < tramos.Count; j++)
            {
                DataTable t = d.Clone();
                t.TableName = "V: " + (j == 0 ? "SALIDA" : j == tramos.Count - 1 ? "ENTRADA" : j.ToString());
                double adist = 0, atiem = 0;
                for (int k = tramos[j][0]; k <= tramos[j][1]; k++)
                {
                    DataRow r = t.Rows.Add(d.Rows[k].ItemArray);
                    r["adist"] = adist += (double)r["dist"];
                    r["atiem"] = atiem += (double)r["tiem"];
                }
                ds.Tables.Add(t);
            }
        }

        /// <summary>Writes the sector number into marc of each lap row: sector s ends at gate primera+s-1, the last at the finish.</summary>
        private string Parciales(Firefile ff, int primera)
        {
            int n = par.GetCantidadParciales();
            for (int v = 2; v <= ff.NV + 1; v++)
            {
                DataTable t = ff.Datos.Tables[v];
                int s = 1;
                for (int k = 0; k < t.Rows.Count; k++)
                {
                    int g = primera + s - 1;
                    if (k > 0 && g < n && Cruza(t, k, par.GetNumeroRowParcial(g))) s++;
                    t.Rows[k]["marc"] = s;
                }
            }
            ff.CPar = n - primera + 1;
            return " ";
        }

        /// <summary>
        /// "Tiempos": row 0 SALIDA, lap n at row 4n-3 followed by its DMV, DVT, DVP rows (lap minus
        /// MEJOR, TEORICA, PROBABLE), ENTRADA, then MEJOR, TEORICA (best sectors) and PROBABLE
        /// ((MEJOR+TEORICA)/2 per sector). Colours: VERDE best, ROJO slowest, AMARILLO not credible;
        /// in delta rows VERDE faster, ROJO slower.
        /// </summary>
        private void CrearTiempos(Firefile ff, double vCreible, double masmenos)
        {
            int np = ff.CPar, nv = ff.NV;
            int[][] t = new int[nv + 2][];
            for (int v = 0; v <= nv + 1; v++)
            {
                t[v] = new int[np + 1];
                foreach (DataRow r in ff.Datos.Tables[v + 1].Rows)
                {
                    int ms = Convert.ToInt32(r["tiem"]);
                    t[v][0] += ms;
                    if (v > 0 && v <= nv) t[v][Convert.ToInt32(r["marc"])] += ms;
                }
            }
            List<int> creibles = Enumerable.Range(1, nv).Where(v => Math.Abs(t[v][0] - vCreible) <= masmenos).ToList();
            List<int> cand = creibles.Count > 0 ? creibles : Enumerable.Range(1, nv).ToList();
            int mejor = cand.OrderBy(v => t[v][0]).First();
            int[] teo = new int[np + 1], prob = new int[np + 1], peor = new int[np + 1];
            for (int s = 0; s <= np; s++)
            {
                teo[s] = cand.Min(v => t[v][s]);
                peor[s] = cand.Max(v => t[v][s]);
                prob[s] = (t[mejor][s] + teo[s]) / 2;
            }
            teo[0] = teo.Skip(1).Sum();
            prob[0] = prob.Skip(1).Sum();

            DataTable tt = new DataTable("Tiempos");
            string[,] nombres = { { "mnV", "mV", "mParcial " }, { "nV", "V", "P:" }, { "cnV", "cV", "cParcial " } };
            for (int b = 0; b < 3; b++)
            {
                tt.Columns.Add(nombres[b, 0]);
                tt.Columns.Add(nombres[b, 1], b == 0 ? typeof(int) : typeof(string));
                for (int s = 1; s <= np; s++) tt.Columns.Add(nombres[b, 2] + s, b == 0 ? typeof(int) : typeof(string));
            }
            Fila(tt, ff, "SALIDA", t[0], null, false);
            for (int v = 1; v <= nv; v++)
            {
                bool ok = creibles.Contains(v);
                Fila(tt, ff, ok ? v.ToString() : "(" + v + ")", t[v], Enumerable.Range(0, np + 1).Select(s => !ok ? "AMARILLO"
                    : (s == 0 ? v == mejor : t[v][s] == teo[s]) ? "VERDE" : t[v][s] == peor[s] ? "ROJO" : "NADA").ToArray(), false);
                int[][] refs = { t[mejor], teo, prob };
                for (int j = 0; j < 3; j++)
                {
                    int[] dif = t[v].Select((x, s) => x - refs[j][s]).ToArray();
                    Fila(tt, ff, new[] { "DMV", "DVT", "DVP" }[j], dif, dif.Select(x => x < 0 ? "VERDE" : x > 0 ? "ROJO" : "NADA").ToArray(), true);
                }
            }
            Fila(tt, ff, "ENTRADA", t[nv + 1], null, false);
            Fila(tt, ff, mejor.ToString(), t[mejor], null, false);
            Fila(tt, ff, "TEORICA", teo, null, false);
            Fila(tt, ff, "PROBABLE", prob, null, false);
            ff.Datos.Tables.Add(tt);
            ff.TtiempoVueltaRapida = t[mejor][0];
        }

        /// <summary>One row: mnV, mV, mParcial i | nV, V, P:i (mm:ss.fff lap, ss.fff sector) | cnV, cV, cParcial i.</summary>
        private static void Fila(DataTable tt, Firefile ff, string nombre, int[] m, string[] colores, bool delta)
        {
            int np = m.Length - 1;
            object[] o = new object[3 * (np + 2)];
            o[0] = nombre;
            o[np + 2] = delta ? "" : nombre;
            o[2 * np + 4] = "NADA";
            for (int s = 0; s <= np; s++)
            {
                o[1 + s] = m[s];
                o[np + 3 + s] = ff.Tiempo_a_string(m[s], s == 0 || Math.Abs(m[s]) >= 60000);
                o[2 * np + 5 + s] = colores == null ? "NADA" : colores[s];
            }
            tt.Rows.Add(o);
        }
    }
}
