/*
 * Edits the equation, description and two mode flags of a math output channel. The constructor
 * fills the channel list and the output-channel combo, and Load fills the operator, function and
 * constant palettes from the MTParser instance. Double-clicking a palette entry inserts text into
 * the equation at the caret position saved when the equation box last lost focus. Choosing an
 * output channel loads its stored settings through ClaseINI, and Guardar or Aceptar write the
 * edited values back to that entry and save. Importar and Exportar move the same values through a
 * one-line .mtc file, and the two checkbox handlers keep the modes mutually exclusive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MTPARSERCOMLib;

namespace FireLog
{
    public partial class FormCrearCanal : Form
    {
        DatosCursor DatosCursor;
        List<Comps> ListaComps;
        List<Firefile> ListaFireFile;
        /// <summary>
        /// Scratch holder for channel settings; the constructor's loop reassigns it for every
        /// channel it examines.
        /// </summary>
        CanalSettings CS;
        DatosCanales DatosCanales;

        string[] lista;
        /// <summary>
        /// Math channel names. Index i here is item i of comboBoxCanalSalida because both are
        /// filled in the same order, and every handler that reads the combo selection relies on
        /// that to get the channel name.
        /// </summary>
        string[] listamats;
        string canal;

        /// <summary>
        /// Its operator, function and constant tables feed the three palettes; a palette row's
        /// index is the parser index passed back to getOp, getFunc or getConst on double-click.
        /// </summary>
        private MTParser m_parser = new MTParserClass();
        /// <summary>
        /// Set by the double-click handlers; Load uses locals of the same names instead.
        /// </summary>
        private sMTOperator opInfo = new sMTOperator();
        private sMTFunction funcInfo = new sMTFunction();
        private sMTConstant constInfo = new sMTConstant();

        /// <summary>
        /// Caret position saved on Leave from the equation box; it stays 0 until the box first
        /// loses focus, so insertions before then go at the start.
        /// </summary>
        private int cursorecuacion;

        public delegate void CanalChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only by Aceptar, after the settings are saved and before the form closes.
        /// </summary>
        public event CanalChangedHandler CanalChanged;
        protected virtual void NotifyCanalChanged(EventArgs e)
        {
            if (CanalChanged != null) CanalChanged(this, e);
        }

        /// <summary>
        /// Raised by Cancelar without a null check, so a subscriber must be attached before the
        /// user can press Cancelar.
        /// </summary>
        public event EventHandler CanalChanged_NO_Cambio;

        /// <summary>
        /// The ref parameters are copied into the fields, so the form works on the caller's own
        /// objects.
        /// </summary>
        public FormCrearCanal(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
        {
            InitializeComponent();

            DatosCursor = DatosCursorr;
            ListaComps = ListaCompsr;
            ListaFireFile = ListaFireFiler;
            DatosCanales = DatosCanalesr;
            CS = new CanalSettings();
            lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();

            // Only channels whose settings have mat false are listed, so math channels are not
            // offered for insertion into an equation.
            foreach (var c in lista)
            {
                CS = ClaseINI.Canal(c);
                if (!CS.mat)
                    listBoxCanales.Items.Add(c);
            }
            // Selecting index 1 needs at least two listed channels, and lista needs at least two
            // entries for the next line.
            listBoxCanales.SelectedIndex = 1;
            canal = lista[1];

            listamats = DatosCanales.GetListaCanalesMatematicoSplit().ToArray();
            foreach (var c in listamats)
                comboBoxCanalSalida.Items.Add(c);
            // Setting the index raises comboBoxCanalSalida_SelectedIndexChanged during
            // construction, so the first math channel's stored settings are in the controls before
            // the form is shown; this needs at least one math channel.
            comboBoxCanalSalida.SelectedIndex = 0;
        }

        /// <summary>
        /// Leaves the data references, lista and listamats null and the output combo empty, so only
        /// the palettes filled in Load have content.
        /// </summary>
        public FormCrearCanal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown, after the constructor; the constants are defined
        /// before the constant palette is read from the parser, so they appear in it.
        /// </summary>
        private void FormCrearCanal_Load(object sender, EventArgs e)
        {
            String s = String.Empty;
            sMTOperator opInfo = new sMTOperator();
            sMTFunction funcInfo = new sMTFunction();
            sMTConstant constInfo = new sMTConstant();
            int i = 0;
            int nb = 0;
            int nbF = 0;
            int nbC = 0;
            // The localizer replaces each entry's info for display; when a lookup throws, the
            // empty catch keeps the parser's own info for that row.
            MTParserLocalizer Dic = new MTParserLocalizerClass();
            sMTSyntax st = m_parser.getSyntax();

            // Existing Constants
            m_parser.defineConst("pi", (double)3.14159265359);
            m_parser.defineConst("KMHaMPH", (double)0.621371192);
            m_parser.defineConst("MPHaKMH", (double)1.609344);
            m_parser.defineConst("KMHaMSEG", (double)0.277777778);
            m_parser.defineConst("MSEGaKMH", (double)3.6);
            m_parser.defineConst("GaMSEGSEG", (double)9.81);
            m_parser.defineConst("MSEGSEGaG", (double)0.1019);

            // Operators
            nb = m_parser.getNbDefinedOps();

            // Rows are added in parser index order with no sorting, which keeps each row index
            // equal to the parser index the double-click handlers use.
            for (i = 0; i <= nb - 1; i++)
            {
                opInfo = m_parser.getOp(i);
                try { opInfo = Dic.getOpInfo(opInfo.ID); } catch (Exception ex) { }
                // Each row is symbol, help text and Spanish description separated by tabs, with a
                // trailing tab.
                s = opInfo.symbol + '\t' + opInfo.helpString + '\t' + GetEspaniolopInfo(opInfo.symbol) + '\t';
                listBoxOperadores.Items.Add(s);
            }
            // Functions
            nbF = m_parser.getNbDefinedFuncs();
            for (i = 0; i <= nbF - 1; i++)
            {
                funcInfo = m_parser.getFunc(i);
                try { funcInfo = Dic.getFuncInfo(funcInfo.ID, ref st); } catch (Exception ex) { }
                s = funcInfo.symbol + '\t' + funcInfo.helpString + '\t' + GetEspaniolopInfo(funcInfo.symbol) + '\t';
                listBoxFunciones.Items.Add(s);
            }
            // Constants
            nbC = m_parser.getNbDefinedConsts();
            for (i = 0; i <= nbC - 1; i++)
            {
                constInfo = m_parser.getConst(i);
                // Constant rows show name and value, with the value formatted in the current
                // culture; insertion uses the invariant culture instead.
                s = constInfo.name + '\t' + constInfo.value;
                listBoxConstantes.Items.Add(s);
            }
        }

        /// <summary>
        /// Looks up a Spanish description by exact, case-sensitive symbol; a symbol not in the
        /// switch yields a single space, so the row still has a third column.
        /// </summary>
        private string GetEspaniolopInfo(string symbol)
        {
            string opsinfo = " ";
            switch (symbol)
            {
                //funciones
                case "abs": opsinfo = "Valor absoluto"; break;
                case "acos": opsinfo = "Arcocoseno"; break;
                case "asin": opsinfo = "Arcoseno"; break;
                case "atan": opsinfo = "Arcotangente"; break;
                case "avg": opsinfo = "Promedio de valores"; break;
                case "bin": opsinfo = "Binario a decimal"; break;
                case "ceil": opsinfo = "Redondea hacia arriba"; break;
                case "cos": opsinfo = "Coseno"; break;
                case "cosh": opsinfo = "Coseno Hiperbólico"; break;
                case "floor": opsinfo = "Redondea para abajo"; break;
                case "hex": opsinfo = "Hexadecimal a decimal"; break;
                case "if": opsinfo = "Si la condición es verdadera devuelve val1, sino val2"; break;
                case "isFinite": opsinfo = "Devuelve 1 si el número es finito. NaN sino lo es"; break;
                case "isNaN": opsinfo = "Devuelve 1 si el número NaN (NOT a NUMBER)"; break;
                case "log": opsinfo = "Logaritmo natural"; break;
                case "log10": opsinfo = "Logaritmo base -10"; break;
                case "max": opsinfo = "Máximo de los valores"; break;
                case "min": opsinfo = "Mínimo de los valores"; break;
                case "rand": opsinfo = "Número aleatorio"; break;
                case "round": opsinfo = "Redondea al entero más cercano"; break;
                case "sin": opsinfo = "Seno"; break;
                case "sinh": opsinfo = "Seno hiperbólico"; break;
                case "sqrt": opsinfo = "Raíz cuadrada"; break;
                case "tan": opsinfo = "Tangente"; break;
                case "tanh": opsinfo = "Tangente hiperbólica"; break;
                case "sum": opsinfo = "Suma los valores"; break;
                case "fact": opsinfo = "Factorial de x: x*(x-1)*(x-2)...(x-x+1)"; break;

                //operadores
                case "-": opsinfo = "Menos / Resta"; break;
                case "!": opsinfo = "Negado"; break;
                case "!=": opsinfo = "No es igual a"; break;
                case "%": opsinfo = "Modulo. Resto de X dividido Y"; break;
                case "&": opsinfo = "AND"; break;
                case "*": opsinfo = "Multiplicación"; break;
                case "/": opsinfo = "División"; break;
                case "^": opsinfo = "X elevado en Y"; break;
                case "|": opsinfo = "OR"; break;
                case "+": opsinfo = "Positivo / Suma"; break;
                case "<": opsinfo = "Menor a"; break;
                case ">": opsinfo = "Mayor a"; break;
                case "<=": opsinfo = "Menor o igual a"; break;
                case ">=": opsinfo = "Mayor o igual a"; break;
                case "==": opsinfo = "Igual a"; break;
            }
            return opsinfo;
        }



        /// <summary>
        /// Inserts the channel name exactly as shown in the list.
        /// </summary>
        private void listBoxCanales_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxCanales.SelectedIndex != -1)
            {
                textBoxEcuacion.Focus();
                // The text goes in at the saved position (the end, if the equation is now shorter),
                // not at wherever the caret now sits, and the caret is left after it.
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.SelectedText = listBoxCanales.SelectedItem.ToString();
            }
        }

        private void listBoxFunciones_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxFunciones.SelectedIndex != -1)
            {
                // The selected row index goes straight to getFunc, relying on the palette order
                // built in Load.
                funcInfo = m_parser.getFunc(listBoxFunciones.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.SelectedText = funcInfo.symbol;

            }
        }

        private void listBoxOperadores_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxOperadores.SelectedIndex != -1)
            {
                // Same index mapping as the function palette, here against getOp.
                opInfo = m_parser.getOp(listBoxOperadores.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.SelectedText = opInfo.symbol;
            }
        }

        private void listBoxConstantes_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxConstantes.SelectedIndex != -1)
            {
                constInfo = m_parser.getConst(listBoxConstantes.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                // This inserts the constant's numeric value, not its name. Double-clicking KMHaMPH
                // puts 0.621371192 into the equation, with the point the parser reads in any locale.
                textBoxEcuacion.SelectedText = constInfo.value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Writes the edited values into the selected output channel's math settings and saves,
        /// keeping the form open. Guardar is then disabled until the next edit or checkbox change;
        /// Aceptar stays enabled.
        /// </summary>
        private void buttonguardar_Click(object sender, EventArgs e)
        {
            // The channel settings for the selected name carry a matkey naming the math settings
            // entry; the CanalM call taking the settings object writes that entry back.
            string matkey = ClaseINI.Canal(listamats[comboBoxCanalSalida.SelectedIndex]).matkey;
            CanalMatematicoSettings CSM = ClaseINI.CanalM(matkey);
            CSM.ecuacion = textBoxEcuacion.Text;
            CSM.descripcion = textBoxdescripcion.Text;
            CSM.acu = checkBoxAcumulativo.Checked;
            CSM.der = checkBoxTasaDeCambio.Checked;
            ClaseINI.CanalM(CSM);
            ClaseINI.Save();
            buttonguardar.Enabled = false;
        }

        /// <summary>
        /// Loads equation, description and flags from a .mtc file into the controls only; nothing
        /// is stored until Guardar or Aceptar, which the resulting change events enable.
        /// </summary>
        private void buttonImportar_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = ClaseINI.PATH_MAT();
            ofd.Filter = "Archivo de Canal Matemático|*.mtc";
            ofd.Title = "Seleccione el archivo de de canal matemático";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(ofd.FileName);

                // Both boxes are cleared and enabled first, so a flag that is absent or not "True"
                // in the file ends unchecked.
                checkBoxTasaDeCambio.Enabled = true;
                checkBoxTasaDeCambio.Checked = false;
                checkBoxTasaDeCambio.Enabled = true;
                checkBoxAcumulativo.Enabled = true;
                checkBoxAcumulativo.Checked = false;
                checkBoxAcumulativo.Enabled = true;

                while (!sr.EndOfStream)
                {
                    // Fields by position: 0 tag, 1 channel name, 2 equation, 3 accumulate flag, 4
                    // rate-of-change flag, 5 description; further fields, such as the trailing one
                    // Exportar writes, are ignored.
                    var TEMPDIV = sr.ReadLine().Split(Convert.ToChar("~"));

                    // Lines with any other tag, or with fewer than six fields, are skipped. If
                    // several $GPMTC lines exist, the last one wins.
                    if (TEMPDIV[0] == "$GPMTC" && TEMPDIV.Length >= 6) //grafica matematica estudio
                    {
                        // The values apply to the channel selected in the combo; the name stored
                        // in the file does not change that selection.
                        String canal = TEMPDIV[1];
                        textBoxEcuacion.Text = TEMPDIV[2];
                        // Flags must match "True" exactly, which is what bool.ToString gives when
                        // Exportar writes them.
                        if (TEMPDIV[3] == "True")
                        {
                            checkBoxAcumulativo.Enabled = true;
                            checkBoxAcumulativo.Checked = true;
                        }
                        // If both flags are "True", rate of change wins: checking it runs its
                        // handler, which unchecks and disables Acumular, leaving only Tasa de
                        // cambio checked.
                        if (TEMPDIV[4] == "True")
                        {
                            checkBoxTasaDeCambio.Enabled = true;
                            checkBoxTasaDeCambio.Checked = true;
                        }
                        textBoxdescripcion.Text = TEMPDIV[5];
                    }
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Loads the chosen output channel's stored math settings. Each assignment that changes a
        /// control raises its change handler, so a load that alters any shown value also enables
        /// Aceptar and Guardar.
        /// </summary>
        private void comboBoxCanalSalida_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxCanalSalida.SelectedIndex != -1)
            {
                string matkey = ClaseINI.Canal(listamats[comboBoxCanalSalida.SelectedIndex]).matkey;
                CanalMatematicoSettings CSM = ClaseINI.CanalM(matkey);

                textBoxEcuacion.Text = CSM.ecuacion;
                textBoxdescripcion.Text = CSM.descripcion;
                checkBoxTasaDeCambio.Checked = CSM.der;
                checkBoxAcumulativo.Checked = CSM.acu;

                // Exportar starts disabled in the designer and becomes usable only once an output
                // channel is selected.
                buttonExportar.Enabled = true;
                buttonImportar.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the current controls as one $GPMTC line in the layout Importar reads, replacing
        /// any file already at the chosen path.
        /// </summary>
        private void buttonExportar_Click(object sender, EventArgs e)
        {
            SaveFileDialog sdf = new SaveFileDialog();
            sdf.InitialDirectory = ClaseINI.PATH_MAT();
            sdf.Filter = "Archivo de Canal Matemático|*.mtc";
            sdf.Title = "Ingrese el nombre del archivo de acnal matemático";
            if (sdf.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sdf.FileName);
                sw.Flush();
                string strline = null;
                // For output channel M1, equation a*2, Acumular checked, Tasa unchecked and
                // description x, the line is $GPMTC~M1~a*2~True~False~x~elnom. Fields are joined
                // without escaping, so they read back by position only while no text contains a
                // tilde.
                strline = "$GPMTC~" + listamats[comboBoxCanalSalida.SelectedIndex] + "~" + textBoxEcuacion.Text + "~" + checkBoxAcumulativo.Checked.ToString() + "~" + checkBoxTasaDeCambio.Checked.ToString() + "~" + textBoxdescripcion.Text + "~elnom";
                sw.WriteLine(strline);
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Same save as Guardar, then raises CanalChanged and closes the form.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            string matkey = ClaseINI.Canal(listamats[comboBoxCanalSalida.SelectedIndex]).matkey;
            CanalMatematicoSettings CSM = ClaseINI.CanalM(matkey);
            CSM.ecuacion = textBoxEcuacion.Text;
            CSM.descripcion = textBoxdescripcion.Text;
            CSM.acu = checkBoxAcumulativo.Checked;
            CSM.der = checkBoxTasaDeCambio.Checked;
            ClaseINI.CanalM(CSM);
            ClaseINI.Save();
            NotifyCanalChanged(new EventArgs());
            this.Close();
        }

        /// <summary>
        /// Closes without saving; edits not already stored by Guardar are dropped.
        /// </summary>
        private void botonCancelar_Click(object sender, EventArgs e)
        {
            CanalChanged_NO_Cambio(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// Checking Tasa de cambio unchecks and disables Acumular; unchecking it enables Acumular
        /// again. Unchecking Acumular here raises that box's handler, which only re-enables this
        /// box, so the disable that follows still holds.
        /// </summary>
        private void checkBoxTasaDeCambio_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTasaDeCambio.Checked == true)
            {
                if (checkBoxAcumulativo.Checked == true)
                {
                    checkBoxAcumulativo.Enabled = false;
                    checkBoxAcumulativo.Checked = false;
                }
                checkBoxAcumulativo.Enabled = false;
            }
            else checkBoxAcumulativo.Enabled = true;
            // Any flag change, including ones made by loading or importing, enables both save
            // buttons.
            buttonAceptar.Enabled = true;
            buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Mirror of the rate-of-change handler with the two boxes' roles swapped.
        /// </summary>
        private void checkBoxAcumulativo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAcumulativo.Checked == true)
            {
                if (checkBoxTasaDeCambio.Checked == true)
                {
                    checkBoxTasaDeCambio.Enabled = false;
                    checkBoxTasaDeCambio.Checked = false;
                }
                checkBoxTasaDeCambio.Enabled = false;
            }
            else checkBoxTasaDeCambio.Enabled = true;
            buttonAceptar.Enabled = true;
            buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Clicking a palette list moves focus off the equation box, raising Leave before the
        /// double-click, so the saved value is the caret position at that moment.
        /// </summary>
        private void textBoxEcuacion_Leave(object sender, EventArgs e)
        {
            cursorecuacion = textBoxEcuacion.SelectionStart;
        }

        /// <summary>
        /// Any text change, typed or loaded, enables both save buttons; only Guardar disables
        /// itself again, after saving.
        /// </summary>
        private void textBoxEcuacion_TextChanged(object sender, EventArgs e)
        {
            buttonAceptar.Enabled = true;
            buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Description edits mark the form changed the same way as equation edits.
        /// </summary>
        private void textBoxdescripcion_TextChanged(object sender, EventArgs e)
        {
            buttonAceptar.Enabled = true;
            buttonguardar.Enabled = true;
        }
    }
}
