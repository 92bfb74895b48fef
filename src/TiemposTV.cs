/*
 * Shows one loaded file's "Tiempos" table in a read-only grid and lets a context menu store a
 * chosen row's time into one of four ListaComps entries. The constructor and TiemposCambio bind
 * the grid. PonerEstilo then colors and hides cells, and RefrescarDiferencias hides rows by the
 * headers PonerEstilo has just filled in. CellMouseUp records nV and the file index. The PM, C1,
 * C2 and C3 handlers write these into ListaComps, which is the caller's own list, and raise
 * TiemposChanged. ActualizarMenú decides which of those items are enabled, and Imprimite runs
 * print setup and preview.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace FireLog
{
    public class TiemposTV : UserControl
    {
        /// <summary>
        /// Edition read from ClaseINI.ver() at construction; only BASIC is tested, in
        /// ActualizarMenú, where it keeps C2 and C3 disabled.
        /// </summary>
        private VERSIONenum VERSIONCORRIENTE;

        private DataGridViewPrinter MyDataGridViewPrinter;

        private PrintDocument MyPrintDocument;

        /// <summary>
        /// The caller's own list object, so the handlers' writes to entries 0 to 3 are seen by
        /// whoever passed it; at least four entries are needed.
        /// </summary>
        private List<Comps> ListaComps;

        /// <summary>
        /// The caller's file list; entry 0's tipoarchivo decides whether the grid is bound at all,
        /// and currentitem picks the entry shown.
        /// </summary>
        private List<Firefile> ListaFireFile;

        /// <summary>
        /// Index of the file shown in the grid, used for styling, printing and the right-click time
        /// lookup.
        /// </summary>
        private int currentitem = 0;

        /// <summary>
        /// Computed from the right-clicked row in CellMouseUp and copied into the chosen ListaComps
        /// entry by the menu handlers.
        /// </summary>
        private int nV;

        /// <summary>
        /// Copy of currentitem taken at right-click time, so a menu choice stores the file that was
        /// shown when the menu opened.
        /// </summary>
        private int indexff;

        /// <summary>
        /// Backing delegate for TiemposChanged; null until a handler is added.
        /// </summary>
        private TiemposChangedHandler an;

        private IContainer components;

        private dgvcustom dGVTiempos;

        private ContextMenuStrip menucomp;

        private ToolStripTextBox TextBox1tiempo;

        private ToolStripMenuItem toolStripMenuItemPrincipal;

        private ToolStripMenuItem toolStripMenuItemComp1;

        private ToolStripMenuItem toolStripMenuItemComp2;

        private ToolStripMenuItem toolStripMenuItemComp3;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripTextBox toolStripTextBox1;


        /// <summary>
        /// Keeps the two lists and, unless file 0's tipoarchivo is "FRE", shows file 0's "Tiempos"
        /// table; for "FRE" the grid is left unbound.
        /// </summary>
        public TiemposTV(ref List<Firefile> ListaFireFile, ref List<Comps> ListaComps)
        {
            InitializeComponent();
            VERSIONCORRIENTE = (VERSIONenum)ClaseINI.ver();
            this.ListaComps = ListaComps;
            this.ListaFireFile = ListaFireFile;
            this.currentitem = 0;
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                this.dGVTiempos.DataSource = ListaFireFile[0].Datos.Tables["Tiempos"];
                // PonerEstilo must come before RefrescarDiferencias, because it copies column 0
                // into the row headers that RefrescarDiferencias matches.
                this.PonerEstilo();
                this.RefrescarDiferencias();
                ActualizarMenú();
            }
        }



        /// <summary>
        /// Switches the grid to another file's table, showing file 0 when item is -1; the "FRE"
        /// check looks at file 0's type, not the target file's.
        /// </summary>
        public void TiemposCambio(int item)
        {
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                this.currentitem = item;
                if (currentitem == -1) currentitem = 0;
                this.dGVTiempos.DataSource = ListaFireFile[currentitem].Datos.Tables["Tiempos"];
                this.PonerEstilo();
                this.RefrescarDiferencias();
            }
        }

        /// <summary>
        /// Hides every column whose header does not start with "V" and copies column 0 into each
        /// row header. It then colors a band of "V" columns from a status word stored num + 2
        /// columns to the right. With CPar = 3, num2 = 5, so columns 5 to 9 are colored from
        /// columns 10 to 14; each is 60 wide except column 6, which is 80.
        /// </summary>
        private void PonerEstilo()
        {
            int num = this.ListaFireFile[currentitem].CPar;
            int num2 = num + 2;
            // Carried across cells: a status word other than the four known ones leaves the
            // previous cell's color, or Blue if none has been set yet.
            Color color = Color.Blue;
            if (currentitem != -1)
            {
                foreach (DataGridViewColumn item in (IEnumerable)this.dGVTiempos.Columns)
                {
                    if (!item.HeaderText.StartsWith("V"))
                    {
                        this.dGVTiempos.Columns[item.Index].Visible = false;
                    }
                    item.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                foreach (DataGridViewRow item2 in (IEnumerable)this.dGVTiempos.Rows)
                {
                    item2.HeaderCell.Value = this.dGVTiempos[0, item2.Index].Value;
                    foreach (DataGridViewColumn item3 in (IEnumerable)this.dGVTiempos.Columns)
                    {
                        if (item3.HeaderText.StartsWith("V") && item3.Index >= num2 && item3.Index < num2 + num + 2)
                        {
                            if (this.dGVTiempos[item3.Index + num + 2, item2.Index].Value.ToString() == "NADA")
                            {
                                color = this.dGVTiempos.DefaultCellStyle.BackColor;
                            }
                            if (this.dGVTiempos[item3.Index + num + 2, item2.Index].Value.ToString() == "VERDE")
                            {
                                color = Color.GreenYellow;
                            }
                            if (this.dGVTiempos[item3.Index + num + 2, item2.Index].Value.ToString() == "ROJO")
                            {
                                color = Color.Tomato;
                            }
                            if (this.dGVTiempos[item3.Index + num + 2, item2.Index].Value.ToString() == "AMARILLO")
                            {
                                color = Color.Yellow;
                            }
                            this.dGVTiempos[item3.Index, item2.Index].Style.BackColor = color;
                            this.dGVTiempos.Columns[item3.Index].Width = 60;
                            if (item3.Index == num2 + 1)
                            {
                                this.dGVTiempos.Columns[item3.Index].Width = 80;
                            }
                        }
                    }
                }
                // Needs at least three rows: the last three are always hidden, and with fewer rows
                // the negative index throws.
                this.dGVTiempos.Rows[this.dGVTiempos.Rows.Count - 3].Visible = false;
                this.dGVTiempos.Rows[this.dGVTiempos.Rows.Count - 2].Visible = false;
                this.dGVTiempos.Rows[this.dGVTiempos.Rows.Count - 1].Visible = false;
            }
            // Commits and repaints so the new back colors show at once.
            this.dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            this.dGVTiempos.Refresh();
            this.dGVTiempos.Update();
            this.Update();
        }


        /// <summary>
        /// Hides rows whose header, set by PonerEstilo from column 0, is DMV, DVT or DVP, so this
        /// has to run after PonerEstilo.
        /// </summary>
        private void RefrescarDiferencias()
        {
            foreach (DataGridViewRow item in (IEnumerable)this.dGVTiempos.Rows)
            {
                if (item.HeaderCell.Value.ToString() == "DMV")
                {
                    item.Visible = false;
                }
                if (item.HeaderCell.Value.ToString() == "DVT")
                {
                    item.Visible = false;
                }
                if (item.HeaderCell.Value.ToString() == "DVP")
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Clears the current cell's selection on each press, so a clicked cell keeps its status
        /// color instead of the white selection color.
        /// </summary>
        private void dGVTiempos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            dGVTiempos.CurrentCell.Selected = false;
        }

        /// <summary>
        /// Fills ListaComps[0] from the last right click with nV, the file index, entry number 0
        /// and Load set. It also sets Texto, for example "PM:" + file name + "/V:3/T:" + that
        /// file's time for 3.
        /// </summary>
        private void toolStripMenuItemPrincipal_Click(object sender, EventArgs e)
        {
            this.ListaComps[0].NV = nV;
            this.ListaComps[0].NFF = indexff;
            this.ListaComps[0].NCC = 0;
            this.ListaComps[0].Load = true;
            Comps obj = this.ListaComps[0];
            object[] obj2 = new object[6] { "PM:", "", null, null, null, null };
            obj2[1] = this.ListaFireFile[this.ListaComps[0].NFF].MFileName;
            obj2[2] = "/V:";
            obj2[3] = this.ListaComps[0].NV;
            obj2[4] = "/T:";
            obj2[5] = this.ListaFireFile[this.ListaComps[0].NFF].GettiempoVuelta(this.ListaComps[0].NV);
            obj.Texto = string.Concat(obj2);
            // Raised after Texto is set, so listeners read a finished entry; the argument is the
            // entry index.
            this.NotifyTiemposChanged(new TiemposEventArgs(this.ListaComps[0].NCC));
            // The grid gets no context menu of its own; CellMouseUp opens this one directly, so it
            // is hidden here.
            this.dGVTiempos.ContextMenuStrip = null;
            this.menucomp.Visible = false;
            // Re-evaluated because entry 0's NV may now be non-zero, which enables C1 and, outside
            // BASIC, C2 and C3.
            this.ActualizarMenú();

        }

        /// <summary>
        /// Same steps as the PM handler, for entry 1 with prefix "C1:".
        /// </summary>
        private void toolStripMenuItemComp1_Click(object sender, EventArgs e)
        {
            this.ListaComps[1].NV = nV;
            this.ListaComps[1].NFF = indexff;
            this.ListaComps[1].NCC = 1;
            this.ListaComps[1].Load = true;
            Comps obj = this.ListaComps[1];
            object[] obj2 = new object[6] { "C1:", "", null, null, null, null };
            obj2[1] = this.ListaFireFile[this.ListaComps[1].NFF].MFileName;
            obj2[2] = "/V:";
            obj2[3] = this.ListaComps[1].NV;
            obj2[4] = "/T:";
            obj2[5] = this.ListaFireFile[this.ListaComps[1].NFF].GettiempoVuelta(this.ListaComps[1].NV);
            obj.Texto = string.Concat(obj2);
            this.NotifyTiemposChanged(new TiemposEventArgs(this.ListaComps[1].NCC));
            this.dGVTiempos.ContextMenuStrip = null;
            this.menucomp.Visible = false;
            this.ActualizarMenú();
        }

        /// <summary>
        /// Same steps as the PM handler, for entry 2 with prefix "C2:".
        /// </summary>
        private void toolStripMenuItemComp2_Click(object sender, EventArgs e)
        {
            this.ListaComps[2].NV = nV;
            this.ListaComps[2].NFF = indexff;
            this.ListaComps[2].NCC = 2;
            this.ListaComps[2].Load = true;
            Comps obj = this.ListaComps[2];
            object[] obj2 = new object[6] { "C2:", "", null, null, null, null };
            obj2[1] = this.ListaFireFile[this.ListaComps[2].NFF].MFileName;
            obj2[2] = "/V:";
            obj2[3] = this.ListaComps[2].NV;
            obj2[4] = "/T:";
            obj2[5] = this.ListaFireFile[this.ListaComps[2].NFF].GettiempoVuelta(this.ListaComps[2].NV);
            obj.Texto = string.Concat(obj2);
            this.NotifyTiemposChanged(new TiemposEventArgs(this.ListaComps[2].NCC));
            this.dGVTiempos.ContextMenuStrip = null;
            this.menucomp.Visible = false;
            this.ActualizarMenú();
        }

        /// <summary>
        /// Same steps as the PM handler, for entry 3 with prefix "C3:".
        /// </summary>
        private void toolStripMenuItemComp3_Click(object sender, EventArgs e)
        {
            this.ListaComps[3].NV = nV;
            this.ListaComps[3].NFF = indexff;
            this.ListaComps[3].NCC = 3;
            this.ListaComps[3].Load = true;
            Comps obj = this.ListaComps[3];
            object[] obj2 = new object[6] { "C3:", "", null, null, null, null };
            obj2[1] = this.ListaFireFile[this.ListaComps[3].NFF].MFileName;
            obj2[2] = "/V:";
            obj2[3] = this.ListaComps[3].NV;
            obj2[4] = "/T:";
            obj2[5] = this.ListaFireFile[this.ListaComps[3].NFF].GettiempoVuelta(this.ListaComps[3].NV);
            obj.Texto = string.Concat(obj2);
            this.NotifyTiemposChanged(new TiemposEventArgs(this.ListaComps[3].NCC));
            this.dGVTiempos.ContextMenuStrip = null;
            this.menucomp.Visible = false;
            this.ActualizarMenú();
        }




        /// <summary>
        /// Opens the menu only for a right click on rows 1 to Rows.Count - 6, so row 0 and the last
        /// five rows are excluded. Any exception is swallowed, and a failing time lookup leaves the
        /// text box with its previous text.
        /// </summary>
        private void dGVTiempos_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            this.menucomp.Visible = false;
            try
            {
                if (e.Button == MouseButtons.Right && e.RowIndex <= this.dGVTiempos.Rows.Count - 6 && e.RowIndex > 0)
                {
                    ActualizarMenú();
                    this.menucomp.Show(Control.MousePosition);
                    menucomp.Visible = true;
                    // Groups rows by four with integer division: rows 1 to 4 give 1 and rows 5 to
                    // 8 give 2; for row 6, (6 + 3) / 4 = 2.
                    this.nV = (e.RowIndex + 3) / 4;
                    this.indexff = this.currentitem;
                    this.TextBox1tiempo.Text = "V:" + this.nV.ToString() + " T:" + this.ListaFireFile[currentitem].GettiempoVuelta(this.nV);
                }
            }
            catch (Exception)
            {
            }
            // Runs even after an exception, clearing the selection left by the click.
            dGVTiempos.CurrentCell.Selected = false;
        }

        private void menucomp_MouseLeave(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// PM is always enabled. C1 to C3 stay disabled until entry 0 has a non-zero NV, and C2 and
        /// C3 also need an edition other than BASIC.
        /// </summary>
        private void ActualizarMenú()
        {
            toolStripMenuItemPrincipal.Enabled = true;
            toolStripMenuItemComp1.Enabled = false;
            toolStripMenuItemComp2.Enabled = false;
            toolStripMenuItemComp3.Enabled = false;
            if (ListaComps[0].NV == 0) return;
            if (VERSIONCORRIENTE != VERSIONenum.BASIC)
            {
                toolStripMenuItemComp2.Enabled = true;
                toolStripMenuItemComp3.Enabled = true;
            }
            toolStripMenuItemComp1.Enabled = true;
        }


        /// <summary>
        /// DrawDataGridView returns true while rows remain, which makes the print system request
        /// another page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool flag = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (flag)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Shows column 0 so it is printed, asks for a printer and, on OK, builds the document and
        /// the grid printer. On cancel it returns false with column 0 still visible, and Imprimite
        /// hides it again.
        /// </summary>
        private bool SetupThePrinting()
        {
            dGVTiempos.Columns[0].Visible = true;
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowCurrentPage = false;
            printDialog.AllowPrintToFile = false;
            printDialog.AllowSelection = false;
            printDialog.AllowSomePages = false;
            printDialog.PrintToFile = false;
            printDialog.ShowHelp = false;
            printDialog.ShowNetwork = false;
            if (printDialog.ShowDialog() != DialogResult.OK)
            {
                printDialog.Dispose();
                return false;
            }

            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            // Three-line title made of a fixed heading, the current file's name and its
            // GetTextoDatos text; it is also passed to the grid printer as the title.
            MyPrintDocument.DocumentName = ("Reporte Tiempos\n" + ListaFireFile[currentitem].MFileName) + ("\n" + ListaFireFile[currentitem].GetTextoDatos());
            MyPrintDocument.PrinterSettings = printDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = printDialog.PrinterSettings.DefaultPageSettings;
            printDialog.Dispose();
            // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            // The answer sets the third DataGridViewPrinter argument, the only one that differs
            // between the two calls.
            bool flag = MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            if (flag)
            {
                MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            else
            {
                MyDataGridViewPrinter = new DataGridViewPrinter(dGVTiempos, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8f, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            return true;
        }

        /// <summary>
        /// Runs setup and, if confirmed, a modal preview from which the user prints; column 0 is
        /// hidden again whatever the outcome.
        /// </summary>
        public void Imprimite()
        {
            if (SetupThePrinting())
            {
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = MyPrintDocument;
                printPreviewDialog.ShowDialog();
                printPreviewDialog.Dispose();
            }
            dGVTiempos.Columns[0].Visible = false;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // Mono's ContextMenuStrip(IContainer) stays out of the container; left to the finalizer, its text boxes fail at exit.
                menucomp.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The menu lists the time text box, a separator, a read-only label, then PM, C1, C2, C3
        /// and a separator. The grid is read-only, selects single cells, fills the control, and its
        /// selection colors equal the normal white and black.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            menucomp = new ContextMenuStrip(components);
            TextBox1tiempo = new ToolStripTextBox();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripTextBox1 = new ToolStripTextBox();
            toolStripMenuItemPrincipal = new ToolStripMenuItem();
            toolStripMenuItemComp1 = new ToolStripMenuItem();
            toolStripMenuItemComp2 = new ToolStripMenuItem();
            toolStripMenuItemComp3 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            dGVTiempos = new dgvcustom();
            menucomp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dGVTiempos).BeginInit();
            SuspendLayout();
            menucomp.Items.AddRange(new ToolStripItem[8] {
            TextBox1tiempo,
            toolStripSeparator2,
            toolStripTextBox1,
            toolStripMenuItemPrincipal,
            toolStripMenuItemComp1,
            toolStripMenuItemComp2,
            toolStripMenuItemComp3,
            toolStripSeparator1});
            menucomp.Name = "contextMenuStrip1";
            menucomp.Size = new System.Drawing.Size(161, 176);
            menucomp.MouseLeave += menucomp_MouseLeave;
            TextBox1tiempo.Name = "TextBox1tiempo";
            TextBox1tiempo.ReadOnly = true;
            TextBox1tiempo.Size = new System.Drawing.Size(100, 23);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            toolStripTextBox1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.ReadOnly = true;
            toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            toolStripTextBox1.Text = "Agregar a:";
            toolStripMenuItemPrincipal.Image = FireLog.Properties.Resources.masPM;
            toolStripMenuItemPrincipal.Name = "toolStripMenuItemPrincipal";
            toolStripMenuItemPrincipal.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItemPrincipal.Text = "PM";
            toolStripMenuItemPrincipal.Click += toolStripMenuItemPrincipal_Click;
            toolStripMenuItemComp1.Image = FireLog.Properties.Resources.masC1;
            toolStripMenuItemComp1.Name = "toolStripMenuItemComp1";
            toolStripMenuItemComp1.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItemComp1.Text = "C1";
            toolStripMenuItemComp1.Click += toolStripMenuItemComp1_Click;
            toolStripMenuItemComp2.Image = FireLog.Properties.Resources.masC2;
            toolStripMenuItemComp2.Name = "toolStripMenuItemComp2";
            toolStripMenuItemComp2.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItemComp2.Text = "C2";
            toolStripMenuItemComp2.Click += toolStripMenuItemComp2_Click;
            toolStripMenuItemComp3.Image = FireLog.Properties.Resources.masC3;
            toolStripMenuItemComp3.Name = "toolStripMenuItemComp3";
            toolStripMenuItemComp3.Size = new System.Drawing.Size(160, 22);
            toolStripMenuItemComp3.Text = "C3";
            toolStripMenuItemComp3.Click += toolStripMenuItemComp3_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            dGVTiempos.AllowUserToAddRows = false;
            dGVTiempos.AllowUserToDeleteRows = false;
            dGVTiempos.AllowUserToResizeRows = false;
            dGVTiempos.BackgroundColor = System.Drawing.Color.White;
            dGVTiempos.CausesValidation = false;
            dGVTiempos.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dGVTiempos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            dGVTiempos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            dGVTiempos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = " ";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dGVTiempos.DefaultCellStyle = dataGridViewCellStyle2;
            dGVTiempos.Dock = DockStyle.Fill;
            dGVTiempos.Location = new System.Drawing.Point(0, 0);
            dGVTiempos.MultiSelect = false;
            dGVTiempos.Name = "dGVTiempos";
            dGVTiempos.ReadOnly = true;
            dGVTiempos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dGVTiempos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dGVTiempos.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dGVTiempos.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dGVTiempos.ShowEditingIcon = false;
            dGVTiempos.Size = new System.Drawing.Size(545, 242);
            dGVTiempos.TabIndex = 1;
            dGVTiempos.CellMouseUp += dGVTiempos_CellMouseUp;
            dGVTiempos.CellMouseDown += dGVTiempos_CellMouseDown;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(dGVTiempos);
            Name = "TiemposTV";
            Size = new System.Drawing.Size(545, 242);
            menucomp.ResumeLayout(false);
            menucomp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dGVTiempos).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Add and remove lock this instance, so handlers combined from several threads are not
        /// lost.
        /// </summary>
        public event TiemposChangedHandler TiemposChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                an += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                an -= value;
            }
        }

        /// <summary>
        /// Calls each registered handler with this control as sender and does nothing when none is
        /// registered.
        /// </summary>
        protected virtual void NotifyTiemposChanged(TiemposEventArgs e)
        {
            if (an != null)
            {
                an(this, e);
            }
        }

        public delegate void TiemposChangedHandler(object sender, TiemposEventArgs e);
        /// <summary>
        /// Implicit values 0, 1 and 2, so the integer from ClaseINI.ver() maps 0 to BASIC, 1 to
        /// FULL and 2 to EXTREME.
        /// </summary>
        private enum VERSIONenum
        {
            BASIC,
            FULL,
            EXTREME
        }
    }
}
