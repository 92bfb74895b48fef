/*
 * Shows the channel table of a DatosCanales object in an editable grid, checks each typed entry
 * against per-column rules, and on accept writes every row back through ClaseINI and raises a
 * change event. The constructor binds the grid to TablaCanales, and the Load handler then hides
 * and sizes columns, labels rows and paints the colour cells from their stored ARGB integers.
 * Clicking or starting to edit a cell stores its current value in the cell's Tag, which
 * CellValidating writes back whenever it rejects an entry. Colour cells are changed through a
 * ColorDialog instead of by typing. Aceptar and Cancelar each raise their own event and then
 * dispose the form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

#endregion

namespace FireLog
{
    /// <summary>
    /// Grid rows and table rows are matched by index in several places, which holds because users
    /// cannot add or delete rows and every column is made NotSortable.
    /// </summary>
    public class ConfigCanales : Form
    {
        #region Delegates

        public delegate void HelpHandler(object sender, HelpEventArgs e);

        #endregion

        private IContainer components;


        //Definiciones Generales
        private Button Cancelar;
        private Button Aceptar;
        //DataSet Declarations


        private dgvcustom dGVCanalesConfig;
        /// <summary>
        /// Shared channel data: its TablaCanales is the grid's data source, so committed grid edits
        /// land in that table, and Aceptar reads its rows from there.
        /// </summary>
        private DatosCanales DatosCanales;
        /// <summary>
        /// Its initial state comes from ClaseINI in the constructor, and only Aceptar saves it
        /// back.
        /// </summary>
        private CheckBox cBAlias;
        /// <summary>
        /// Backing delegate for ConfigCanales_Cambio; Aceptar invokes it directly after saving.
        /// </summary>
        private EventHandler ConfigCanales_CambioEvent;
        /// <summary>
        /// Backing delegate for Helpme; only NotifyHelpChanged invokes it, after a null check.
        /// </summary>
        private HelpHandler HelpmeEvent;
        /// <summary>
        /// Backing delegate for ConfigCanales_NO_Cambio, invoked by Cancelar.
        /// </summary>
        private EventHandler ConfigCanales_NO_CambioEvent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the grid's CellValidating, CellClick, CellBeginEdit,
        /// CurrentCellDirtyStateChanged and DataError handlers and the form's Load and Shown
        /// handlers; with row adding and deleting turned off, the grid always has exactly the
        /// table's rows.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            Cancelar = new Button();
            Aceptar = new Button();
            cBAlias = new CheckBox();
            dGVCanalesConfig = new dgvcustom();
            ((System.ComponentModel.ISupportInitialize) (dGVCanalesConfig)).BeginInit();
            SuspendLayout();
            // 
            // Cancelar
            // 
            Cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Cancelar.BackColor = SystemColors.ButtonFace;
            Cancelar.Image = Properties.Resources.cancelar;
            Cancelar.ImageAlign = ContentAlignment.TopCenter;
            Cancelar.Location = new Point(639, 482);
            Cancelar.Name = "Cancelar";
            Cancelar.Size = new Size(75, 75);
            Cancelar.TabIndex = 1;
            Cancelar.Text = "Cancelar";
            Cancelar.TextAlign = ContentAlignment.BottomCenter;
            Cancelar.UseVisualStyleBackColor = false;
            Cancelar.Click += new EventHandler(Cancelar_Click);
            // 
            // Aceptar
            // 
            Aceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Aceptar.BackColor = SystemColors.ButtonFace;
            Aceptar.Image = Properties.Resources.ok;
            Aceptar.ImageAlign = ContentAlignment.TopCenter;
            Aceptar.Location = new Point(558, 482);
            Aceptar.Name = "Aceptar";
            Aceptar.Size = new Size(75, 75);
            Aceptar.TabIndex = 2;
            Aceptar.Text = "Aceptar";
            Aceptar.TextAlign = ContentAlignment.BottomCenter;
            Aceptar.UseVisualStyleBackColor = false;
            Aceptar.Click += new EventHandler(Aceptar_Click);
            // 
            // cBAlias
            // 
            cBAlias.AutoSize = true;
            cBAlias.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte) (0)));
            cBAlias.Location = new Point(4, 471);
            cBAlias.Name = "cBAlias";
            cBAlias.Size = new Size(133, 24);
            cBAlias.TabIndex = 7;
            cBAlias.Text = "Mostrar Alias";
            cBAlias.UseVisualStyleBackColor = true;
            // 
            // dGVCanalesConfig
            // 
            dGVCanalesConfig.AllowUserToAddRows = false;
            dGVCanalesConfig.AllowUserToDeleteRows = false;
            dGVCanalesConfig.AllowUserToResizeRows = false;
            dGVCanalesConfig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dGVCanalesConfig.BorderStyle = BorderStyle.None;
            dGVCanalesConfig.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                   ((Byte) (0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dGVCanalesConfig.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dGVCanalesConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point,
                                                   ((Byte) (0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = " ";
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dGVCanalesConfig.DefaultCellStyle = dataGridViewCellStyle2;
            dGVCanalesConfig.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dGVCanalesConfig.Location = new Point(3, 12);
            dGVCanalesConfig.MultiSelect = false;
            dGVCanalesConfig.Name = "dGVCanalesConfig";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                                                   ((Byte) (0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.NullValue = "21212121";
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.Highlight;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dGVCanalesConfig.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dGVCanalesConfig.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dGVCanalesConfig.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dGVCanalesConfig.Size = new Size(711, 452);
            dGVCanalesConfig.TabIndex = 3;
            dGVCanalesConfig.CellValidating += dGVCanalesConfig_CellValidating;
            dGVCanalesConfig.CellClick += dGVCanalesConfig_CellClick;
            dGVCanalesConfig.CellBeginEdit += dGVCanalesConfig_CellBeginEdit;
            dGVCanalesConfig.CurrentCellDirtyStateChanged += new 
                EventHandler(dGVCanalesConfig_CurrentCellDirtyStateChanged);
            dGVCanalesConfig.DataError += dGVCanalesConfig_DataError;
            // 
            // ConfigCanales
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.AppWorkspace;
            ClientSize = new Size(719, 564);
            ControlBox = false;
            Controls.Add(cBAlias);
            Controls.Add(dGVCanalesConfig);
            Controls.Add(Aceptar);
            Controls.Add(Cancelar);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfigCanales";
            ShowIcon = false;
            Text = "Config Canales";
            Load += new EventHandler(ConfigCanales_Load);
            Shown += new EventHandler(ConfigCanales_Shown);
            ((System.ComponentModel.ISupportInitialize)(dGVCanalesConfig)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }


        /// <summary>
        /// The custom accessors lock on the form instance (MethodImplOptions.Synchronized), so
        /// concurrent subscribe and unsubscribe calls cannot lose a handler between reading and
        /// writing the backing field.
        /// </summary>
        public event EventHandler ConfigCanales_Cambio
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ConfigCanales_CambioEvent =
                    (EventHandler) Delegate.Combine(ConfigCanales_CambioEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ConfigCanales_CambioEvent =
                    (EventHandler) Delegate.Remove(ConfigCanales_CambioEvent, value);
            }
        }

        public event HelpHandler Helpme
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                HelpmeEvent = (HelpHandler) Delegate.Combine(HelpmeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                HelpmeEvent = (HelpHandler) Delegate.Remove(HelpmeEvent, value);
            }
        }

        /// <summary>
        /// Raises Helpme with this form as sender; with no subscribers nothing happens.
        /// </summary>
        protected virtual void NotifyHelpChanged(HelpEventArgs e)
        {
            if (HelpmeEvent != null)
            {
                HelpmeEvent(this, e);
            }
        }

        public event EventHandler ConfigCanales_NO_Cambio
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ConfigCanales_NO_CambioEvent =
                    (EventHandler) Delegate.Combine(ConfigCanales_NO_CambioEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ConfigCanales_NO_CambioEvent =
                    (EventHandler) Delegate.Remove(ConfigCanales_NO_CambioEvent, value);
            }
        }

        /// <summary>
        /// Only binds data and reads the alias flag; the column names that Ponerestilo,
        /// CellValidating and Aceptar use must all exist in TablaCanales.
        /// </summary>
        public ConfigCanales(ref DatosCanales datoscanalesr)
        {
            InitializeComponent();
            // INICIALIZA VARIABLES Y FORMA

            // Inicializa DataSet con los datos
            DatosCanales = datoscanalesr;
            var canalgen = new CanalSettings();

            // Conecta Data a la grilla y la muestra
            dGVCanalesConfig.DataSource = DatosCanales.TablaCanales;
            dGVCanalesConfig.Visible = true;
            // añade el checkbox Alias a la pregunta de canales
            cBAlias.Checked = ClaseINI.MostrarAlias();
            dGVCanalesConfig.AllowUserToOrderColumns = false;
        }

        /// <summary>
        /// Refuses to save while any cell is still being edited, then copies every table row into a
        /// CanalSettings passed to ClaseINI.Canal, stores the alias flag in both ClaseINI and
        /// DatosCanales, saves, raises ConfigCanales_Cambio and disposes the form.
        /// </summary>
        private void Aceptar_Click(object sender, EventArgs e)
        {
            //Acepta configuración de canal
            var canalg = new CanalSettings();
            //Primero chequea si hay alguna celda de la ventana de editar.

            foreach (DataGridViewRow dgvR in dGVCanalesConfig.Rows)
            {
                foreach (DataGridViewColumn dgvC in dGVCanalesConfig.Columns)
                {
                    // An entry still in edit mode has neither passed CellValidating nor reached
                    // the cell value, so saving at this point would write the old value.
                    if (dgvR.Cells[dgvC.Index].IsInEditMode)
                    {
                        MessageBox.Show("Está editando un valor. Presione 'Enter' y vuelva a intentarlo.");
                        // Selecting the cell points the user at the pending entry, and the return
                        // leaves the form open with nothing saved.
                        dgvR.Cells[dgvC.Index].Selected = true;
                        return;
                    }
                }
            }

            // Iterates the table rather than the grid, so rows hidden in the grid because
            // Imprimible is false are saved too.
            foreach (DataRow dr in DatosCanales.TablaCanales.Rows)
            {
                // One CanalSettings object is refilled for each row instead of a new one being
                // created per row.
                canalg.Nombre = dr["Nombre"].ToString();
                canalg.Alias = dr["Alias"].ToString();
                canalg.Unidad = dr["Unidad"].ToString();
                // The direct casts need each column's stored type to match exactly (bool, int or
                // Double); a DBNull or any other type throws InvalidCastException, leaving earlier
                // rows already passed to ClaseINI.Canal and Save not called.
                canalg.Imprimible = (bool) dr["Imprimible"];
                // Colour columns hold ARGB integers, in the same form that CellClick writes from
                // Color.ToArgb.
                canalg.ColorPM = (int) dr["Color PM"];
                canalg.ColorC1 = (int) dr["Color C1"];
                canalg.ColorC2 = (int) dr["Color C2"];
                canalg.ColorC3 = (int) dr["Color C3"];
                canalg.Autoescala = (bool) dr["Autoescala"];
                canalg.Trazo = (int) dr["Trazo"];
                // Max and Min are read as Double, although CellValidating accepts only whole
                // numbers for them.
                canalg.Max = (Double) dr["Max"];
                canalg.Min = (Double) dr["Min"];
                canalg.Filtro = (int) dr["Filtro"];
                canalg.Presicion = (int) dr["Presicion"];
                canalg.mat = (bool) dr["Matematico"];
                canalg.Filtrable = (bool) dr["Filtrable"];
                canalg.Interno = (bool) dr["Interno"];
                canalg.matkey = dr["MatKey"].ToString();
                canalg.NoOcultar = (bool) dr["No Ocultar"];
                // Called once per row, while ClaseINI.Save runs once after all rows are done.
                ClaseINI.Canal(canalg);
            }
            ClaseINI.MostrarAlias(cBAlias.Checked);
            DatosCanales.GMostrarAlias = cBAlias.Checked;
            ClaseINI.Save();
            // Raised after Save, so handlers run with the new settings already stored.
            ConfigCanales_CambioEvent(this, new EventArgs());
            // The title bar has no close box (ControlBox is false), so this button and Cancelar
            // are the normal ways to leave the form.
            Dispose();
        }

        private void ConfigCanales_Load(object sender, EventArgs e)
        {
            // Applies column layout, row labels and colour swatches once the form loads.
            Ponerestilo();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Nothing is written to ClaseINI here; subscribers only learn that no change was
            // accepted.
            ConfigCanales_NO_CambioEvent(this, new EventArgs());
            Dispose();
        }

        /// <summary>
        /// Acts only on data cells; clicks on headers carry a -1 index and are skipped by the check
        /// below.
        /// </summary>
        private void dGVCanalesConfig_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //Abre boton de Menu de Ajuste y decide cual es

            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Keeps the value the cell had when clicked. Every rejected entry in
                // CellValidating puts this Tag back as the cell value, so this must run before any
                // edit starts; CellBeginEdit keeps it too, for a cell reached by keyboard.
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag =
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

                //CELDA COLOR
                if (e.ColumnIndex >= 3 && e.ColumnIndex <= 6)
                {
                    // Deselecting matters because a selected cell is drawn in the selection
                    // colours, which would cover the swatch.
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;
                    //Apretó el ColorPM
                    var m_colorCalibracion = new ColorDialog();
                    // Cancelling the dialog keeps the stored colour.
                    if (m_colorCalibracion.ShowDialog() != DialogResult.OK) return;
                    // Back and fore colour are both set to the chosen colour, so the cell shows a
                    // solid swatch and its number is hidden.
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = m_colorCalibracion.Color;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = m_colorCalibracion.Color;
                    // Stores the ARGB integer, which Ponerestilo turns back into a colour and
                    // Aceptar casts to int; choosing pure red stores -65536 (0xFFFF0000).
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        m_colorCalibracion.Color.ToArgb();
                    dGVCanalesConfig.Refresh();
                }
                // Commits the current cell's pending value in the grid so the change is not left
                // hanging in the editor.
                dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        private void dGVCanalesConfig_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        private void dGVCanalesConfig_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Keeps the value the cell had before the edit, also for a cell reached by keyboard;
            // CellValidating puts it back when the entry is rejected.
            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag =
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        }


        /// <summary>
        /// Hides six columns, fixes widths, labels each row, hides rows that are not printable and
        /// paints the four colour columns from their stored integers, then sizes the form to the
        /// grid.
        /// </summary>
        private void Ponerestilo()
        {
            dGVCanalesConfig.AllowUserToOrderColumns = false;
            //Pone cabecera
            dGVCanalesConfig.Columns["Imprimible"].Visible = false;
            dGVCanalesConfig.Columns["Nombre"].Visible = false;
            // Ajusta el ancho de las columnas
            dGVCanalesConfig.Columns["Alias"].Width = 80;
            dGVCanalesConfig.Columns["Color PM"].Width = 50;
            dGVCanalesConfig.Columns["Color C1"].Width = 50;
            dGVCanalesConfig.Columns["Color C2"].Width = 50;
            dGVCanalesConfig.Columns["Color C3"].Width = 50;
            dGVCanalesConfig.Columns["Trazo"].Width = 60;
            dGVCanalesConfig.Columns["Autoescala"].Width = 80;
            dGVCanalesConfig.Columns["Max"].Width = 80;
            dGVCanalesConfig.Columns["Min"].Width = 80;
            dGVCanalesConfig.Columns["Filtro"].Width = 80;
            dGVCanalesConfig.Columns["Unidad"].Width = 80;
            dGVCanalesConfig.Columns["Presicion"].Width = 80;
            dGVCanalesConfig.Columns["Matematico"].Width = 80;
            dGVCanalesConfig.Columns["Filtrable"].Width = 80;
            dGVCanalesConfig.Columns["Interno"].Width = 80;
            dGVCanalesConfig.Columns["MatKey"].Width = 80;
            dGVCanalesConfig.Columns["No Ocultar"].Width = 80;
            dGVCanalesConfig.Columns["Matematico"].Visible = false;
            dGVCanalesConfig.Columns["Filtrable"].Visible = false;
            dGVCanalesConfig.Columns["Interno"].Visible = false;
            dGVCanalesConfig.Columns["MatKey"].Visible = false;
            dGVCanalesConfig.RowHeadersVisible = true;
            do
            {
            } while (!dGVCanalesConfig.Visible);
            do
            {
            } while (!Visible);
            // Colour columns are grid indexes 3 to 6 (from 3 up to 3 plus 4, exclusive), the same
            // range that CellClick treats as colour cells.
            var StartIndexCells = 3;
            foreach (DataGridViewRow dgvr in dGVCanalesConfig.Rows)
            {
                // The row header shows the value in grid column 0 for that row.
                dgvr.HeaderCell.Value = dGVCanalesConfig[0, dgvr.Index].Value;
                foreach (DataGridViewColumn dgvc in dGVCanalesConfig.Columns)
                {
                    // A row stays visible only when its table row has Imprimible true; the grid
                    // row and table row are matched by the same index.
                    dGVCanalesConfig.Rows[dgvr.Index].Visible = (bool) DatosCanales.TablaCanales.Rows[dgvr.Index]["Imprimible"];
                    //Deshabilita orden por columnas
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Columns are made NotSortable so the grid's row order stays the table's
                    // order, which the index-based table lookups here depend on.
                    if (dgvc.Index >= StartIndexCells && dgvc.Index < (StartIndexCells + 4))
                    {
                        // Reads the table by grid column index, so the table's columns 3 to 6 must
                        // be the int colour columns; Color.FromArgb turns -65536 back into opaque
                        // red.
                        dGVCanalesConfig.Rows[dgvr.Index].Cells[dgvc.Index].Style.BackColor =
                            Color.FromArgb((int)DatosCanales.TablaCanales.Rows[dgvr.Index][dgvc.Index]);
                        dGVCanalesConfig.Rows[dgvr.Index].Cells[dgvc.Index].Style.ForeColor =
                            Color.FromArgb((int)DatosCanales.TablaCanales.Rows[dgvr.Index][dgvc.Index]);
                    }
                }
            }
            dGVCanalesConfig.Update();
            dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVCanalesConfig.Refresh();
            // Makes the form 10 pixels wider than the grid.
            Width = dGVCanalesConfig.Width + 10;
            Refresh();
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog, so this message
        /// is the only feedback the user gets for a value of the wrong type.
        /// </summary>
        private void dGVCanalesConfig_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("ERROR DE FORMATO INGRESADO");
        }

        /// <summary>
        /// Picks the rule by column name; each rejection shows a message, puts the value saved in
        /// Tag back and sets e.Cancel so the grid keeps focus on the cell. Columns with no rule
        /// here pass unchecked.
        /// </summary>
        private void dGVCanalesConfig_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Alias"))
            {
                //Limita ingreso de datos en Alias
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese un Alias para el canal");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }

                //Revisa que sea unico
                foreach (DataGridViewRow dgvr in dGVCanalesConfig.Rows)
                {
                    // The duplicate check is an exact, case-sensitive string comparison against
                    // every other row, hidden rows included: with T1 on another row, T1 is
                    // rejected but t1 passes.
                    if ((dgvr.Index != e.RowIndex) &&
                        (dgvr.Cells[e.ColumnIndex].Value.ToString() == e.FormattedValue.ToString()))
                    {
                        MessageBox.Show("Alias asignado a otro canal");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }

            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Unidad"))
            {
                //Limita ingreso de datos en Unidad
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una Unidad para el canal");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
            }

            // Filtro must parse as an int from 0 to 4: 5 and -1 are rejected by the range check,
            // and 2.5 fails TryParse.
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Filtro"))
            {
                //Limita ingreso de datos en Filtro
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Filtro para el canal: de 0 a 4");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                int Number;

                if (!int.TryParse(e.FormattedValue.ToString(), out Number))
                {
                    MessageBox.Show("Valor de Filtro inválido: de 0 a 4");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if ((Number > 4) || (Number < 0))

                    {
                        MessageBox.Show("Valor de Filtro inválido: de 0 a 4");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }

            // Trazo must parse as an int from 1 to 10: 0 and 11 are rejected.
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Trazo"))
            {
                //Limita ingreso de datos en Trazo
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Trazo para el canal: de 1 a 10");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                int Number;
                if (!int.TryParse(e.FormattedValue.ToString(), out Number))
                {
                    MessageBox.Show("Valor de Trazo inválido: de 1 a 10");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if ((Number > 10) || (Number < 1))

                    {
                        MessageBox.Show("Valor de Trazo inválido: de 1 a 10");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }

            // Presicion must parse as an int from 0 to 3: 4 and -1 are rejected.
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Presicion"))
            {
                //Limita ingreso de datos en Presicion
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Presicion para el canal: de 0 a 3");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                int number;
                if (!int.TryParse(e.FormattedValue.ToString(), out number))
                {
                    MessageBox.Show("Valor de Presicion inválido: de 0 a 3");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    if ((number > 3) || (number < 0))

                    {
                        MessageBox.Show("Valor de Presicion inválido: de 0 a 3");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }

            // Max must be a whole number strictly above the row's current Min; with Min 0, an
            // entry of 0 is rejected and 1 is accepted.
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Max"))
            {
                //Limita ingreso de datos en Max
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Máximo para el canal");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                int number;
                if (!int.TryParse(e.FormattedValue.ToString(), out number))
                {
                    MessageBox.Show("Valor de Máximo inválido: debe ser un número entero");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }

                else
                {
                    // The row's Min is read from its cell through Convert.ToInt32, which rounds a
                    // fractional Double to the nearest integer, ties going to even: Min 2.5
                    // becomes 2, so a Max of 3 passes.
                    if (Convert.ToInt32(e.FormattedValue) <=
                        Convert.ToInt32(dGVCanalesConfig.Rows[e.RowIndex].Cells["Min"].Value))
                    {
                        MessageBox.Show("Valor de Máximo inválido: debe ser MAYOR que el Mínimo");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }

            // Min must be a whole number strictly below the row's current Max; with Max 100, an
            // entry of 100 is rejected and 99 is accepted.
            if ((dGVCanalesConfig.Columns[e.ColumnIndex].Name == "Min"))
            {
                //Limita ingreso de datos en Min
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Ingrese una valor de Mínimo para el canal");
                    e.Cancel = true;
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                int number;
                if (!int.TryParse(e.FormattedValue.ToString(), out number))
                {
                    MessageBox.Show("Valor de Mínimo inválido: debe ser un número entero");
                    dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                    e.Cancel = true;
                }
                else
                {
                    // Max is converted the same way as Min above, so a fractional Max is rounded
                    // before the comparison.
                    if (Convert.ToInt32(e.FormattedValue) >=
                        Convert.ToInt32(dGVCanalesConfig.Rows[e.RowIndex].Cells["Max"].Value))
                    {
                        MessageBox.Show("Valor de Mínimo inválido: debe ser MENOR que el Máximo");
                        dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dGVCanalesConfig_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag =
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;

            //CELDA COLOR
            if (e.ColumnIndex >= 3 && e.ColumnIndex <= 6)
            {
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = false;
                //Apretó el ColorPM
                var m_colorCalibracion = new ColorDialog();
                m_colorCalibracion.ShowDialog();
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = m_colorCalibracion.Color;
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = m_colorCalibracion.Color;
                dGVCanalesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value =
                    m_colorCalibracion.Color.ToArgb();
                dGVCanalesConfig.Refresh();
            }

            dGVCanalesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Brings the form in front of other windows when it first appears.
        /// </summary>
        private void ConfigCanales_Shown(object sender, EventArgs e)
        {
            BringToFront();
        }
    }
}
