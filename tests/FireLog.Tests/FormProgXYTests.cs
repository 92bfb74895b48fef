using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The XY views as Principal joins them: a log opened as PrincipalTests opens it, lap 1 picked
    /// as PM in Tiempos.
    /// </summary>
    public class FormProgXYTests
    {
        PrincipalTests inicio = new PrincipalTests();
        Principal principal;
        List<Comps> comps;

        public FormProgXYTests()
        {
            principal = inicio.principal = PrincipalTests.Abrir(1);
            comps = Entorno.Campo<List<Comps>>(principal, "listaComps");
            PrincipalTests.ElegirEnTiempos(principal, 1, "toolStripMenuItemPrincipal");
        }

        List<double> Canal(int comp, string canal)
        {
            return comps[comp].ListaDatos[Entorno.Campo<DatosCanales>(principal, "DatosCanales").GListaCanalesTotalSplit.IndexOf(canal)];
        }

        Scope Plot(string vista)
        {
            return Entorno.Campo<Scope>(Entorno.Campo<FormProgXY>(principal, vista), "scopexy");
        }

        static List<double> X(Scope s, int comp)
        {
            return Entorno.Campo<List<double>>(s.Channels[comp].Data, "X");
        }

        void VerTab(string tab)
        {
            Entorno.Campo<TabControl>(principal, "tabControlGraficos").SelectTab(tab);
        }

        [Fact]
        public void AereosRectaTieneVelocidadYGlonDePM()
        {
            Scope s = Plot("ControlAereoLON");
            Assert.Equal(Canal(0, "velo"), X(s, 0));
            Assert.Equal(Canal(0, "glon"), s.Channels[0].Data.GetYData());
            Assert.Equal(0, s.Channels[1].Data.GetDrawSize());
            principal.Close();
        }

        [Fact]
        public void ElZoomDelGraficoDejaSoloSusMuestrasYElCursorLasMarca()
        {
            VerTab("tabPageEfectosAereosR");
            Entorno.Llamar(principal, "ZoomPos_Grafico_Change", null, new CursorPosEventArgs(100, 300, 200));
            List<double> adist = Canal(0, "adist");
            List<int> enZoom = Enumerable.Range(0, adist.Count).Where(i => adist[i] >= 100 && adist[i] <= 300).ToList();
            Scope s = Plot("ControlAereoLON");
            Assert.Equal(enZoom.Select(i => Canal(0, "velo")[i]), X(s, 0));
            Assert.Equal(enZoom.FindIndex(i => adist[i] >= 200), s.Channels[0].DrawMarkers.Single().Position);

            Entorno.Llamar(principal, "CursorPos_Grafico_Change", null, new CursorPosEventArgs(100, 300, 150));
            Assert.Equal(enZoom.FindIndex(i => adist[i] >= 150), s.Channels[0].DrawMarkers.Single().Position);
            Entorno.Llamar(principal, "CursorPos_Grafico_Change", null, new CursorPosEventArgs(100, 300, 350));
            Assert.Empty(s.Channels[0].DrawMarkers);
            principal.Close();
        }

        [Fact]
        public void EnXYLosCanalesElegidosSeGraficanParaPMYC1()
        {
            PrincipalTests.ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            VerTab("tabPageProgXY");
            FormProgXY xy = Entorno.Campo<FormProgXY>(principal, "ControlXY");
            Scope s = Plot("ControlXY");
            Assert.Equal(0, s.Channels[0].Data.GetDrawSize());

            ((ComboBox)xy.Controls.Find("comboBoxX", true)[0]).SelectedItem = "velo";
            ((ComboBox)xy.Controls.Find("comboBoxY", true)[0]).SelectedItem = "rpm";
            for (int comp = 0; comp < 2; comp++)
            {
                Assert.Equal(Canal(comp, "velo"), X(s, comp));
                Assert.Equal(Canal(comp, "rpm"), s.Channels[comp].Data.GetYData());
            }
            Assert.Equal("rpm", s.YAxis.AxisLabel.Text);
            principal.Close();
        }

        [Fact]
        public void QuitarC1YPMVaciaSusSeries()
        {
            PrincipalTests.ElegirEnTiempos(principal, 5, "toolStripMenuItemComp1");
            Scope s = Plot("ControlRPMVELO");
            Assert.NotEqual(0, s.Channels[1].Data.GetDrawSize());

            Entorno.Campo<ToolStripMenuItem>(principal, "QuitarC1toolStripMenuItem2").PerformClick();
            Assert.Equal(0, s.Channels[1].Data.GetDrawSize());
            Assert.Equal(Canal(0, "rpm"), s.Channels[0].Data.GetYData());

            // The graph's Quita_Comp for PM, as its "Todo a PM" raises it before reloading.
            Entorno.Llamar(principal, "QuitaComp_Grafico", null, new TiemposEventArgs(0));
            Assert.Equal(0, s.Channels[0].Data.GetDrawSize());
            principal.Close();
        }
    }
}
