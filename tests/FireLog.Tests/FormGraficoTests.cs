using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Xunit;

namespace FireLog.Tests
{
    public class FormGraficoTests
    {
        const double R = 100;

        /// <summary>
        /// A .hlg of a car going round a circle of radius R, a sample every 100 ms: a quarter turn
        /// out at 2 m a sample, lap 1 at 2 m, lap 2 at 2.5 m, a quarter turn in; velo wobbles.
        /// </summary>
        internal static string Log()
        {
            StringBuilder sb = new StringBuilder(CalculosFirefile.VERSIONHLG + "\nlati,long,velo,dist,tiem,glat,rpm,radi,glon,gcom\n");
            double a = -Math.PI / 2, fin = a;
            int k = 0;
            foreach (double[] s in new[] { new[] { 2, Math.PI / 2 }, new[] { 2, 2 * Math.PI }, new[] { 2.5, 2 * Math.PI }, new[] { 2, Math.PI / 2 } })
                for (fin += s[1]; a < fin; a += s[0] / R, k++)
                    sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},100,0,{4},{5},0,0",
                        -34.69 + R * Math.Sin(a) * 1e-5, -58.46 + R * Math.Cos(a) * 1e-5, s[0] * 36 + k % 7, s[0], 1000 + k, R));
            return sb.ToString();
        }

        /// <summary>A .par whose finish gate crosses the circle at angle 0.</summary>
        internal static string Par()
        {
            return string.Format(CultureInfo.InvariantCulture, "$GPPAR*1*{0}*{1}*-34.69*-34.69*META*V*600", -58.46 + R * 5e-6, -58.46 + R * 1.5e-5);
        }

        List<Firefile> ListaFireFile = new List<Firefile>();
        List<Comps> ListaComps = new List<Comps>();
        DatosCanales Canales;
        DatosCursor Cursor;
        FormGrafico Grafico;

        /// <summary>
        /// The log and a .par with the finish gate at angle 0 go through CalculosFirefile as
        /// OpenProject computes them; the lists and the graph are built as Principal.CargarGraficos
        /// does, then lap 1 goes to PM as a pick in Tiempos does.
        /// </summary>
        public FormGraficoTests()
        {
            Entorno.Preparar();
            string dir = Entorno.NuevaCarpeta();
            File.WriteAllText(Path.Combine(dir, "a.hlg"), Log());
            File.WriteAllText(Path.Combine(dir, "a.par"), Par());
            Firefile ff = new Firefile(Path.Combine(dir, "a.hlg"), "a.hlg");
            CalculosFirefile cc = new CalculosFirefile();
            cc.CrearEstructuraDatos("a.hlg", ref ff);
            Assert.True(cc.LeeryCargarDatos(ref ff));
            cc.SetRefsLatLon(ref ff);
            ListaFireFile.Add(ff);
            Parfile par = new Parfile();
            par.ParfileLoad(new StreamReader(Path.Combine(dir, "a.par")));
            Assert.Equal(" ", cc.CalcularVueltas(ref par, ref ListaFireFile, 0));
            cc.CalcularParciales(ref ListaFireFile, 0);
            cc.CalcularTiempos(ref ListaFireFile, 0, 30000, 10000);

            string lista = "";
            foreach (DataColumn dc in ff.Datos.Tables[0].Columns) lista += dc.ColumnName + ",";
            lista += "ventaja,mat0,mat1,mat2,mat3,mat4,mat5,mat6,mat7,mat8,---,";
            Canales = new DatosCanales(ref lista);
            for (int i = 0; i < 4; i++) ListaComps.Add(new Comps(ref Canales));
            Cursor = new DatosCursor(ref Canales, ref ListaComps);
            ListaComps[0].NFF = 0;
            ListaComps[0].Load = true;
            Grafico = new FormGrafico(ref ListaFireFile, ref Cursor, ref ListaComps, ref Canales, ref par);
            Cargar(0, 1);
        }

        void Cargar(int comp, int vuelta)
        {
            ListaComps[comp].NV = vuelta;
            ListaComps[comp].NFF = 0;
            ListaComps[comp].NCC = comp;
            ListaComps[comp].Load = true;
            Grafico.CargarFireFiles(comp, true);
        }

        double Valor(string canal, int comp)
        {
            return Cursor.ListaDatos[Canales.GListaCanalesTotalSplit.IndexOf(canal) * 4 + comp];
        }

        double Fila(int tabla, int fila, string canal)
        {
            return (double)ListaFireFile[0].Datos.Tables[tabla].Rows[fila][canal];
        }

        [Fact]
        public void ElCursorEnUnaDistanciaDaLosValoresInterpolados()
        {
            double x = (Fila(2, 10, "adist") + Fila(2, 11, "adist")) / 2;
            Grafico.ActualizarDatosCursor(x);
            Assert.Equal(x, Valor("adist", 0), 6);
            Assert.Equal((Fila(2, 10, "velo") + Fila(2, 11, "velo")) / 2, Valor("velo", 0), 6);
        }

        [Fact]
        public void LaComparacionTieneSuVentajaContraPM()
        {
            Cargar(1, 2);
            // At its sample j, lap 2 has run 2.5(j+1) m in 100(j+1) ms; lap 1 took 125(j+1) ms.
            Assert.Equal(-2525, ListaComps[1].ListaDatos[Canales.GListaCanalesTotalSplit.IndexOf("ventaja")][100], 6);
        }

        [Fact]
        public void UnCanalMatematicoSeCalculaPorMuestra()
        {
            ClaseINI.CanalM(new CanalMatematicoSettings("CM_mat8") { ecuacion = "velo*2+rpm" });
            Grafico.CargarFireFiles(0, true);
            Assert.Equal(2 * Fila(2, 7, "velo") + Fila(2, 7, "rpm"), ListaComps[0].ListaDatos[Canales.GListaCanalesTotalSplit.IndexOf("mat8")][7], 6);
        }

        [Fact]
        public void BorrarCompVaciaLaComparacion()
        {
            Cargar(1, 2);
            Grafico.ActualizarDatosCursor(100);
            Assert.Equal(Fila(3, 39, "velo"), Valor("velo", 1), 6);
            Grafico.BorrarComp(1);
            Grafico.ActualizarDatosCursor(100);
            Assert.Equal(0, Valor("velo", 1));
            Assert.NotEqual(0, Valor("velo", 0));
        }

        [Fact]
        public void EnElEjeDeTiempoElCursorSeInformaEnMetros()
        {
            CursorPosEventArgs pos = null;
            Grafico.CursorGrafico_Pos += (s, e) => pos = e;
            Grafico.Cambia_a_xTiempo();
            double t = Valor("atiem", 0);
            Assert.True(t > 1000);
            // Lap 1 runs 2 m every 100 ms.
            Assert.Equal(t / 50, Valor("adist", 0), 6);
            Assert.Equal(t / 50, pos.CursorX, 6);
        }
    }
}
