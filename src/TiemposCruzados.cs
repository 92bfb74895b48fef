/*
 * Builds a read-only grid that compares files: for each Firefile it copies the row of that file's
 * "Tiempos" table picked by GetRowMejor into one shared DataTable. It then appends three summary
 * rows and formats every integer millisecond value into display text. The table is built once in
 * the constructor from the first file's CPar, is bound to the grid, and is refilled in place by
 * Recalcular. LlenarDGV must run before CalcularTiempos, and PonerEstilo after both, because
 * PonerEstilo labels rows from their cV values and labels the last two rows by position. Nothing
 * is built when the first file's tipoarchivo is "FRE", and the grid can be previewed and printed
 * through DataGridViewPrinter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    public class TiemposCruzados : UserControl
    {
        #region Variables

        private IContainer components;
        private dgvcustom dGVTiempos;
        /// <summary>
        /// Both of these are replaced on each successful SetupThePrinting call, so each preview
        /// works with a new document and a new printer object.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        /// <summary>
        /// Holds the single table "TiemposCruzados" that the grid binds to; Recalcular empties its
        /// rows but keeps its columns.
        /// </summary>
        private DataSet Datos;
        /// <summary>
        /// Same list object the caller passed, so files the caller adds or changes are picked up by
        /// Recalcular.
        /// </summary>
        private List<Firefile> ListaFireFile;
        private List<Comps> ListaComps;        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the control, is read-only, allows single-cell selection only and shows a
        /// blank for null cells; PonerEstilo later changes the row header width from 120 to 200.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGVTiempos = new FireLog.dgvcustom();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVTiempos
            // 
            this.dGVTiempos.AllowUserToAddRows = false;
            this.dGVTiempos.AllowUserToDeleteRows = false;
            this.dGVTiempos.AllowUserToResizeRows = false;
            this.dGVTiempos.BackgroundColor = System.Drawing.Color.White;
            this.dGVTiempos.CausesValidation = false;
            this.dGVTiempos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dGVTiempos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dGVTiempos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.NullValue = " ";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVTiempos.DefaultCellStyle = dataGridViewCellStyle5;
            this.dGVTiempos.Dock = DockStyle.Fill;
            this.dGVTiempos.Location = new System.Drawing.Point(0, 0);
            this.dGVTiempos.MultiSelect = false;
            this.dGVTiempos.Name = "dGVTiempos";
            this.dGVTiempos.ReadOnly = true;
            this.dGVTiempos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dGVTiempos.RowHeadersWidth = 120;
            this.dGVTiempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVTiempos.ShowEditingIcon = false;
            this.dGVTiempos.Size = new System.Drawing.Size(509, 412);
            this.dGVTiempos.TabIndex = 2;
            // 
            // TiemposCruzados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dGVTiempos);
            this.Name = "TiemposCruzados";
            this.Size = new System.Drawing.Size(509, 412);
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion variables

        /// <summary>
        /// The list must hold at least one file, since element 0 decides both the file type and the
        /// partial count. The order matters: the table must exist before binding, file rows must be
        /// in it before the summaries are computed, and styling needs the grid columns generated
        /// when DataSource is set.
        /// </summary>
        public TiemposCruzados(ref List<Firefile> ListaFireFiler, ref List<Comps> ListaCompsr)
        {
            InitializeComponent();
            ListaComps = ListaCompsr;

            ListaFireFile = ListaFireFiler;

            Datos = new DataSet();
            // For "FRE" files no table is created, so Datos stays empty and the grid stays
            // unbound.
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                CrearTablaTiempos("TiemposCruzados", ListaFireFile[0].CPar);
                dGVTiempos.DataSource = Datos.Tables["TiemposCruzados"];
                LlenarDGV();
                CalcularTiempos();
                dGVTiempos.Refresh();                
                PonerEstilo();
                dGVTiempos.Refresh();
            }
        }

        /// <summary>
        /// Rebuilds every row from the current contents of the shared list; the columns are not
        /// rebuilt, so they keep the partial count taken in the constructor.
        /// </summary>
        public void Recalcular()
        {
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                // Clear removes the rows of every table in Datos but keeps the schema, so the
                // summary rows from the previous run go too.
                Datos.Clear();
                dGVTiempos.DataSource = Datos.Tables["TiemposCruzados"];
                LlenarDGV();
                CalcularTiempos();
                dGVTiempos.Refresh();
                PonerEstilo();
                dGVTiempos.Refresh();
            }
        }

        /// <summary>
        /// Adds one row per file, copying by name every column of that file's Tiempos table from
        /// the row index GetRowMejor returns. Each of those names must exist in the cross table or
        /// the DataRow indexer throws. cV gets the file name, which PonerEstilo shows as the row
        /// header.
        /// </summary>
        private void LlenarDGV()
        {
            int mejor;
            DataRow dr;
            foreach (Firefile l in ListaFireFile)
            {
                mejor = l.GetRowMejor();
                dr = Datos.Tables["TiemposCruzados"].NewRow();
                foreach (DataColumn col in l.Datos.Tables["Tiempos"].Columns)
                {
                    dr[col.ToString()] = l.Datos.Tables["Tiempos"].Rows[mejor][col.ToString()];
                }
                dr["cV"] = l.MFileName;
                Datos.Tables["TiemposCruzados"].Rows.Add(dr);
            }
            
        }

        /// <summary>
        /// Appends three summary rows after the file rows. The first is the file row with the
        /// lowest lap total mV. The second holds the lowest value of each partial across file rows,
        /// with mV as their sum. The third holds the integer average of those two, again summed
        /// into mV. Then every row's integer block is written as text into the display block.
        /// </summary>
        private void CalcularTiempos()
        {
            int cantidadparciales = ListaFireFile[0].CPar;
            int suma = 0;
            // The integer block is mnV, mV and one column per partial; e.g. 3 partials give 5
            // columns, so mV at ordinal 1 maps to V at ordinal 6.
            int cantidadcolumnas = cantidadparciales + 2;
            //Mejor del cruce
            DataRow br = Datos.Tables["TiemposCruzados"].NewRow();
            // Starts above any real lap so a file row with a smaller mV replaces it.
            br["mV"] = 999999999;
            //Promedio        
            DataRow pr = Datos.Tables["TiemposCruzados"].NewRow();

            //High           
            DataRow hr = Datos.Tables["TiemposCruzados"].NewRow();
            // The large sentinel lets the first row's value replace it in the minimum search; the
            // values put into pr are overwritten by the averages later.
            foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
            {
                if (col.ColumnName.ToString() != "mnV" && col.Ordinal < cantidadcolumnas)
                {
                    hr[col] = 99999999;
                    pr[col] = 99999999;
                }
            }
            int tiempo_row;

            foreach (DataRow row in Datos.Tables["TiemposCruzados"].Rows)
            {
                // With <=, a tie keeps the later row. br's mV is overwritten with the row's own mV
                // because mV is in the copied block, so later rows compare against the current
                // best.
                if ((int)row["mV"] <= (int)br["mV"])
                {
                    foreach (DataColumn col in row.Table.Columns)
                    {
                        if (col.Ordinal < cantidadcolumnas)
                        {
                            br[col] = row[col];
                        }
                    }
                    br["cV"] = "MEJOR ----> "+row["cV"].ToString();
                }
            }

            // Summary rows are not in the table yet, so only file rows take part in the minimum.
            for (short i = 0; i < Datos.Tables["TiemposCruzados"].Rows.Count; i++)
            {
                foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
                {
                    if (col.ColumnName.ToString() != "mnV" && col.Ordinal < cantidadcolumnas)
                    {
                        tiempo_row = (int)Datos.Tables["TiemposCruzados"].Rows[i][col];

                        // mV is excluded so hr's lap total becomes the sum of the best partials,
                        // not the best single lap.
                        if (tiempo_row <= (int)hr[col] && col.ColumnName != "mV")
                        {
                            hr[col] = tiempo_row;
                        }
                    }
                }
            }
            hr["mV"] = 0;
            suma=0;
            foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
            {
                if (col.ColumnName.ToString() != "mnV" && col.ColumnName.ToString() != "mV" && col.Ordinal < cantidadcolumnas)
                {
                    suma += (int)hr[col];
                }
            }
            // E.g. partial minima 30100 and 40800 give a theoretical lap of 70900.
            hr["mV"] = suma;


            foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
            {
                if (col.ColumnName.ToString() != "mnV" && col.ColumnName.ToString() != "mV" && col.Ordinal < cantidadcolumnas)
                {
                    // Integer division truncates: a best of 30501 and a minimum of 30100 give
                    // 30300.
                    pr[col] = ((int)br[col] + (int)hr[col]) / 2;
                }
            }
            pr["mV"] = 0;
            suma = 0;
            foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
            {
                if (col.ColumnName.ToString() != "mnV" && col.ColumnName.ToString() != "mV" && col.Ordinal < cantidadcolumnas)
                {
                    suma += (int)pr[col];
                }
            }
            pr["mV"] = suma;
            // The rows are added only now, so the searches above see file rows only; PonerEstilo
            // relies on hr and pr being the last two rows.
            Datos.Tables["TiemposCruzados"].Rows.Add(br);
            Datos.Tables["TiemposCruzados"].Rows.Add(hr);
            Datos.Tables["TiemposCruzados"].Rows.Add(pr);
            foreach (DataRow row in Datos.Tables["TiemposCruzados"].Rows)
            {
                foreach (DataColumn col in Datos.Tables["TiemposCruzados"].Columns)
                {
                    if (col.Ordinal < cantidadcolumnas)
                    {
                        if (col.ColumnName.ToString() == "mnV")
                        {
                            
                            // mnV text is copied to nV unless it contains "D". hr and pr have no
                            // mnV, and DBNull converts to an empty string, so their nV stays
                            // empty.
                            if (!row[col.Ordinal].ToString().Contains("D"))
                            {
                                row[col.Ordinal + cantidadcolumnas] = row[col.Ordinal];
                            }
                        } 
                        else if (col.ColumnName.ToString() == "mV")
                        {
                            // An empty string here means DBNull, which Convert.ToInt32 rejects;
                            // such cells are left empty.
                            if (row[col.Ordinal].ToString()!="")
                            {
                                // Lap totals use the mm:ss.mmm form.
                                row[col.Ordinal + cantidadcolumnas] = Tiempo_a_string(Convert.ToInt32(row[col.Ordinal]), true);
                            }
                            
                        }
                        else
                        {
                            if (row[col.Ordinal].ToString() != "")
                            {
                                // Partials use the ss.mmm form, which turns into dashes at or
                                // above one minute.
                                row[col.Ordinal + cantidadcolumnas] = Tiempo_a_string(Convert.ToInt32(row[col.Ordinal]), false);
                            }                            
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Shows only columns whose header does not start with m or c, which leaves nV, V and the
        /// P: columns; the header text is the bound column name.
        /// </summary>
        public void PonerEstilo()
        {
            if (ListaFireFile[00].tipoarchivo != "FRE")
            {
                int cantidadparciales = ListaFireFile[0].CPar;
                int cantidadcolumnas = cantidadparciales + 2;
                foreach (DataGridViewColumn col in dGVTiempos.Columns)
                {
                    if (col.HeaderText.StartsWith("m") || col.HeaderText.StartsWith("c"))
                    {
                        dGVTiempos.Columns[col.Index].Visible = false;
                    }
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                foreach (DataGridViewRow row in dGVTiempos.Rows)
                {
                    // Row headers show the file name, or the "MEJOR ---->" label for the best-lap
                    // row.
                    // As text: Mono's row header cell takes strings only, and the summary rows' cV is DBNull.
                    row.HeaderCell.Value = dGVTiempos["cV", row.Index].Value.ToString();

                    foreach (DataGridViewColumn col in dGVTiempos.Columns)
                    {
                        dGVTiempos.Columns[col.Index].Width = 60;
                        // Index cantidadcolumnas + 1 is the V column with the lap total, e.g. 6
                        // for 3 partials, and is made wider for the mm:ss.mmm text.
                        if (col.Index == cantidadcolumnas + 1)
                        {
                            dGVTiempos.Columns[col.Index].Width = 80;
                        }
                    }
                }
                // Relies on CalcularTiempos having added hr and pr last; the best row keeps its
                // "MEJOR ---->" header taken from cV.
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";
                dGVTiempos.RowHeadersWidth = 200;
            }
        }

        /// <summary>
        /// Turns milliseconds into text. When vuelta is true the form is mm:ss.mmm; otherwise it is
        /// ss.mmm, or "--.---" when the absolute value is 60000 or more. E.g. 83456 gives
        /// "01:23.456" as a lap and "--.---" as a partial, and 23456 gives "23.456".
        /// </summary>
        public string Tiempo_a_string(int tiempo, bool vuelta)
        {
            int seg, mh, min;
            // As written, this flag is true for zero and positive input, and that branch prints no
            // sign; negative input gets a leading "-", e.g. -1500 as a partial gives "-01.500".
            bool eranegativos = false;
            if (tiempo >= 0)
            {
                eranegativos = true;
            }
            tiempo = Math.Abs(tiempo);
            seg = (tiempo / 1000);
            mh = tiempo - (seg * 1000);
            // Minutes are not wrapped into hours, so 100 minutes or more prints three digits.
            min = (seg / 60);
            seg = seg - (min * 60);
            if (vuelta)
            {
                if (eranegativos)
                {
                    return (min.ToString("00") + ":" + seg.ToString("00") + "." + mh.ToString("000"));
                }
                else
                {
                    return ("-" + min.ToString("00") + ":" + seg.ToString("00") + "." + mh.ToString("000"));
                }
                
            }
            else
            {
                if (tiempo < 60000)
                {
                    if (eranegativos)
                    {
                        return (seg.ToString("00") + "." + mh.ToString("000"));
                    }
                    else
                    {
                        return ("-" + seg.ToString("00") + "." + mh.ToString("000"));
                    }
                    
                } 
                else
                {
                    return "--.---";
                }
            }            
        }

        /// <summary>
        /// Builds three blocks of cantidadparciales + 2 columns each, in the same order. They are
        /// the integer values (mnV, mV, mParcial i), their display text (nV, V, P:i), and a c block
        /// (cnV, cV, cParcial i) of which only cV is filled. CalcularTiempos reaches a display
        /// column by adding the block width to an integer column's ordinal.
        /// </summary>
        public void CrearTablaTiempos(string nombreTabla, int cantidadparciales)
        {
            DataTable tablaTiemposCruzados = new DataTable(nombreTabla);

            DataColumn partcolumn1 = new DataColumn("mnV", System.Type.GetType("System.String"));
            DataColumn partcolumn2 = new DataColumn("mV", System.Type.GetType("System.Int32"));

            tablaTiemposCruzados.Columns.Add(partcolumn1);
            tablaTiemposCruzados.Columns.Add(partcolumn2);

            for (short i = 1; i <= cantidadparciales; i++)
            {
                tablaTiemposCruzados.Columns.Add(new DataColumn("mParcial " + i.ToString(), System.Type.GetType("System.Int32")));
            }

            DataColumn partcolumn3 = new DataColumn("nV", System.Type.GetType("System.String"));
            DataColumn partcolumn4 = new DataColumn("V", System.Type.GetType("System.String"));

            tablaTiemposCruzados.Columns.Add(partcolumn3);
            tablaTiemposCruzados.Columns.Add(partcolumn4);

            for (short i = 1; i <= cantidadparciales; i++)
            {
                tablaTiemposCruzados.Columns.Add(new DataColumn("P:" + i.ToString(), System.Type.GetType("System.String")));
            }

            DataColumn partcolumn5 = new DataColumn("cnV", System.Type.GetType("System.String"));
            DataColumn partcolumn6 = new DataColumn("cV", System.Type.GetType("System.String"));

            tablaTiemposCruzados.Columns.Add(partcolumn5);
            tablaTiemposCruzados.Columns.Add(partcolumn6);

            for (short i = 1; i <= cantidadparciales; i++)
            {
                tablaTiemposCruzados.Columns.Add(new DataColumn("cParcial " + i.ToString(), System.Type.GetType("System.String")));
            }
            // Adding a second table with the same name to Datos throws; that case is reported with
            // a message box instead.
            try
            {
                Datos.Tables.Add(tablaTiemposCruzados);
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo crear la tabla de tiempos cruzados");
            }
        }

        private void dGVTiempos_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Print
        /// <summary>
        /// Called once per page; HasMorePages is set when DrawDataGridView returns true, so another
        /// page follows.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            bool more = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (more == true)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Returns false when the print dialog is cancelled. Otherwise it builds a new document
        /// with the chosen printer and margins of 40 hundredths of an inch. It also builds a
        /// DataGridViewPrinter whose third argument follows the user's answer to the centering
        /// question.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
            {
                MyPrintDialog.Dispose();
                return false;
            }

            MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(MyPrintDocument_PrintPage);

            MyPrintDocument.DocumentName = "Reporte Tiempos Cruzados\n";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDialog.Dispose();
            MyPrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            else
            {
                MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }

            return true;
        }

        /// <summary>
        /// The preview drives printing through MyPrintDocument_PrintPage; nothing is shown if the
        /// print dialog is cancelled.
        /// </summary>
        public void Imprimite()
        {

            if (SetupThePrinting())
            {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
                MyPrintPreviewDialog.Dispose();
            }

        }
        #endregion


    }

}
