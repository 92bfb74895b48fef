/*
 * Adds interactive tools to a control that shows several scope plots. The tools are a short
 * highlight of one channel group, a composite snapshot for printing or saving as BMP, two-cursor
 * measurements, peak and trough markers, and switching to channel set 1. Each of the six GS.canal*
 * names maps to one half of one plot: IZQ names use channels 0–3 and DER names use channels 4–7 of
 * scopeup, scopemi or scopedo. GetBMP draws the plot images into one bitmap, which both SaveBMP
 * and SetupThePrinting use. SetupThePrinting also builds the PrintDocument and GraficoPrinter that
 * the PrintPage handler then draws from. AgregaMedidcion first fills DatosMedir through
 * CargarDatosMedir and the range helpers, then opens FormMedir and links the last two cursors on
 * each plot, and the close handler reverses that.
 */
using System;
using System.Windows.Forms;
using Mitov.PlotLab;
using Mitov.SignalLab;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO.Ports;
using System.Drawing.Printing;

namespace FireLog
{
    public partial class FormGrafico : UserControl
    {
        /// <summary>
        /// Widens to 5 every channel in each half whose GS name equals canal, repaints, pauses,
        /// then restores the old widths. If canal matches several names, all those groups are
        /// widened. If it matches none, only the repaint and the pause happen.
        /// </summary>
        public void Resalta(string canal)
        {
            if (GS.canalUPIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    // The current width is kept in Tag so the restore pass below can put it back
                    // after the pause.
                    scopeup.Channels[i].Tag = scopeup.Channels[i].Width;
                    scopeup.Channels[i].Width = 5;
                }
            }
            if (GS.canalDOIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    scopedo.Channels[i].Tag = scopedo.Channels[i].Width;
                    scopedo.Channels[i].Width = 5;
                }
            }
            if (GS.canalMIIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    scopemi.Channels[i].Tag = scopemi.Channels[i].Width;
                    scopemi.Channels[i].Width = 5;
                }
            }
            if (GS.canalUPDER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopeup.Channels[i].Tag = scopeup.Channels[i].Width;
                    scopeup.Channels[i].Width = 5;
                }
            }
            if (GS.canalDODER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopedo.Channels[i].Tag = scopedo.Channels[i].Width;
                    scopedo.Channels[i].Width = 5;
                }
            }
            if (GS.canalMIDER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopemi.Channels[i].Tag = scopemi.Channels[i].Width;
                    scopemi.Channels[i].Width = 5;
                }
            }
            
            // Refresh repaints right away, so the widened lines are on screen before the thread
            // blocks in the loops below.
            scopeup.Refresh();
            scopemi.Refresh();
            scopedo.Refresh();
            // The three empty loops of 99999999 iterations each hold the UI thread so the
            // highlight stays visible. The pause length depends on CPU speed, and the form handles
            // no input during it.
            for (int i = 0; i < 99999999; i++)
            {}
            for (int i = 0; i < 99999999; i++)
            {}
            for (int i = 0; i < 99999999; i++)
            {}

            // Restore checks the same six names and reads back the widths saved in Tag. No Refresh
            // follows, so the old widths appear at the next repaint.
            if (GS.canalUPIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    scopeup.Channels[i].Width = scopeup.Channels[i].Tag;
                }
            }
            if (GS.canalMIIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    scopemi.Channels[i].Width = scopemi.Channels[i].Tag;
                }
            }
            if (GS.canalDOIZQ == canal)
            {
                for (int i = 0; i < 4; i++)
                {
                    scopedo.Channels[i].Width = scopedo.Channels[i].Tag;
                }
            }
            if (GS.canalUPDER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopeup.Channels[i].Width = scopeup.Channels[i].Tag;
                }
            }
            
            if (GS.canalMIDER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopemi.Channels[i].Width = scopemi.Channels[i].Tag;
                }
            }
            if (GS.canalDODER == canal)
            {
                for (int i = 4; i < 8; i++)
                {
                    scopedo.Channels[i].Width = scopedo.Channels[i].Tag;
                }
            }
        }

        /// <summary>
        /// Opens a preview of MyPrintDocument only when the user confirmed the printer dialog;
        /// printing from the preview raises PrintPage once per page.
        /// </summary>
        public void Imprimite()
        {
            if (SetupThePrinting())
            {
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = MyPrintDocument;
                MyPrintPreviewDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Returns false on cancel and leaves MyPrintDocument and MyGraficoPrinter as they were. On
        /// OK it replaces both with new objects and returns true.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();

            // Page ranges, selection, print-to-file, help and network options are turned off, so
            // the dialog offers only the printer choice and its settings.
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // A new PrintDocument is built on each call, so the PrintPage handler is attached
            // exactly once to each instance.
            MyPrintDocument = new PrintDocument();
            MyPrintDocument.PrintPage += new PrintPageEventHandler(MyPrintDocument_PrintPage);
            MyPrintDocument.DocumentName = "Reporte Gráfico\n";
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            // PrintDocument margins are in hundredths of an inch, so 40 leaves 0.4 inch on every
            // side.
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            // The snapshot is taken here, so the printout shows the plots as they looked when the
            // dialog was confirmed, not at print time.
            Bitmap imagenpag = GetBMP();

            // The two branches differ only in the third GraficoPrinter argument: true for Yes and
            // false for No.
            if (MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyGraficoPrinter = new GraficoPrinter(imagenpag, MyPrintDocument, true, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
            else
            {
                MyGraficoPrinter = new GraficoPrinter(imagenpag, MyPrintDocument, false, true, MyPrintDocument.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);
            }
                  
            return true;
        }

        /// <summary>
        /// Uses the MyGraficoPrinter that SetupThePrinting created, so it must not run before that
        /// setup has succeeded.
        /// </summary>
        private void MyPrintDocument_PrintPage(System.Object sender, PrintPageEventArgs e)
        {
            // PrintPage event is raised for each page to be printed
            // Check to see if more pages are to be printed after the current page has been printed.
            // if so, set the HasMorePages property to true.

            bool morePages = MyGraficoPrinter.DrawDataGridView(e.Graphics);

            // HasMorePages starts false for each page, so the last page is signalled simply by
            // leaving it unset.
            if (morePages)
            {
                e.HasMorePages = true;
            }
        }

        /// <summary>
        /// Starts the file dialog in the folder that ClaseINI.PATH_REP() returns. On cancel,
        /// nothing is captured or written.
        /// </summary>
        public void SaveBMP()
        {
            SaveFileDialog SAV = new SaveFileDialog();
            SAV.InitialDirectory = ClaseINI.PATH_REP();
            SAV.Filter = "Archivo Imagen|*.bmp"; //solo tipo imagen
            SAV.Title = "Ingrese el nombre del archivo imagen";
            DialogResult DR = SAV.ShowDialog();

            if (DR == DialogResult.OK)
            {
                Bitmap I = GetBMP();
                // ImageFormat.Bmp writes BMP data whatever extension was typed. The bitmap is
                // disposed right after saving because GetBMP hands ownership to the caller.
                I.Save(SAV.FileName, ImageFormat.Bmp);
                I.Dispose();
            }
        }

        /// <summary>
        /// Builds a bitmap the size of the whole control and paints onto it the images of scopepar,
        /// scopeup, scopemi, scopedo and scoperef, in that order. The caller owns the returned
        /// bitmap and must dispose it.
        /// </summary>
        private Bitmap GetBMP()
        {
            //truco para obtener la imagen a partir del datascan
            Graphics grf = this.CreateGraphics();
            Size SZ = this.Size;
            // The screen Graphics only supplies the resolution for the new bitmap and is released
            // right away; nothing is drawn on it.
            Bitmap bit = new Bitmap(SZ.Width, SZ.Height, grf);
            grf.Dispose();
            Graphics GPH = Graphics.FromImage(bit);
            int OrigenX = 0;
            int OrigenY = 0;
            // All five images share scopepar's X. Every Y after the first comes from its panel
            // (pup, pmi, pdo, pref), not from the plot control itself.
            OrigenX = scopepar.Location.X;
            OrigenY = scopepar.Location.Y;
            //primero obtenemos la imagen del cabezal y lo dibujamos
            using (Bitmap b = scopepar.GetAsBitmap()) GPH.DrawImage(b, OrigenX, OrigenY);
            //después obtenemos la imagen del datascan superior y lo dibujamos
            OrigenY = pup.Location.Y;
            // Each temporary image is disposed by its using block once drawn. Parts of the control
            // that no image covers keep the bitmap's initial pixels.
            using (Bitmap b = scopeup.GetAsBitmap()) GPH.DrawImage(b, OrigenX, OrigenY);
            //después obtenemos la imagen del datascan medio y lo dibujamos
            OrigenY = pmi.Location.Y;
            using (Bitmap b = scopemi.GetAsBitmap()) GPH.DrawImage(b, OrigenX, OrigenY);
            //después obtenemos la imagen del datascan inferior y lo dibujamos
            OrigenY = pdo.Location.Y;
            using (Bitmap b = scopedo.GetAsBitmap()) GPH.DrawImage(b, OrigenX, OrigenY);
            //después obtenemos la imagen del datascan referencia y lo dibujamos
            OrigenY = pref.Location.Y;
            using (Bitmap b = scoperef.GetAsBitmap()) GPH.DrawImage(b, OrigenX, OrigenY);
            GPH.Dispose();

            return bit;
        }

        /// <summary>
        /// Expects CursorMedir1 to be set already and every plot to have at least two cursors,
        /// since the last two are used for the measurement. CursorPosX becomes the second cursor,
        /// and DatosMedir is filled before FormMedir receives it.
        /// </summary>
        private void AgregaMedidcion()
        {
            CursorMedir2 = CursorPosX;
            CargarDatosMedir();
            // cantformmedir counts open measurement windows. It is passed to FormMedir and
            // decreased again in ControlMedir_Cierra_FormMedir.
            cantformmedir++;
            ControlMedir = new FormMedir(ref DatosMedir, cantformmedir, DatosCanales);
            ControlMedir.BringToFront();
            ControlMedir.Show();
            // Show does not block, so the close handler attached just after it still receives this
            // window's closing.
            ControlMedir.Cierra_FormMedir += new FormMedir.FormMedirClosingHandler(ControlMedir_Cierra_FormMedir);

            DisplayBrush DispBrush = new DisplayBrush();
            DispBrush.Color = Color.LightBlue;
            DispBrush.Style = Vcl.BrushStyle.bsSolid;

            Vcl.FontStyles fs= new Vcl.FontStyles();
            fs.Bold=true;
            // tam20fuente is the bold black Arial font that is given to every measurement label
            // below.
            Vcl.VclFont tam20fuente= new Vcl.VclFont(Color.Black,"Arial",Vcl.FontCharset.DEFAULT_CHARSET,Vcl.FontPitch.DEFAULT_PITCH,true,15,fs);

            // On each plot the last cursor is placed at CursorMedir1 and the one before it at
            // CursorMedir2.
            scopedo.Cursors[scopedo.Cursors.Count - 1].Position.X = CursorMedir1;
            scopedo.Cursors[scopedo.Cursors.Count - 2].Position.X = CursorMedir2;

            scopemi.Cursors[scopemi.Cursors.Count - 1].Position.X = CursorMedir1;
            scopemi.Cursors[scopemi.Cursors.Count - 2].Position.X = CursorMedir2;

            scopeup.Cursors[scopeup.Cursors.Count - 1].Position.X = CursorMedir1;
            scopeup.Cursors[scopeup.Cursors.Count - 2].Position.X = CursorMedir2;

            // Appends a link and sets it up through index Count - 1. It runs from cursor Count - 2
            // (begin) to Count - 1 (end), shades the span light blue and shows a black measurement
            // line labelled "Medición". scopemi and scopeup repeat the same steps.
            scopedo.CursorLinks.Add();
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].BeginCursorIndex = scopedo.Cursors.Count - 2;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].EndCursorIndex = scopedo.Cursors.Count - 1;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].Selection.Brush = DispBrush;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].Selection.Visible = true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.Mode=Vcl.PenMode.pmCopy;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible=true;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color=Color.Black;
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height=20;
            // The final Font assignment sets the label font to tam20fuente.
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = tam20fuente; //mete configuración.
            scopedo.CursorLinks[scopedo.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";

            scopemi.CursorLinks.Add();
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].BeginCursorIndex = scopemi.Cursors.Count - 2;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].EndCursorIndex = scopemi.Cursors.Count - 1;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].Selection.Brush = DispBrush;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].Selection.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height=20;
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = tam20fuente; //mete configuración.
            scopemi.CursorLinks[scopemi.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";

            scopeup.CursorLinks.Add();
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].BeginCursorIndex = scopeup.Cursors.Count - 2;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].EndCursorIndex = scopeup.Cursors.Count - 1;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].Selection.Brush = DispBrush;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].Selection.Visible = true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Visible = true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.pmCopy;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible=true;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color=Color.Black;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Height=20;
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = tam20fuente; //mete configuración.
            scopeup.CursorLinks[scopeup.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "Medición";

            // Both measurement cursors become visible on all three plots; the close handler hides
            // them again.
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = true;
            scopedo.Cursors[scopedo.Cursors.Count - 2].Visible = true;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = true;
            scopemi.Cursors[scopemi.Cursors.Count - 2].Visible = true;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = true;
            scopeup.Cursors[scopeup.Cursors.Count - 2].Visible = true;
        }

        /// <summary>
        /// Reverses AgregaMedidcion when a FormMedir closes. CursorLinks.Clear removes every link
        /// on each plot, including those of any other measurement window still open.
        /// </summary>
        private void ControlMedir_Cierra_FormMedir(object sender, MedirEventArgs e)
        {
            cantformmedir--;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;
            scopedo.Cursors[scopedo.Cursors.Count - 2].Visible = false;
            scopedo.CursorLinks.Clear();

            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;
            scopemi.Cursors[scopemi.Cursors.Count - 2].Visible = false;
            scopemi.CursorLinks.Clear();

            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;
            scopeup.Cursors[scopeup.Cursors.Count - 2].Visible = false;
            scopeup.CursorLinks.Clear();
        }

        /// <summary>
        /// Fills DatosMedir with one table per comp (0–3) and one row per header name, using the
        /// cursors CursorMedir1 and CursorMedir2.
        /// </summary>
        private void CargarDatosMedir()
        {
            // The header holds the six current GS channel names followed by adist and atiem, eight
            // entries in all. Row j of every table matches canales[j]. A name that contains a
            // comma would split into more entries.
            string cabecera = GS.canalUPIZQ + "," +
                              GS.canalUPDER + "," +
                              GS.canalMIIZQ + "," +
                              GS.canalMIDER + "," +
                              GS.canalDOIZQ + "," +
                              GS.canalDODER + ",adist,atiem";
            string[] canales = cabecera.Split(",".ToCharArray());
            DatosMedir = new DatosMedir(ref cabecera, ref ListaComps, ref DatosCanales);

            int offset = GetOffsetListaCanal("dist");  //este es que me informa la posición del canal dist en lista canales cfg
            double Inicio = 0;
            double Final = 0;

            // Only loaded comps get values; the rows of an unloaded comp stay as the DatosMedir
            // constructor left them.
            for (int compa = 0; compa < 4; compa++)
            {
                if (ListaComps[compa].Load)  //si la comp está cargada obtener los datos necesarios.
                {
                    // Past its last sample a run has no points, so a cursor there reads that sample.
                    double ultimo = ListaComps[compa].ListaMax[GetOffsetListaCanal(xDistancia ? "adist" : "atiem")][0];
                    // scopedoref channel 8 + offset*4 + compa holds comp compa of the list channel
                    // at that offset; for example, offset 2 and comp 1 gives 8+8+1 = 17. INICIAL
                    // and FINAL read that channel at the clamped cursor X. The statistics come
                    // from the raw lists using the unclamped cursors.
                    for (int j = 0; j < canales.Length; j++)
                    {
                        //obtenemos el valor inicial y lo metemos en la tabla
                                                
                        Inicio = scopedoref.Channels[8 + GetOffsetListaCanal(canales[j]) * 4 + compa].GetYPointsAtValue(Math.Min(CursorMedir1, ultimo))[0];     //en el vcl siempre lo hace
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["INICIAL"] = Inicio;
                        Final = scopedoref.Channels[8 + GetOffsetListaCanal(canales[j]) * 4 + compa].GetYPointsAtValue(Math.Min(CursorMedir2, ultimo))[0];        //en el vcl siempre lo hace
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["FINAL"] = Final;
                        // DIFERENCIA is FINAL minus INICIAL, so it is negative when the value
                        // falls between the cursors; for example, 12.5 then 10.0 gives -2.5.
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["DIFERENCIA"] = Final - Inicio;
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["PROMEDIO"] = GetPromedio(CursorMedir1, CursorMedir2, compa, canales[j]);
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["MINIMO"] = GetMinChannel(CursorMedir1, CursorMedir2, compa, canales[j]);
                        DatosMedir.LaTabla.Tables[compa].Rows[j]["MAXIMO"] = GetMaxChannel(CursorMedir1, CursorMedir2, compa, canales[j]);
                        
                    }
                }
            }
        }

        /// <summary>
        /// Averages channel canal of comp compa over the samples that bracket dist1..dist2 on the x
        /// list, which is adist when xDistancia is set and atiem otherwise.
        /// </summary>
        private double GetPromedio(double dist1, double dist2, int compa, string canal)
        {
            int INI = 0;
            int FIN = ListaComps[compa].Items - 1;
            double cuenta = 0;
            int cant = 0;
            int offset = 0;

            if (xDistancia)
            {
                offset = GetOffsetListaCanal("adist");
            }
            else
            {
                offset = GetOffsetListaCanal("atiem");
            }

            // If no sample reaches dist2, FIN stays at the last sample.
            for (int i = 0; i <= FIN; i++)
            {
                // INI ends at the last sample at or before dist1, and FIN at the first sample at
                // or after dist2. For x = 0,10,20,30,40 with dist1 15 and dist2 25, INI is 1 and
                // FIN is 3, so samples 1–3 are used. The bracket is meaningful only when x rises
                // with the index.
                if (ListaComps[compa].ListaDatos[offset][i] <= dist1)
                {
                    INI = i;
                }
                if (ListaComps[compa].ListaDatos[offset][i] >= dist2)
                {
                    FIN = i;
                    break;
                }
            }
            cant = 0;
            // Both ends are included, so the samples just outside the cursors count too.
            for (int i = INI; i <= FIN; i++)
            {
                cuenta = cuenta + ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][i];
                cant++;
            }
            // With Items 0, FIN starts at -1, both loops are skipped and cant stays 0, so the
            // double division gives NaN instead of throwing.
            cuenta = cuenta / cant;
            return cuenta;
        }

        /// <summary>
        /// Returns the smallest value of canal over the same bracket that GetPromedio uses. If the
        /// bracket is empty or every value is at least 99999999.0, that start value is returned.
        /// </summary>
        private double GetMinChannel(double dist1, double dist2, int compa, string canal)
        {
            int INI = 0;
            int FIN = ListaComps[compa].Items - 1;
            double mini = 99999999.0;
            int offset = 0;

            if (xDistancia)
            {
                offset = GetOffsetListaCanal("adist");
            }
            else
            {
                offset = GetOffsetListaCanal("atiem");
            }

            // Same bracket scan as GetPromedio: the last sample at or before dist1 up to the first
            // sample at or after dist2.
            for (int i = 0; i <= FIN; i++)
            {
                if (ListaComps[compa].ListaDatos[offset][i] <= dist1)
                {
                    INI = i;
                }
                if (ListaComps[compa].ListaDatos[offset][i] >= dist2)
                {
                    FIN = i;
                    break;
                }
            }
            for (int i = INI; i <= FIN; i++)
            {
                if (ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][i] < mini)
                {
                    mini = ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][i];
                }
            }
            return mini;
        }

        /// <summary>
        /// Same index range as GetMinChannel. The -99999999 start value behaves the same way for
        /// values below it.
        /// </summary>
        private double GetMaxChannel(double dist1, double dist2, int compa, string canal)
        {
            // FIN starts at the last sample, so a dist2 beyond every x keeps the range running to
            // the end, just as in GetMinChannel.
            int INI = 0;
            int FIN = ListaComps[compa].Items - 1;
            double maxi = -99999999.0;
            int offset;

            if (xDistancia)
            {
                offset = GetOffsetListaCanal("adist");
            }
            else
            {
                offset = GetOffsetListaCanal("atiem");
            }

            for (int i = 0; i <= FIN; i++)
            {
                if (ListaComps[compa].ListaDatos[offset][i] <= dist1)
                {
                    INI = i;
                }
                if (ListaComps[compa].ListaDatos[offset][i] >= dist2)
                {
                    FIN = i;
                    break;
                }
            }
            // If the range is empty, as with Items 0, the loop never runs and -99999999.0 is
            // returned.
            for (int i = INI; i <= FIN; i++)
            {
                if (ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][i] > maxi)
                {
                    maxi = ListaComps[compa].ListaDatos[GetOffsetListaCanal(canal)][i];
                }
            }
            return maxi;
        }

        /// <summary>
        /// Markers are rebuilt only when the channel's data changed, so plain repaints keep the
        /// markers already placed.
        /// </summary>
        private void scopeup_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e)
        {
            if (e.WasChanged)
            {
                DrawMARKERSUP(e.ChannelIndex);
                return;
            }
        }

        /// <summary>
        /// Same as the scopeup handler, for scopemi.
        /// </summary>
        private void scopemi_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e)
        {
            if (e.WasChanged)
            {
                DrawMARKERSMI(e.ChannelIndex);
                return;
            }
        }

        /// <summary>
        /// Same as the scopeup handler, for scopedo.
        /// </summary>
        private void scopedo_Channels_ChannelDraw(object sender, ChannelDrawEventArgs e)
        {
            if (e.WasChanged)
            {
                DrawMARKERSDO(e.ChannelIndex);
                return;
            }
        }

        /// <summary>
        /// Puts a marker at the highest and the lowest sample of one scopeup channel, replacing its
        /// earlier markers. The variable min accumulates the largest value and max the smallest.
        /// </summary>
        private void DrawMARKERSUP(int chan)
        {
            ScopeChannelMarker marker;
            double min = -20000;
            double max = 20000;
            int posmin = 0;
            int posmax = 0;

            scopeup.Channels[chan].DrawMarkers.Clear();
            double[] valores = scopeup.Channels[chan].Data.GetYData();
            // Strict comparisons keep the first position on ties. For [3, 7, 7, -2], posmax is 1
            // and posmin is 3. Values at or below -20000 never move posmax, values at or above
            // 20000 never move posmin, and empty data leaves both at 0.
            for (int i = 0; i < valores.Length; i++)
            {
                double val = valores[i];
                if (min < val)
                {
                    min = val;
                    posmax = i;
                }
                if (max > val)
                {
                    max = val;
                    posmin = i;
                }
            }
            // The peak marker goes to group chan and the trough marker to group 8 + chan, so
            // channels 0–7 use groups 0–15.
            marker = new ScopeChannelMarker();
            marker.Position = posmax;
            marker.MarkerGroupIndex = chan;
            scopeup.Channels[chan].DrawMarkers.Add(marker);

            marker = new ScopeChannelMarker();
            marker.Position = posmin  ;
            marker.MarkerGroupIndex = 8 + chan;
            scopeup.Channels[chan].DrawMarkers.Add(marker);
        }

        /// <summary>
        /// Same max/min marker logic as DrawMARKERSUP, applied to scopemi.
        /// </summary>
        private void DrawMARKERSMI(int chan)
        {
            ScopeChannelMarker marker;
            double min = -20000;
            double max = 20000;
            int posmin = 0;
            int posmax = 0;

            scopemi.Channels[chan].DrawMarkers.Clear();
            double[] valores = scopemi.Channels[chan].Data.GetYData();
            for (int i = 0; i < valores.Length; i++)
            {
                double val = valores[i];
                if (min < val)
                {
                    min = val;
                    posmax = i;
                }
                if (max > val)
                {
                    max = val;
                    posmin = i;
                }
            }
            marker = new ScopeChannelMarker();
            marker.Position = posmax;
            marker.MarkerGroupIndex = chan;
            scopemi.Channels[chan].DrawMarkers.Add(marker);

            marker = new ScopeChannelMarker();
            marker.Position = posmin;
            marker.MarkerGroupIndex = 8 + chan;
            scopemi.Channels[chan].DrawMarkers.Add(marker);
        }

        /// <summary>
        /// Same max/min marker logic as DrawMARKERSUP, applied to scopedo.
        /// </summary>
        private void DrawMARKERSDO(int chan)
        {
            ScopeChannelMarker marker;
            double min = -20000;
            double max = 20000;
            int posmin = 0;
            int posmax = 0;

            scopedo.Channels[chan].DrawMarkers.Clear();
            double[] valores = scopedo.Channels[chan].Data.GetYData();
            for (int i = 0; i < valores.Length; i++)
            {
                double val = valores[i];
                if (min < val)
                {
                    min = val;
                    posmax = i;
                }
                if (max > val)
                {
                    max = val;
                    posmin = i;
                }
            }
            marker = new ScopeChannelMarker();
            marker.Position = posmax;
            marker.MarkerGroupIndex = chan;
            scopedo.Channels[chan].DrawMarkers.Add(marker);

            marker = new ScopeChannelMarker();
            marker.Position = posmin;
            marker.MarkerGroupIndex = 8 + chan;
            scopedo.Channels[chan].DrawMarkers.Add(marker);
        }

        /// <summary>
        /// Flips the menu check and shows or hides all peak and trough marker groups together on
        /// the three plots.
        /// </summary>
        private void vermaxmintoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (vermaxmintoolStripMenuItem1.Checked) //lo ven
            {
                vermaxmintoolStripMenuItem1.Checked = false;
                // Groups 0–7 hold the peak markers and 8–15 the trough markers placed by the
                // DrawMARKERS methods.
                for (int i = 0; i < 16; i++)
                {
                    scopeup.MarkerGroups[i].Visible = false;
                    scopemi.MarkerGroups[i].Visible = false;
                    scopedo.MarkerGroups[i].Visible = false;
                }
            }
            else
            {
                vermaxmintoolStripMenuItem1.Checked = true;
                for (int i = 0; i < 16; i++)
                {
                    scopeup.MarkerGroups[i].Visible = true;
                    scopemi.MarkerGroups[i].Visible = true;
                    scopedo.MarkerGroups[i].Visible = true;
                }
            }
        }

        private void toolStripMenuItem1REFAgregar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes set 1 the active channel set, saves it, refreshes the chart setup and notifies
        /// subscribers.
        /// </summary>
        private void toolStripMenuItemSet1_Click(object sender, EventArgs e)
        {
            // CGS is reloaded from ClaseINI first, so the saved configuration is the stored one
            // with only SetCorriente changed.
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 1;
            GS.SetCorriente = 1;
            labelSet.Text = "Set1";
            // After this copy, Resalta and CargarDatosMedir use the set-1 names from GS.
            GS.canalDODER = CGS.canalDODER1;
            GS.canalMIDER = CGS.canalMIDER1;
            GS.canalUPDER = CGS.canalUPDER1;
            GS.canalDOIZQ = CGS.canalDOIZQ1;
            GS.canalMIIZQ = CGS.canalMIIZQ1;
            GS.canalUPIZQ = CGS.canalUPIZQ1;
            toolStripMenuItemSet1.Checked = true;
            toolStripMenuItemSet2.Checked = false;
            toolStripMenuItemSet3.Checked = false;
            // Both settings are written back and saved before ConfigGrafico_Cambio runs and
            // subscribers are notified.
            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            
            ConfigGrafico_Cambio();
            // Notifies the SetGrafico subscribers with 0 as the argument.
            NotifySetGraficoChanged(new TiemposEventArgs(0));
        }
    }
}
