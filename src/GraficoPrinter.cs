/*
 * Prints a bitmap through a Windows Forms print preview, under an optional right-aligned page line
 * and an optional boxed title, and saves bitmaps as BMP files. The general Imprimir shows the
 * print dialog, asks about centring, builds a PrintDocument with 40-unit margins and opens the
 * preview. Its PrintPage handler calls a drawing function whose result sets HasMorePages. The
 * bitmap overload supplies an instance's DrawDataGridView, which runs DrawHeader to draw
 * everything top-down by advancing CurrentY, then returns false so that only one page is produced.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

class GraficoPrinter
{
    Bitmap imagen;
    PrintDocument ThePrintDocument;
    bool IsCenterOnPage;
    bool IsWithTitle;
    string TheTitleText;
    Font TheTitleFont;
    Color TheTitleColor;
    bool IsWithPaging;
    /// <summary>
    /// Static, so it is shared by every instance. Each constructor resets it to 0, and DrawHeader
    /// increments it before writing it, which makes the first page 1.
    /// </summary>
    static int PageNumber;
    int PageWidth;
    int PageHeight;
    int LeftMargin;
    int TopMargin;
    int RightMargin;
    int BottomMargin;
    /// <summary>
    /// Vertical position where the next item is drawn; DrawHeader starts it at TopMargin and adds
    /// each drawn item's measured height.
    /// </summary>
    float CurrentY;
    List<float> RowsHeight;
    List<float> ColumnsWidth;
    List<int[]> mColumnPoints;
    List<float> mColumnPointsWidth;

    public GraficoPrinter(Bitmap imagenr, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle,
        string aTitleText, Font aTitleFont, Color aTitleColor, bool WithPaging)
    {
        imagen = imagenr;
        ThePrintDocument = aPrintDocument;
        IsCenterOnPage = CenterOnPage;
        IsWithTitle = WithTitle;
        TheTitleText = aTitleText;
        TheTitleFont = aTitleFont;
        TheTitleColor = aTitleColor;
        IsWithPaging = WithPaging;
        PageNumber = 0;
        RowsHeight = new List<float>();
        ColumnsWidth = new List<float>();
        mColumnPoints = new List<int[]>();
        mColumnPointsWidth = new List<float>();

        // In landscape the paper's width and height are swapped, so PageWidth is always the
        // horizontal extent. For example, paper 850 by 1100 gives PageWidth 1100 in landscape.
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
        string DateTimeHeaderString;

        if (IsWithPaging)
        {
            PageNumber++;
            // The text is right-aligned (Far) inside a rectangle spanning the width between the
            // margins.
            DateTimeHeaderString = "Generado por FireLog - Página " + PageNumber.ToString();
            StringFormat DateTimeStringFormat = new StringFormat();
            DateTimeStringFormat.Trimming = StringTrimming.Word;
            DateTimeStringFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            DateTimeStringFormat.Alignment = StringAlignment.Far;
            Font DateTimeHeaderFont = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point);
            RectangleF DateTimeHeaderRectangle = new RectangleF(LeftMargin, CurrentY, PageWidth - RightMargin - LeftMargin, g.MeasureString(DateTimeHeaderString, DateTimeHeaderFont).Height);
            g.DrawString(DateTimeHeaderString, DateTimeHeaderFont, Brushes.Black, DateTimeHeaderRectangle, DateTimeStringFormat);
            CurrentY = CurrentY + g.MeasureString(DateTimeHeaderString, DateTimeHeaderFont).Height;
            DateTimeHeaderFont.Dispose();
        }

        if (IsWithTitle)
        {
            StringFormat TitleStringFormat = new StringFormat();
            TitleStringFormat.Trimming = StringTrimming.Word;
            TitleStringFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            // Centring affects only the title text. The image below is always placed at
            // LeftMargin.
            if (IsCenterOnPage)
            {
                TitleStringFormat.Alignment = StringAlignment.Center;
            }
            else
            {
                TitleStringFormat.Alignment = StringAlignment.Near;
            }

            RectangleF TileHeaderRectangle = new RectangleF(LeftMargin, CurrentY, PageWidth - RightMargin - LeftMargin, g.MeasureString(TheTitleText, TheTitleFont).Height);
            //Draw Title
            SolidBrush TitleBrush = new SolidBrush(TheTitleColor);
            g.DrawString(TheTitleText, TheTitleFont, TitleBrush, TileHeaderRectangle, TitleStringFormat);
            // The box has the title rectangle's width, and its measured height truncated to an
            // integer.
            Rectangle rectb = new Rectangle(LeftMargin, (int)CurrentY, PageWidth - RightMargin - LeftMargin, (int)g.MeasureString(TheTitleText, TheTitleFont).Height);
            Pen TitlePen = new Pen(TitleBrush);
            g.DrawRectangle(TitlePen, rectb);
            TitlePen.Dispose();
            TitleBrush.Dispose();
            CurrentY = CurrentY + g.MeasureString(TheTitleText, TheTitleFont).Height;
        }

        float anchoMax = PageWidth - RightMargin - LeftMargin;
        // The field is replaced by the smaller copy, so a later call finds it already narrow
        // enough and does not shrink it again. For example, 1540 wide between margins 770 apart
        // gives pct 0.5.
        if (imagen.Width > anchoMax)
        {
            float pct = (anchoMax / imagen.Width);
            imagen = Resize(imagen, pct);
        }



        // Drawn at its own size (after any shrink) directly under the title. Nothing checks that
        // it fits the page height, and anything taller simply runs past the bottom margin.
        RectangleF imgrec = new RectangleF(LeftMargin, CurrentY, imagen.Width, imagen.Height);
        g.DrawImage(imagen, imgrec);
    }

    /// <summary>
    /// Scales both sides by the same factor and truncates each to an integer, redrawing the source
    /// into a new bitmap with bicubic interpolation. For example, 1540 by 600 at 0.5 gives 770 by
    /// 300. A factor small enough to truncate a side to 0 makes the Bitmap constructor throw.
    /// </summary>
    public Bitmap Resize(Image img, double percentage)
    {
        int width = img.Width;
        int height = img.Height;

       
        int nWidth = (int)(width * percentage);
        int nHeight = (int)(height * percentage);

        Bitmap imgFinal = new Bitmap(nWidth, nHeight);
        using (Graphics g = Graphics.FromImage(imgFinal))
        {

            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(img, 0, 0, nWidth, nHeight);
        }

        return imgFinal;
    }

    /// <summary>
    /// As FormGrafico's Imprimite: the print dialog, then the centring question, then the preview
    /// of a document named titulo, with 40-unit margins, whose pages the printer that pagina makes
    /// from the document and the answer draws (true while more pages follow). Cancelling the
    /// dialog prints nothing.
    /// </summary>
    public static void Imprimir(string titulo, Func<PrintDocument, bool, Func<Graphics, bool>> pagina)
    {
        PrintDialog MyPrintDialog = new PrintDialog();
        // Turns off page ranges, selection and print-to-file, so only whole-document printing is
        // offered.
        MyPrintDialog.AllowCurrentPage = false;
        MyPrintDialog.AllowPrintToFile = false;
        MyPrintDialog.AllowSelection = false;
        MyPrintDialog.AllowSomePages = false;
        MyPrintDialog.PrintToFile = false;
        MyPrintDialog.ShowHelp = false;
        MyPrintDialog.ShowNetwork = false;
        if (MyPrintDialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        PrintDocument MyPrintDocument = new PrintDocument();
        MyPrintDocument.DocumentName = titulo;
        // Printer and page settings come from the dialog, and then the margins are overwritten.
        // That makes DefaultPageSettings, which the GraficoPrinter constructor reads, reflect the
        // chosen printer.
        MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
        MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
        MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

        bool centrado = MessageBox.Show("Quiere que el reporte esté centrado en la página?", "Reporte - Centrado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        // pagina is called once, before the preview opens, so the same drawing function, together
        // with any state it holds, serves every PrintPage event.
        Func<Graphics, bool> dibujar = pagina(MyPrintDocument, centrado);
        MyPrintDocument.PrintPage += (sender, e) => e.HasMorePages = dibujar(e.Graphics);

        PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
        MyPrintPreviewDialog.Document = MyPrintDocument;
        // Modal. Pages are rendered for the preview, and sent to the printer only if the user
        // prints from the preview.
        MyPrintPreviewDialog.ShowDialog();
    }

    /// <summary>
    /// Prints the image, taken once the dialog is accepted, under the boxed title and the page line.
    /// </summary>
    public static void Imprimir(string titulo, Func<Bitmap> imagen)
    {
        // imagen is invoked only when pagina runs, after the print dialog and the centring answer.
        // titulo serves both as the document name and as the drawn title, in bold Tahoma 8 in
        // black with paging on.
        Imprimir(titulo, (documento, centrado) => new GraficoPrinter(imagen(), documento, centrado, true, titulo, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true).DrawDataGridView);
    }

    /// <summary>
    /// As FormGrafico's SaveBMP: the image, taken once the dialog is accepted, goes where the user
    /// says, starting in PATH_REP, as a BMP file.
    /// </summary>
    public static void GuardarBMP(Func<Bitmap> imagen)
    {
        SaveFileDialog SAV = new SaveFileDialog();
        SAV.InitialDirectory = FireLog.ClaseINI.PATH_REP();
        SAV.Filter = "Archivo Imagen|*.bmp"; //solo tipo imagen
        SAV.Title = "Ingrese el nombre del archivo imagen";
        if (SAV.ShowDialog() == DialogResult.OK)
        {
            // The image is produced only after the user confirms a file name.
            imagen().Save(SAV.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
        }
    }

    /// <summary>
    /// Draws the single page through DrawHeader and always returns false, meaning no further pages.
    /// Any exception is reported in a message box and also yields false, so printing stops after
    /// that page.
    /// </summary>
    public Boolean DrawDataGridView(Graphics g)
    {
        try
        {
            DrawHeader(g);
            Boolean result = false;
            return result;

        }
        catch (Exception exc)
        {
            MessageBox.Show("Operation failed: " + exc.Message.ToString(), Application.ProductName + " - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
