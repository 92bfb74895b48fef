/*
 * Opens the main window once per test with one log and drives its settings dialogs as a user
 * would: channel aliases, filter and stroke values, colours, math-channel equations and the chart
 * channel sets. Dialogo clicks a menu item and picks up the form it opened; private handlers are
 * raised through Entorno.Llamar, and message boxes are closed and collected by CerrarMensajes.
 * Each test checks the dialog's effect both on ClaseINI and on the live data or chart read from
 * Principal's private fields, puts back any chart settings it changed, and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mitov.PlotLab;
using Xunit;

namespace FireLog.Tests
{
    /// <summary>
    /// The settings dialogs the main window opens from its menus, answered as a user would; the
    /// settings they change are put back at the end.
    /// </summary>
    public class ConfiguracionTests
    {
        /// <summary>
        /// Read from the window: comps holds the loaded comparisons, canales the channel list and
        /// table, scopeup the upper scope of the chart control.
        /// </summary>
        Principal principal;
        List<string> mensajes;
        List<Comps> comps;
        DatosCanales canales;
        Scope scopeup;

        public ConfiguracionTests()
        {
            Entorno.Preparar();
            mensajes = Entorno.CerrarMensajes();
            principal = PrincipalTests.Abrir(1);
            comps = Entorno.Campo<List<Comps>>(principal, "listaComps");
            canales = Entorno.Campo<DatosCanales>(principal, "DatosCanales");
            scopeup = Entorno.Campo<Scope>(Entorno.Campo<FormGrafico>(principal, "ControlGrafico"), "scopeup");
        }

        /// <summary>
        /// Returns the newest open form of type T after the click, so the menu handler must return
        /// with the dialog still open for the caller to keep using it.
        /// </summary>
        T Dialogo<T>(string item) where T : Form
        {
            Entorno.Campo<ToolStripMenuItem>(principal, item).PerformClick();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// A channel's samples in the first comparison, found at the channel's position in the
        /// total channel list.
        /// </summary>
        List<double> Datos(string canal)
        {
            return comps[0].ListaDatos[canales.GListaCanalesTotalSplit.IndexOf(canal)];
        }

        /// <summary>A click on the channel's Alias cell, the text typed and the cell left.</summary>
        static void EscribirAlias(ConfigCanales dia, DataGridView tabla, string canal, string alias)
        {
            // The row is found by Nombre, since Alias is the column being changed; CurrentCell and
            // the CellClick handler come first, as a mouse click on the cell would set them, and
            // EndEdit then commits the typed text, which is when the dialog checks it.
            DataGridViewCell celda = tabla["Alias", tabla.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Nombre"].Value == canal).Index];
            tabla.CurrentCell = celda;
            Entorno.Llamar(dia, "dGVCanalesConfig_CellClick", tabla, new DataGridViewCellEventArgs(celda.ColumnIndex, celda.RowIndex));
            tabla.BeginEdit(true);
            tabla.EditingControl.Text = alias;
            tabla.EndEdit();
        }

        [Fact]
        public void UnAliasAceptadoSeGuardaYRotulaElEjeYUnoRepetidoSeRechaza()
        {
            ConfigCanales dia = Dialogo<ConfigCanales>("configurarToolStripMenuItem");
            DataGridView tabla = (DataGridView)dia.Controls.Find("dGVCanalesConfig", true)[0];
            string alias = ClaseINI.Canal("velo").Alias;
            // rpm's current alias would be a duplicate, so the message is shown and velo keeps its
            // alias.
            EscribirAlias(dia, tabla, "velo", ClaseINI.Canal("rpm").Alias);
            Assert.Equal(new[] { "Alias asignado a otro canal" }, mensajes);
            Assert.Equal(alias, canales.GetAlias("velo"));

            EscribirAlias(dia, tabla, "velo", "Rapidez");
            ((CheckBox)dia.Controls.Find("cBAlias", true)[0]).Checked = true;
            ((Button)dia.Controls.Find("Aceptar", true)[0]).PerformClick();
            Assert.Equal("Rapidez", ClaseINI.Canal("velo").Alias);
            Assert.StartsWith("Rapidez [", scopeup.YAxis.AxisLabel.Text);
            // Checking cBAlias turned on alias display for the axis label; this turns that setting
            // back off.
            ClaseINI.MostrarAlias(false);
            principal.Close();
        }

        [Fact]
        public void UnValorInvalidoEnUnaCeldaAlcanzadaPorTecladoSeRechazaYDejaElGuardado()
        {
            ConfigCanales dia = Dialogo<ConfigCanales>("configurarToolStripMenuItem");
            DataGridView tabla = (DataGridView)dia.Controls.Find("dGVCanalesConfig", true)[0];
            // The grid row index of velo is also used as its row in TablaCanales, so both must
            // list the channels in the same order.
            int fila = tabla.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Nombre"].Value == "velo").Index;
            object filtro = canales.TablaCanales.Rows[fila]["Filtro"];
            tabla.CurrentCell = tabla["Filtro", fila];
            tabla.BeginEdit(true);
            tabla.EditingControl.Text = "9";
            tabla.EndEdit();
            // A rejected value leaves the cell in edit, so the same editing control takes the
            // second value, which is rejected again; CancelEdit then drops it before moving on to
            // Trazo.
            tabla.EditingControl.Text = "40000";
            tabla.EndEdit();
            tabla.CancelEdit();
            tabla.CurrentCell = tabla["Trazo", fila];
            tabla.BeginEdit(true);
            tabla.EditingControl.Text = "40000";
            tabla.EndEdit();
            tabla.CancelEdit();
            // One message per rejected commit: two for Filtro, whose range is 0 to 4, and one for
            // Trazo, whose range is 1 to 10.
            Assert.Equal(new[] { "Valor de Filtro inválido: de 0 a 4", "Valor de Filtro inválido: de 0 a 4", "Valor de Trazo inválido: de 1 a 10" }, mensajes);
            Assert.Equal(filtro, canales.TablaCanales.Rows[fila]["Filtro"]);
            ((Button)dia.Controls.Find("Aceptar", true)[0]).PerformClick();
            Assert.Equal(filtro, ClaseINI.Canal("velo").Filtro);
            principal.Close();
        }

        [Fact]
        public void UnColorCanceladoDejaElColorGuardado()
        {
            ConfigCanales dia = Dialogo<ConfigCanales>("configurarToolStripMenuItem");
            DataGridView tabla = (DataGridView)dia.Controls.Find("dGVCanalesConfig", true)[0];
            int fila = tabla.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Nombre"].Value == "velo").Index;
            object color = canales.TablaCanales.Rows[fila]["Color PM"];
            // A WinForms timer checks every 50 ms for a DialogForm, closes the first it finds and
            // disposes itself, so the colour dialog opened by the click closes without a colour
            // being chosen.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (f != null) { t.Dispose(); f.Close(); }
            };
            t.Start();
            // The click on the Color PM cell is what opens the dialog; the table's colour must be
            // unchanged once it closes.
            Entorno.Llamar(dia, "dGVCanalesConfig_CellClick", tabla, new DataGridViewCellEventArgs(tabla.Columns["Color PM"].Index, fila));
            Assert.Equal(color, canales.TablaCanales.Rows[fila]["Color PM"]);
            ((Button)dia.Controls.Find("Cancelar", true)[0]).PerformClick();
            principal.Close();
        }

        [Fact]
        public void LosElementosDobleClickeadosSeInsertanUnoTrasOtroEnElCursor()
        {
            FormCrearCanal dia = Dialogo<FormCrearCanal>("crearToolStripMenuItem");
            ComboBox salida = (ComboBox)dia.Controls.Find("comboBoxCanalSalida", true)[0];
            TextBox ecuacion = (TextBox)dia.Controls.Find("textBoxEcuacion", true)[0];
            ListBox lista = (ListBox)dia.Controls.Find("listBoxCanales", true)[0];
            ListBox constantes = (ListBox)dia.Controls.Find("listBoxConstantes", true)[0];
            salida.SelectedItem = "mat0";
            ecuacion.Text = "velo*2+rpm+PAcel*10+Temp1";
            // Puts the caret at the end, as after typing, before Leave is raised.
            ecuacion.Select(ecuacion.Text.Length, 0);
            Entorno.Llamar(dia, "textBoxEcuacion_Leave", ecuacion, EventArgs.Empty);
            salida.SelectedItem = "mat1";
            ecuacion.Text = "";
            lista.SelectedItem = "velo";
            // Double-clicks and Leave alternate, as focus moving between the text box and the
            // lists would; each element lands after the previous one, giving velorpm.
            Entorno.Llamar(dia, "listBoxCanales_DoubleClick", lista, EventArgs.Empty);
            Entorno.Llamar(dia, "textBoxEcuacion_Leave", ecuacion, EventArgs.Empty);
            lista.SelectedItem = "rpm";
            Entorno.Llamar(dia, "listBoxCanales_DoubleClick", lista, EventArgs.Empty);
            Entorno.Llamar(dia, "textBoxEcuacion_Leave", ecuacion, EventArgs.Empty);
            constantes.SelectedIndex = constantes.Items.Cast<string>().ToList().FindIndex(c => c.StartsWith("KMHaMPH\t"));
            // es-AR writes decimals with a comma, yet the constant is expected with a point;
            // Preparar in finally restores en-US even if the handler throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
            try
            {
                Entorno.Llamar(dia, "listBoxConstantes_DoubleClick", constantes, EventArgs.Empty);
            }
            finally
            {
                Entorno.Preparar();
            }
            Assert.Equal("velorpm0.621371192", ecuacion.Text);
            ((Button)dia.Controls.Find("botonCancelar", true)[0]).PerformClick();
            principal.Close();
        }

        [Fact]
        public void UnaEcuacionAceptadaParaMat0SeGuardaYSeCalculaPorMuestra()
        {
            FormCrearCanal dia = Dialogo<FormCrearCanal>("crearToolStripMenuItem");
            ((ComboBox)dia.Controls.Find("comboBoxCanalSalida", true)[0]).SelectedItem = "mat0";
            dia.Controls.Find("textBoxEcuacion", true)[0].Text = "velo*2+rpm";
            ((Button)dia.Controls.Find("buttonAceptar", true)[0]).PerformClick();
            Assert.Equal("velo*2+rpm", ClaseINI.CanalM(ClaseINI.Canal("mat0").matkey).ecuacion);
            // Sample 7 of mat0 must equal 2·velo + rpm at sample 7 to six decimal places, so
            // accepting applied the equation to the loaded data.
            Assert.Equal(2 * Datos("velo")[7] + Datos("rpm")[7], Datos("mat0")[7], 6);
            principal.Close();
        }

        [Fact]
        public void UnCanalGuardadoQueNoEstaEnLaListaNoImpideCambiarOtroCombo()
        {
            ConfigGraficoSettings sets = ClaseINI.ConfigGraficoSet();
            ConfigGraficoSettings otro = ClaseINI.ConfigGraficoSet();
            // ninguno is not a channel name, so its combo has no matching entry; accepting a
            // change to another combo must keep it as saved.
            otro.canalMIDER2 = "ninguno";
            ClaseINI.ConfigGraficoSet(otro);
            ConfigGrafico2 dia = Dialogo<ConfigGrafico2>("ConfigGraficotoolStripMenuItem2");
            ((ComboBox)dia.Controls.Find("comboBoxUPIZQ2", true)[0]).SelectedIndex = canales.GListaCanalesImprimiblesSplit.IndexOf("rpm");
            ((Button)dia.Controls.Find("botonAceptar", true)[0]).PerformClick();
            Assert.Equal("rpm", ClaseINI.ConfigGraficoSet().canalUPIZQ2);
            Assert.Equal("ninguno", ClaseINI.ConfigGraficoSet().canalMIDER2);
            // Puts back the chart sets read at the start.
            ClaseINI.ConfigGraficoSet(sets);
            principal.Close();
        }

        [Fact]
        public void UnCanalElegidoEnElSet1PasaASerElDelGrafico()
        {
            GraficoSettings grafico = ClaseINI.GraficoSet();
            ConfigGraficoSettings sets = ClaseINI.ConfigGraficoSet();
            ConfigGrafico2 dia = Dialogo<ConfigGrafico2>("ConfigGraficotoolStripMenuItem2");
            ((ComboBox)dia.Controls.Find("comboBoxUPIZQ1", true)[0]).SelectedIndex = canales.GListaCanalesImprimiblesSplit.IndexOf("rpm");
            ((Button)dia.Controls.Find("botonAceptar", true)[0]).PerformClick();
            // Set 1's upper-left choice sets the first channel of the upper scope, both its name
            // and its Y data.
            Assert.Equal("rpm", scopeup.Channels[0].Name);
            Assert.Equal(Datos("rpm"), scopeup.Channels[0].Data.GetYData());
            ClaseINI.GraficoSet(grafico);
            ClaseINI.ConfigGraficoSet(sets);
            principal.Close();
        }
    }
}
