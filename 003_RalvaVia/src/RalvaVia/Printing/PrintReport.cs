/*
 * Prints the report page by page. OnBeginPrint resets the page counters, rewinds the section list
 * and creates a fresh PrintReportGenerator. Each OnPrintPage call then prints one page of the
 * current section. When a page call reports completion, printParameters moves to the next section,
 * and more pages are requested until the section is End.
 */
using System;
using System.Drawing.Printing;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Printing
{
    class PrintReport : CustomPrintDocument
    {

        private PrintReportGenerator docGenerator;
        private ClassPrintReportParameters printParameters;
        private int currentPage;
        
        #region info section
        int pageNumber = 1;
        #endregion

        private ClassKosztorys kosztorys;
        public PrintReport(ClassPrintReportParameters param, ClassKosztorys Kosztorys):base(param)
        {
            printParameters = param;
            kosztorys = Kosztorys;
        }
        
        protected override void  OnPrintPage(PrintPageEventArgs e)
        {
            // Without an estimate only the invoice can be printed, so the section is forced to
            // Faktura whatever the parameters held.
            if (kosztorys == null)
            {
                this.printParameters.currentSection = PrintReportSections.Faktura;
            }
            switch (this.printParameters.currentSection)
            {
                case PrintReportSections.Informacje:
                    // A multi-page section returns true on its last page, and only then does the
                    // section advance. An unfinished section continues on the next page, while
                    // pageNumber still counts every page.
                    bool end = docGenerator.PrintPageInformacje(e);
                    if (end == true)
                        printParameters.MoveToNextSection();
                    pageNumber++;
                    e.HasMorePages = (printParameters.currentSection != PrintReportSections.End);
                    break;
                case PrintReportSections.Zestawienie:
                    bool end_zestawienie = docGenerator.PrintPageZestawienie(e, pageNumber);

                    if (end_zestawienie == true)
                        printParameters.MoveToNextSection();
                    pageNumber++;
                    e.HasMorePages = (printParameters.currentSection != PrintReportSections.End);
                    break;

                case PrintReportSections.Kosztorys:
                    bool end_kosztorys = docGenerator.PrintPageKosztorys(e, pageNumber);

                    if (end_kosztorys == true)
                        printParameters.MoveToNextSection();

                    pageNumber++;
                    e.HasMorePages = (printParameters.currentSection != PrintReportSections.End);
                    break;

                // The summary is printed as a single page, so the section advances
                // unconditionally.
                case PrintReportSections.Suma:
                    docGenerator.PrintPageSuma(e, pageNumber);
                    printParameters.MoveToNextSection();
                    pageNumber++;
                    e.HasMorePages = (printParameters.currentSection != PrintReportSections.End);
                    break;

                case PrintReportSections.Faktura:
                    // The invoice generator decides continuation itself, and this branch neither
                    // uses nor increases pageNumber.
                    e.HasMorePages = docGenerator.PrintPageFaktura(e, this.printParameters.Faktura);
                    break;

                default:
                    e.HasMorePages = false;
                    break;
            }
            // In demo registration, PrintDemo runs after every page's content, whatever the
            // section.
            if (Registration.IsDemo)
            {
                this.PrintDemo();
            }
            currentPage++;
        }
        
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            this.currentPage = 1;
            this.pageNumber = 1;
            this.printParameters.MoveToFirstSection();
            this.docGenerator = new PrintReportGenerator(this.kosztorys);
            // True only when printing to a device rather than a preview and the Mono runtime is
            // present, which is detected by the Mono.Runtime type existing.
            PrintInstruction.naDrukarce = !PrintController.IsPreview && Type.GetType("Mono.Runtime") != null;
        }
    }
}
