/*
 * Shows the "Tiempos" table of a loaded Firefile in a read-only grid, tints some cells using
 * status text from companion columns, and lets the user right-click a lap to load it into one of
 * four comparison slots. The constructor and TiemposCambio bind the table and then call
 * PonerEstilo before RefrescarDiferencias, because row visibility is decided from the row headers
 * that PonerEstilo writes. Slot menu clicks write into the shared ListaComps entries, raise
 * TiemposChanged with the slot index and re-evaluate which slots are enabled. The DMV, DVT and DVP
 * row toggles are persisted through ClaseINI, and Imprimite runs the print dialog, printer setup
 * and a preview.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace FireLog
{
    public partial class Tiempos : UserControl
    {
        /// <summary>
        /// Edition level read from ClaseINI.ver(); ActualizarMenú enables the C2 and C3 slots only
        /// when the value is not BASIC.
        /// </summary>
        private enum VERSIONenum
        {
            BASIC=0,     //Por Si acaso
            FULL=1,      //Como FIRELOG
            EXTREME=2    //Como FIRELOG
        }
        
        private VERSIONenum VERSIONCORRIENTE;
        /// <summary>
        /// Built fresh by SetupThePrinting on each print; MyPrintDocument_PrintPage asks it to draw
        /// the next page.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private PrintDocument MyPrintDocument;

        /// <summary>
        /// Raised after a lap is assigned to a slot; the event args carry the slot index (0 for PM,
        /// 1 to 3 for C1 to C3).
        /// </summary>
        public event TiemposChangedHandler TiemposChanged;
        /// <summary>
        /// Both lists are the caller's own objects, so slot fields written here are visible to the
        /// owner that handles TiemposChanged.
        /// </summary>
        List<Comps> ListaComps;
        List<Firefile> ListaFireFile;
        
        /// <summary>
        /// currentitem is the index in ListaFireFile of the file being shown; nV and indexff hold
        /// the lap and file chosen by the last right-click, so a later menu click uses those values
        /// even if the view changes in between.
        /// </summary>
        int currentitem, nV, indexff;
        
        // Delegate declaration. 
        public delegate void TiemposChangedHandler(object sender, TiemposEventArgs e);
        // Method for firing the event. 
        protected virtual void NotifyTiemposChanged(TiemposEventArgs e)
        {
            // Invoke the event. 
            // Can only be invoked from within the class. 
            if (TiemposChanged != null)
                TiemposChanged(this, e);
        }

        public Tiempos(ref List<Firefile> ListaFireFile, ref List<Comps> ListaComps)
        {
            InitializeComponent();
            // The integer from ClaseINI.ver() is cast straight to the enum, so 0, 1 and 2 map to
            // BASIC, FULL and EXTREME.
            VERSIONCORRIENTE = (VERSIONenum)ClaseINI.ver();
            this.ListaComps = ListaComps;
            this.ListaFireFile = ListaFireFile;
            currentitem = 0;
            // When the first file has type "FRE", the grid is left unbound and unstyled, and the
            // menu enables are left as the designer set them.
            if (ListaFireFile[0].tipoarchivo!="FRE")
            {
                dGVTiempos.DataSource = ListaFireFile[0].Datos.Tables["Tiempos"];
                PonerEstilo();
                RefrescarDiferencias();
                ActualizarMenú();
            }
            
        }
        /// <summary>
        /// Switches the grid to another file's table; -1 is treated as 0. Nothing happens when the
        /// first file is of type "FRE", whatever the item passed.
        /// </summary>
        public void TiemposCambio(int item)
        {
            if (ListaFireFile[0].tipoarchivo != "FRE")
            {
                currentitem = item;
                if (currentitem == -1) currentitem = 0;
            
                dGVTiempos.DataSource = ListaFireFile[currentitem].Datos.Tables["Tiempos"];
                PonerEstilo();
                RefrescarDiferencias();
            }
        }

        /// <summary>
        /// Styles the bound table: hides columns whose header starts with "m" or "c", turns off
        /// sorting, copies column 0 into each row header and colours a block of cp + 2 columns
        /// starting at column cp + 2.
        /// </summary>
        void PonerEstilo()
        {
            // With CPar = 3, ff = 5, so columns 5 to 9 are coloured, each from the status text in
            // the column cp + 2 to its right (columns 10 to 14).
            int cp = ListaFireFile[currentitem].CPar;
            int ff = cp + 2;
            // r is not reset per cell, so if the status text is none of the four known words the
            // cell takes the colour of the previous cell, or blue for the first one.
            Color r = Color.Blue;
            if (currentitem != -1)
            {
                //TIEMPOS
                foreach (DataGridViewColumn cl in dGVTiempos.Columns)
                {
                    if (cl.HeaderText.StartsWith("m") || cl.HeaderText.StartsWith("c")) dGVTiempos.Columns[cl.Index].Visible = false;
                    cl.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    // Row headers come from column 0; RefrescarDiferencias later matches rows by
                    // this header text.
                    hdr.HeaderCell.Value = dGVTiempos[0, hdr.Index].Value;
                    foreach (DataGridViewColumn cdcm in dGVTiempos.Columns)
                    {
                        if (cdcm.Index >= ff && cdcm.Index < ff + cp + 2)
                        {
                            //Colores
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "NADA")
                                r = dGVTiempos.DefaultCellStyle.BackColor;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "VERDE")
                                r = Color.GreenYellow;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "ROJO")
                                r = Color.Tomato;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "AMARILLO")
                                r = Color.Yellow;
                            dGVTiempos[cdcm.Index, hdr.Index].Style.BackColor = r;

                            //Tamaño
                            dGVTiempos.Columns[cdcm.Index].Width = 60;
                            // The second coloured column is widened to 80 pixels; the others in
                            // the block are set to 60.
                            if (cdcm.Index == ff + 1) dGVTiempos.Columns[cdcm.Index].Width = 80;
                        }
                    }
                }
                // The last three rows are relabelled as summary rows, which needs at least three
                // rows in the table.
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 3].HeaderCell.Value = "MEJOR";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";
            }
            dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVTiempos.Refresh();
            dGVTiempos.Update();
            this.Update();
        }
        
        /// <summary>
        /// Reads the three visibility settings from ClaseINI, mirrors them in the VER submenu
        /// checks and shows or hides every row whose header text is exactly "DMV", "DVT" or "DVP".
        /// </summary>
        void RefrescarDiferencias()
        {
            //DMV
            toolStripMenuItemVERDMV.Checked = ClaseINI.VerDMV();
            if (toolStripMenuItemVERDMV.Checked == true)
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DMV") hdr.Visible = true;
                }
            }
            else
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DMV") hdr.Visible = false;
                }
            }

            //DVT
            toolStripMenuItemVERDVT.Checked = ClaseINI.VerDVT();
            if (toolStripMenuItemVERDVT.Checked)
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DVT") hdr.Visible = true;
                }
            }
            else
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DVT") hdr.Visible = false;
                }
            }

            //DVP
            toolStripMenuItemVERDVP.Checked = ClaseINI.VerDVP();
            if (toolStripMenuItemVERDVP.Checked)
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DVP") hdr.Visible = true;
                }
            }
            else
            {
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "DVP") hdr.Visible = false;
                }
            }
        }

        /// <summary>
        /// Clears the highlight of the current cell on any mouse press, so the grid does not keep a
        /// selected look.
        /// </summary>
        private void dGVTiempos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dGVTiempos.CurrentCell != null)
                dGVTiempos.CurrentCell.Selected = false;
        }

        private void toolStripMenuItemPrincipal_Click(object sender, EventArgs e)
        {
            ListaComps[0].NV = nV;
            ListaComps[0].NFF = indexff;
            ListaComps[0].NCC = 0;
            ListaComps[0].Load = true;
            // The label reads the file and lap back from the slot fields just written, so it
            // always matches what was stored.
            ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + "/V:" + ListaComps[0].NV + "/T:" + ListaFireFile[ListaComps[0].NFF].GettiempoVuelta(ListaComps[0].NV);
            TiemposEventArgs T_Args = new TiemposEventArgs(ListaComps[0].NCC);
            NotifyTiemposChanged(T_Args);
            // Detaching and hiding the menu closes it after the choice; ActualizarMenú then
            // enables C1 to C3 once slot 0 has a non-zero lap.
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }
        /// <summary>
        /// Same as the PM handler but for slot 1 with prefix "C1:"; ListaComps needs at least two
        /// entries.
        /// </summary>
        private void toolStripMenuItemComp1_Click(object sender, EventArgs e)
        {
            ListaComps[1].NV = nV;
            ListaComps[1].NFF = indexff;
            ListaComps[1].NCC = 1;
            ListaComps[1].Load = true;
            ListaComps[1].Texto = "C1:" + ListaFireFile[ListaComps[1].NFF].MFileName + "/V:" + ListaComps[1].NV + "/T:" + ListaFireFile[ListaComps[1].NFF].GettiempoVuelta(ListaComps[1].NV);
            TiemposEventArgs T_Args = new TiemposEventArgs(ListaComps[1].NCC);
            NotifyTiemposChanged(T_Args);
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }
        /// <summary>
        /// Same as the PM handler for slot 2 with prefix "C2:"; ListaComps needs at least three
        /// entries.
        /// </summary>
        private void toolStripMenuItemComp2_Click(object sender, EventArgs e)
        {
            ListaComps[2].NV = nV;
            ListaComps[2].NFF = indexff;
            ListaComps[2].NCC = 2;
            ListaComps[2].Load = true;
            ListaComps[2].Texto = "C2:" + ListaFireFile[ListaComps[2].NFF].MFileName + "/V:" + ListaComps[2].NV + "/T:" + ListaFireFile[ListaComps[2].NFF].GettiempoVuelta(ListaComps[2].NV);
            TiemposEventArgs T_Args = new TiemposEventArgs(ListaComps[2].NCC);
            NotifyTiemposChanged(T_Args);
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }
        /// <summary>
        /// Same as the PM handler for slot 3 with prefix "C3:"; ListaComps needs at least four
        /// entries.
        /// </summary>
        private void toolStripMenuItemComp3_Click(object sender, EventArgs e)
        {
            ListaComps[3].NV = nV;
            ListaComps[3].NFF = indexff;
            ListaComps[3].NCC = 3;
            ListaComps[3].Load = true;
            ListaComps[3].Texto = "C3:" + ListaFireFile[ListaComps[3].NFF].MFileName + "/V:" + ListaComps[3].NV + "/T:" + ListaFireFile[ListaComps[3].NFF].GettiempoVuelta(ListaComps[3].NV);
            TiemposEventArgs T_Args = new TiemposEventArgs(ListaComps[3].NCC);
            NotifyTiemposChanged(T_Args);
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
            ActualizarMenú();
        }

        /// <summary>
        /// Flips the DMV check, writes it to ClaseINI and saves at once, then reapplies row
        /// visibility, which reads the setting back from ClaseINI.
        /// </summary>
        private void toolStripMenuItemVERDMV_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVERDMV.Checked) toolStripMenuItemVERDMV.Checked = false; else toolStripMenuItemVERDMV.Checked = true;
            ClaseINI.VerDMV(toolStripMenuItemVERDMV.Checked);
            ClaseINI.Save();
            RefrescarDiferencias();
           
            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }
        /// <summary>
        /// Same toggle-save-refresh sequence for the DVT rows.
        /// </summary>
        private void toolStripMenuItemVERDVT_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVERDVT.Checked) toolStripMenuItemVERDVT.Checked = false; else toolStripMenuItemVERDVT.Checked = true;
            ClaseINI.VerDVT(toolStripMenuItemVERDVT.Checked);
            ClaseINI.Save();
            RefrescarDiferencias();

            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }
        /// <summary>
        /// Same toggle-save-refresh sequence for the DVP rows.
        /// </summary>
        private void toolStripMenuItemVERDVP_Click(object sender, EventArgs e)
        {
            if (toolStripMenuItemVERDVP.Checked) toolStripMenuItemVERDVP.Checked = false; else toolStripMenuItemVERDVP.Checked = true;
            ClaseINI.VerDVP(toolStripMenuItemVERDVP.Checked);
            ClaseINI.Save();
            RefrescarDiferencias();

            dGVTiempos.ContextMenuStrip = null;
            menucomp.Visible = false;
        }

        /// <summary>
        /// Variant of PonerEstilo that also hides columns whose header starts with "P" or "n",
        /// leaves column widths alone and hides the three summary rows, leaving only the per-lap
        /// rows.
        /// </summary>
        public void PonerEstiloSoloVuelta()
        {
            int cp = ListaFireFile[currentitem].CPar;
            int ff = cp + 2;
            Color r = Color.Blue;
            if (currentitem != -1)
            {
                //TIEMPOS
                foreach (DataGridViewColumn cl in dGVTiempos.Columns)
                {
                    if (cl.HeaderText.StartsWith("m") || cl.HeaderText.StartsWith("c") || cl.HeaderText.StartsWith("P") || cl.HeaderText.StartsWith("n")) dGVTiempos.Columns[cl.Index].Visible = false;
                    cl.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    hdr.HeaderCell.Value = dGVTiempos[0, hdr.Index].Value;
                    foreach (DataGridViewColumn cdcm in dGVTiempos.Columns)
                    {
                        if (cdcm.Index >= ff && cdcm.Index < ff + cp + 2)
                        {
                            //Colores
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "NADA")
                                r = dGVTiempos.DefaultCellStyle.BackColor;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "VERDE")
                                r = Color.GreenYellow;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "ROJO")
                                r = Color.Tomato;
                            if (dGVTiempos[cdcm.Index + cp + 2, hdr.Index].Value.ToString() == "AMARILLO")
                                r = Color.Yellow;
                            dGVTiempos[cdcm.Index, hdr.Index].Style.BackColor = r;
                        }
                    }
                }
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 3].HeaderCell.Value = "MEJOR";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 2].HeaderCell.Value = "TEORICA";
                dGVTiempos.Rows[dGVTiempos.Rows.Count - 1].HeaderCell.Value = "PROBABLE";

                // Runs after the relabelling above, so the match finds exactly the last three
                // rows.
                foreach (DataGridViewRow hdr in dGVTiempos.Rows)
                {
                    if (hdr.HeaderCell.Value.ToString() == "MEJOR" || hdr.HeaderCell.Value.ToString() == "TEORICA" || hdr.HeaderCell.Value.ToString() == "PROBABLE") hdr.Visible = false;
                }
            }
            dGVTiempos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            dGVTiempos.Refresh();
            dGVTiempos.Update();
            this.Update();
        }

        /// <summary>
        /// On a right-click in a lap row, works out the lap number, remembers the file and opens
        /// the slot menu at the cursor showing that lap's time.
        /// </summary>
        private void dGVTiempos_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            menucomp.Visible = false;
            try
            {
                // Row 0 and the last five rows are excluded, so the summary rows at the bottom can
                // never be picked.
                if (e.Button == MouseButtons.Right && e.RowIndex <= dGVTiempos.Rows.Count - 6 && e.RowIndex > 0)
                {
                    ActualizarMenú();
                    // Each lap takes four rows, and integer division maps rows 1 to 4 to lap 1 and
                    // rows 5 to 8 to lap 2.
                    nV = (e.RowIndex + 3) / 4;
                    indexff = currentitem;

                    this.menucomp.Show(Cursor.Position);
                    menucomp.Visible = true;

                    // Any exception raised while computing the lap or its time is caught and
                    // ignored, leaving the menu as already shown.
                    TextBox1tiempo.Text = "V:" + nV.ToString() + " T:" + ListaFireFile[currentitem].GettiempoVuelta(nV);
                }
            }
            catch (Exception) { }
            if (dGVTiempos.CurrentCell != null)
                dGVTiempos.CurrentCell.Selected = false;
        }

        private void menucomp_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets which slots can be chosen: PM is always enabled, C1 to C3 stay disabled until slot
        /// 0 holds a non-zero lap, and C2 and C3 also need a version other than BASIC.
        /// </summary>
        private void ActualizarMenú()
        {
            toolStripMenuItemPrincipal.Enabled = true;
            toolStripMenuItemComp1.Enabled = false;
            toolStripMenuItemComp2.Enabled = false;
            toolStripMenuItemComp3.Enabled = false;
            if (ListaComps[0].NV == 0)
            {
                return;
            }
            if (VERSIONCORRIENTE != VERSIONenum.BASIC)
            {
                toolStripMenuItemComp2.Enabled = true;
                toolStripMenuItemComp3.Enabled = true;
            }
            toolStripMenuItemComp1.Enabled = true;
        }


        /// <summary>
        /// Draws one page per call; the printer reports whether rows remain, and HasMorePages makes
        /// the print system call again for the next page.
        /// </summary>
        void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool bMorePagesToPrint = MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
            if (bMorePagesToPrint) e.HasMorePages = true;
        }


        /// <summary>
        /// Shows a print dialog limited to whole-document printing, then builds the PrintDocument
        /// and DataGridViewPrinter. Returns false if the dialog is not confirmed, in which case no
        /// new printer objects are created.
        /// </summary>
        bool SetupThePrinting()
        {
            // Column 0 is made visible so the printout includes it; Imprimite hides it again
            // afterwards.
            dGVTiempos.Columns[0].Visible = true;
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

            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            // The document name holds a title, the file name and the file's data text on separate
            // lines and is also passed to the printer as its heading.
            MyPrintDocument.DocumentName = "Reporte Tiempos\n" + ListaFireFile[currentitem].MFileName + "\n" + ListaFireFile[currentitem].GetTextoDatos();
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            MyPrintDialog.Dispose();
            // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on every
            // side.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // The answer only changes the third argument passed to DataGridViewPrinter.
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
        /// Entry point for printing: on a confirmed dialog it shows a preview of the prepared
        /// document. Column 0 is hidden afterwards whether or not printing went ahead.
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
            dGVTiempos.Columns[0].Visible = false;
        }
    }
}
