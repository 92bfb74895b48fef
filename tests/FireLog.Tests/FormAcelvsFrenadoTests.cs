using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FireLog.Tests
{
    public class FormAcelvsFrenadoTests
    {
        /// <summary>FormGraficoTests.Log() with glon going up and down (a different wave per log) and tiem of 100, 120 or 140 ms.</summary>
        static string Log(int i)
        {
            string[] lineas = FormGraficoTests.Log().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int k = 2; k < lineas.Length; k++)
            {
                string[] v = lineas[k].Trim().Split(',');
                v[4] = (100 + k % 3 * 20).ToString();
                v[8] = Math.Round(Math.Sin(k * 0.3 * (i + 1)), 1).ToString(CultureInfo.InvariantCulture);
                lineas[k] = string.Join(",", v);
            }
            return string.Join("\n", lineas) + "\n";
        }

        /// <summary>Percent of the table's time with glon above and below 0. Laps out of the credible time are named "(n)" as in Tiempos.</summary>
        static object[] Partes(string nombre, DataTable t)
        {
            IEnumerable<DataRow> filas = t.Rows.Cast<DataRow>();
            double total = filas.Sum(r => (double)r["tiem"]);
            return new object[] { nombre, Math.Round(filas.Where(r => (double)r["glon"] > 0).Sum(r => (double)r["tiem"]) * 100 / total, 6),
                Math.Round(filas.Where(r => (double)r["glon"] < 0).Sum(r => (double)r["tiem"]) * 100 / total, 6) };
        }

        static List<object[]> PorVuelta(Firefile ff)
        {
            return Enumerable.Range(1, ff.NV).Select(v => Partes(v.ToString(), ff.Datos.Tables[v + 1])).ToList();
        }

        static List<object[]> Filas(FormAcelvsFrenado reporte)
        {
            DataGridView tabla = (DataGridView)reporte.Controls.Find("dGVAcelvsFrenado", true)[0];
            return tabla.Rows.Cast<DataGridViewRow>().Select(r => new object[] { r.Cells["Vuelta"].Value.ToString().Trim('(', ')'),
                Math.Round((double)r.Cells["Acelerando %"].Value, 6), Math.Round((double)r.Cells["Frenando %"].Value, 6) }).ToList();
        }

        [Fact]
        public void MuestraLasVueltasDelLogElegido()
        {
            PrincipalTests p = new PrincipalTests();
            Principal principal = p.principal = PrincipalTests.Abrir(2, (Func<int, string>)Log);
            List<Firefile> logs = Entorno.Campo<List<Firefile>>(principal, "listaFirefile");
            FormAcelvsFrenado reporte = Entorno.Campo<FormAcelvsFrenado>(principal, "ControlAcelvsFrenado");
            Assert.Equal(2, logs[0].NV);
            Assert.Equal(PorVuelta(logs[0]), Filas(reporte));

            ((ListBox)Entorno.Campo<ControlArchivos>(principal, "CA").Controls.Find("lbArchivos", true)[0]).SelectedIndex = 1;
            Assert.Equal(PorVuelta(logs[1]), Filas(reporte));
            Assert.NotEqual(PorVuelta(logs[0]), PorVuelta(logs[1]));
            principal.Close();
        }

        [Fact]
        public void UnLogDeFrenadoEsUnaSolaFilaConTodoElLog()
        {
            Entorno.Preparar();
            string ruta = Path.Combine(Entorno.NuevaCarpeta(), "f.hlg");
            File.WriteAllText(ruta, Log(0));
            Firefile ff = new Firefile(ruta, "f.hlg");
            CalculosFirefile cc = new CalculosFirefile();
            cc.CrearEstructuraDatos("f.hlg", ref ff);
            Assert.True(cc.LeeryCargarDatos(ref ff));
            List<Firefile> logs = new List<Firefile> { ff };
            cc.CalcularFrenado(ref logs, 0);

            Form f = new Form();
            FormAcelvsFrenado reporte = new FormAcelvsFrenado(ref logs);
            f.Controls.Add(reporte);
            f.Show();
            Assert.Equal(new List<object[]> { Partes("TODO", ff.Datos.Tables[0]) }, Filas(reporte));
            f.Close();
        }
    }
}
