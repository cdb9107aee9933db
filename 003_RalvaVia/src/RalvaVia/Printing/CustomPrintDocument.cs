/*
 * A base print document drives page-by-page output for a PrintParameters object and leaves drawing
 * each element to subclasses. The framework calls OnBeginPrint, then OnQueryPageSettings and
 * OnPrintPage for each page, then OnEndPrint. This class copies its page counter and the current
 * PrintPageEventArgs into static PrintInstruction fields, which the drawing code reads. In a real
 * print with a page range, pages before FromPage are drawn onto a throw-away bitmap so the element
 * state still advances, and output stops after ToPage. Every page also gets the registered user
 * name drawn diagonally across it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RalvaVia.Printing
{
    class CustomPrintDocument : PrintDocument
    {
        protected PrintParameters parametry;
        /// <summary>
        /// Static, so shared by all instances: it holds the page count of the last finished run and
        /// is reset to 0 when a preview starts.
        /// </summary>
        internal static int lastPage=0;

        private int pageCount;
        internal int PageCount { get { return pageCount; } }

        internal bool isPreview = true;
        protected int previousIndexElement = -1;

        internal CustomPrintDocument(PrintParameters _parametry)
        {
            parametry = _parametry;
            DefaultPageSettings = parametry.pageSettings;
            DocumentName = Application.ProductName;
            PrinterSettings = parametry.printerSettings;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pageCount = 0;
            // Element state restarts on every run, so a preview followed by a real print both
            // begin from the first element.
            parametry.currentElementIndex = 0;
            isPreview = (e.PrintAction == PrintAction.PrintToPreview);
            if(isPreview == true)
            {
                lastPage = 0;
            }

            PrintInstruction.pageNumber = 0;
            PrintInstruction.printParameters=parametry;

        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            pageCount++;
            PrintInstruction.printPageEvtArgs = e;
            PrintInstruction.pageNumber = pageCount;
            PrintCurrentElement(e);
            PrintDemo();
            // Further pages follow only while the parameters report more elements; the range check
            // below can only cut this short.
            e.HasMorePages = PrintInstruction.printParameters.HasMoreElements();

            // With a page range, output stops once the next page number would pass ToPage; with
            // ToPage 4, the check after page 4 finds 5 > 4.
            if (isPreview == false
                && PrintInstruction.printParameters.printerSettings.PrintRange == PrintRange.SomePages
                    && PrintInstruction.pageNumber + 1 > PrintInstruction.printParameters.printerSettings.ToPage)
            { e.HasMorePages = false; }


        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            isPreview = false;
            lastPage = pageCount;
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            // Pages before FromPage are rendered off-screen in this loop: with FromPage 3, pages 1
            // and 2 go to bitmaps and pageCount reaches 2, the loop ends because 3 < 3 is false,
            // and OnPrintPage then prints page 3 on the printer.
            do
            {
                PrintCurrentElementPageSize(e);
                if (isPreview == false
                && PrintInstruction.printParameters.printerSettings.PrintRange == PrintRange.SomePages
                    && PrintInstruction.pageNumber + 1 < PrintInstruction.printParameters.printerSettings.FromPage)
                {
                    Bitmap canvas = new Bitmap(e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);
                    Bitmap bitmapa = new Bitmap(canvas);
                    
                    // Paper sizes are in hundredths of an inch, so at 100 dpi one pixel equals one
                    // page unit and the off-screen geometry matches the real sheet.
                    bitmapa.SetResolution(100,100);
                    Graphics g = Graphics.FromImage(bitmapa);
                    g.FillRectangle(new SolidBrush(Color.White), g.ClipBounds);

                    Rectangle pageBounds = new Rectangle(e.PageSettings.Margins.Left,
                                                      e.PageSettings.Margins.Top,
                                                      canvas.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right,
                                                      canvas.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom);

                    Rectangle marginBounds
                        = new System.Drawing.Rectangle(0, 0, canvas.Width, canvas.Height);

                    // The margin-inset rectangle is passed as the margin bounds and the full
                    // canvas as the page bounds.
                    PrintInstruction.printPageEvtArgs = new PrintPageEventArgs(g,pageBounds,marginBounds,e.PageSettings);
                    
                    pageCount++;
                    PrintInstruction.pageNumber = pageCount;
                    PrintCurrentElement(PrintInstruction.printPageEvtArgs);
                    PrintDemo();
                    PrintInstruction.printPageEvtArgs.HasMorePages = PrintInstruction.printParameters.HasMoreElements();
                    g.Dispose();
                    bitmapa.Dispose();
                    canvas.Dispose();
                }
                else
                {
                    // Outside a real ranged print no page is skipped, and the page settings just
                    // chosen stand.
                    return;
                }

            } while (isPreview == false && (pageCount + 1) < PrintInstruction.printParameters.printerSettings.FromPage);

            // Page settings are chosen again for the page that will actually print, because the
            // skipped pages moved the current element on.
            PrintCurrentElementPageSize(e);
        }

        protected virtual void PrintCurrentElement(System.Drawing.Printing.PrintPageEventArgs e){}
        protected virtual void PrintCurrentElementPageSize(System.Drawing.Printing.QueryPageSettingsEventArgs e) {base.OnQueryPageSettings(e); }

        internal void PrintDemo()
        {
            // Mono keeps one Graphics for all printed pages, so the turn is undone at the end.
            GraphicsState stan = PrintInstruction.printPageEvtArgs.Graphics.Save();
            PrintInstruction.printPageEvtArgs.Graphics.TranslateTransform(
          PrintInstruction.printPageEvtArgs.PageBounds.Left, PrintInstruction.printPageEvtArgs.PageBounds.Bottom);
        
            // Rotates by the angle of the page diagonal from bottom-left to top-right, rounded to
            // whole degrees; a square page gives −45°.
            PrintInstruction.printPageEvtArgs.Graphics.RotateTransform((Convert.ToInt32(Math.Atan2(-PrintInstruction.printPageEvtArgs.PageBounds.Height,
                PrintInstruction.printPageEvtArgs.PageBounds.Width) * (180 / Math.PI))));
              
            // Drawn 200 pt bold with alpha 100, the name shows as a translucent overlay above the
            // page content.
            PrintInstruction.DrawString(Registration.UserName, 
                new Font("Arial", 200, FontStyle.Bold),
                new SolidBrush(Color.FromArgb(100, Color.Black)),
                new RectangleF(250, -150, 0, 0), StringFormat.GenericDefault);
            PrintInstruction.printPageEvtArgs.Graphics.Restore(stan);
        }

        protected override void Dispose(bool disposing)
        { base.Dispose(disposing); }
    }
}
