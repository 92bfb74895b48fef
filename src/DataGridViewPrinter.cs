/*
 * The constructor copies the print options, reads the page size and margins once from the
 * document's default page settings, and sets the shared row and page counters back to zero. Each
 * call to DrawDataGridView then calls DrawHeader, measures every visible column against all
 * visible rows, draws a grey header band, and draws rows from CurrentRow until the next row would
 * cross the bottom margin. CurrentRow is left at the first row not yet printed, so the next call
 * carries on from there. The return value tells the caller whether to ask for another page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// Prints the visible columns and rows of a grid as a table, one page per call, under the
    /// header GraficoPrinter draws (page line and boxed title). Row headers are not printed; cells
    /// keep their displayed text and back colour.
    /// </summary>
    class DataGridViewPrinter
    {
        DataGridView TheDataGridView;
        PrintDocument ThePrintDocument;
        bool IsCenterOnPage;
        bool IsWithTitle;
        string TheTitleText;
        Font TheTitleFont;
        Color TheTitleColor;
        bool IsWithPaging;
        /// <summary>Static, like GraficoPrinter's counter; each new instance resets both.</summary>
        static int CurrentRow;
        /// <summary>
        /// Raised only by DrawHeader, and only when paging is on, so it counts the pages drawn
        /// since the last constructor call.
        /// </summary>
        static int PageNumber;
        int PageWidth;
        int PageHeight;
        int LeftMargin;
        int TopMargin;
        int RightMargin;
        int BottomMargin;
        /// <summary>
        /// Vertical drawing position on the current page. DrawHeader resets it to TopMargin, and
        /// each header, title and row band moves it down.
        /// </summary>
        float CurrentY;

        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle,
            string aTitleText, Font aTitleFont, Color aTitleColor, bool WithPaging)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;
            IsWithTitle = WithTitle;
            TheTitleText = aTitleText;
            TheTitleFont = aTitleFont;
            TheTitleColor = aTitleColor;
            IsWithPaging = WithPaging;
            // Zeroing here makes each new printer start at the first row and page 1.
            CurrentRow = 0;
            PageNumber = 0;

            // Sizes and margins are in hundredths of an inch; landscape swaps the paper's sides.
            if (!ThePrintDocument.DefaultPageSettings.Landscape)
            {
                PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
                PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            }
            else
            {
                PageHeight = ThePrintDocument.DefaultPageSettings.PaperSize.Width;
                PageWidth = ThePrintDocument.DefaultPageSettings.PaperSize.Height;
            }
            LeftMargin = ThePrintDocument.DefaultPageSettings.Margins.Left;
            TopMargin = ThePrintDocument.DefaultPageSettings.Margins.Top;
            RightMargin = ThePrintDocument.DefaultPageSettings.Margins.Right;
            BottomMargin = ThePrintDocument.DefaultPageSettings.Margins.Bottom;
        }

        void DrawHeader(Graphics g)
        {
            CurrentY = TopMargin;
            // Printable width between the margins; for example, paper 850 wide with margins of 100
            // gives 650.
            float ancho = PageWidth - RightMargin - LeftMargin;
            if (IsWithPaging)
            {
                PageNumber++;
                string texto = "Generado por FireLog - Página " + PageNumber.ToString();
                Font fuente = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point);
                StringFormat formato = new StringFormat();
                // Far alignment puts the page line against the right margin.
                formato.Alignment = StringAlignment.Far;
                float alto = g.MeasureString(texto, fuente).Height;
                g.DrawString(texto, fuente, Brushes.Black, new RectangleF(LeftMargin, CurrentY, ancho, alto), formato);
                CurrentY += alto;
            }
            if (IsWithTitle)
            {
                StringFormat formato = new StringFormat();
                formato.Alignment = IsCenterOnPage ? StringAlignment.Center : StringAlignment.Near;
                float alto = g.MeasureString(TheTitleText, TheTitleFont).Height;
                g.DrawString(TheTitleText, TheTitleFont, new SolidBrush(TheTitleColor), new RectangleF(LeftMargin, CurrentY, ancho, alto), formato);
                // The box matches the measured title height; CurrentY then moves 10 units further
                // to leave a gap before the table.
                g.DrawRectangle(new Pen(TheTitleColor), LeftMargin, (int)CurrentY, (int)ancho, (int)alto);
                CurrentY += alto + 10;
            }
        }

        /// <summary>
        /// Draws one page and returns true while visible rows remain for another page. A failure is
        /// shown in a message box and ends the printing.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            try
            {
                DrawHeader(g);
                DataGridView d = TheDataGridView;
                List<DataGridViewColumn> columnas = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in d.Columns)
                    if (c.Visible) columnas.Add(c);
                // Sorting by DisplayIndex prints the columns in their on-screen order, which can
                // differ from their order in the collection.
                columnas.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                Font fuenteCabecera = d.ColumnHeadersDefaultCellStyle.Font ?? d.Font;
                float[] anchos = new float[columnas.Count];
                float total = 0, alto = 0;
                for (int i = 0; i < columnas.Count; i++)
                {
                    SizeF s = g.MeasureString(columnas[i].HeaderText, fuenteCabecera);
                    anchos[i] = s.Width; alto = Math.Max(alto, s.Height);
                    // All visible rows are measured, not only this page's rows, so each page has
                    // the same column widths. This work is repeated for every page.
                    foreach (DataGridViewRow r in d.Rows)
                    {
                        if (!r.Visible) continue;
                        // Cells are looked up by the column's own Index, because the filtered and
                        // sorted list no longer matches the grid's column positions.
                        DataGridViewCell celda = r.Cells[columnas[i].Index];
                        s = g.MeasureString(Convert.ToString(celda.FormattedValue), celda.InheritedStyle.Font ?? d.Font);
                        anchos[i] = Math.Max(anchos[i], s.Width); alto = Math.Max(alto, s.Height);
                    }
                    anchos[i] += 8;
                    total += anchos[i];
                }
                // One row height is shared by the header and all rows: the tallest measured text
                // plus 4. Each column width is its widest text plus 8.
                alto += 4;
                // A table wider than the page is narrowed to fit it.
                float ancho = PageWidth - RightMargin - LeftMargin;
                // For example, a total width of 1000 on a 650 width gives a scale of 0.65, so a
                // 200 column prints 130 wide. Fonts are not scaled, so long text is cut off with
                // an ellipsis.
                float escala = total > ancho ? ancho / total : 1;
                // For example, a total of 400, a width of 650 and a left margin of 100 give x0 =
                // 225. A scaled table fills the whole width, so it starts at LeftMargin.
                float x0 = IsCenterOnPage ? LeftMargin + (ancho - total * escala) / 2 : LeftMargin;
                StringFormat formato = new StringFormat();
                formato.Alignment = StringAlignment.Center;
                formato.LineAlignment = StringAlignment.Center;
                formato.FormatFlags = StringFormatFlags.NoWrap;
                formato.Trimming = StringTrimming.EllipsisCharacter;

                float x = x0;
                for (int i = 0; i < columnas.Count; i++)
                {
                    RectangleF r = new RectangleF(x, CurrentY, anchos[i] * escala, alto);
                    g.FillRectangle(Brushes.LightGray, r);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(columnas[i].HeaderText, fuenteCabecera, Brushes.Black, r, formato);
                    x += r.Width;
                }
                CurrentY += alto;

                bool primera = true;
                // primera lets each page draw at least one visible row, even when the header fills
                // it, so every call moves CurrentRow forward.
                while (CurrentRow < d.Rows.Count && (primera || CurrentY + alto <= PageHeight - BottomMargin))
                {
                    // CurrentRow moves on before the visibility check, so hidden rows are skipped
                    // and do not clear primera.
                    DataGridViewRow fila = d.Rows[CurrentRow++];
                    if (!fila.Visible) continue;
                    primera = false;
                    x = x0;
                    for (int i = 0; i < columnas.Count; i++)
                    {
                        DataGridViewCell celda = fila.Cells[columnas[i].Index];
                        DataGridViewCellStyle estilo = celda.InheritedStyle;
                        RectangleF r = new RectangleF(x, CurrentY, anchos[i] * escala, alto);
                        using (SolidBrush fondo = new SolidBrush(estilo.BackColor)) g.FillRectangle(fondo, r);
                        g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        using (SolidBrush tinta = new SolidBrush(estilo.ForeColor))
                            g.DrawString(Convert.ToString(celda.FormattedValue), estilo.Font ?? d.Font, tinta, r, formato);
                        x += r.Width;
                    }
                    CurrentY += alto;
                }
                while (CurrentRow < d.Rows.Count && !d.Rows[CurrentRow].Visible) CurrentRow++;
                // Because trailing hidden rows were skipped first, true means a visible row is
                // still waiting.
                return CurrentRow < d.Rows.Count;
            }
            catch (Exception exc)
            {
                // Returning false ends the print run after the message.
                MessageBox.Show("Operation failed: " + exc.Message.ToString(), Application.ProductName + " - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
