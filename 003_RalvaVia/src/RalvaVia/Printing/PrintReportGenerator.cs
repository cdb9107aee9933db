/*
 * Hands each report section's page request to that section's page generator, which is created on
 * the first request and reused afterwards. Reuse keeps each generator's progress, such as the row
 * reached in a multi-page table, across the pages of one print run. A fresh PrintReportGenerator
 * therefore starts every section over.
 */
using System.Drawing.Printing;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Printing
{
    class PrintReportGenerator
    {
        private ClassKosztorys kosztorys;

        #region PageZestawieniePrintGenerator
        PageZestawienieGeneratror pz = null;
        #endregion

        #region PageKosztorysPrintGenerator
        PageKosztorysGenerator pk = null;
        #endregion

        #region PageSumaPrintGenerator
        PageSumaGenerator ps = null;
        #endregion

        #region PageInformacjePrintGenerator
        PageInformacjeGenerator pg = null;
        #endregion

        #region PageFakturaPrintGenerator
        PageFakturaGenerator pf = null;
        #endregion

        public PrintReportGenerator(ClassKosztorys Kosztorys)
        {
            this.kosztorys = Kosztorys;
        }

        #region Informacje
        internal bool PrintPageInformacje(PrintPageEventArgs e)
        {
            if (pg == null)
                pg = new PageInformacjeGenerator(e, this.kosztorys);
            return pg.Print(e);
        }
        #endregion

        #region Zestawienie
        internal bool PrintPageZestawienie(PrintPageEventArgs e, int pageNumber)
        {
            if (pz == null)
                pz = new PageZestawienieGeneratror(this.kosztorys);
            return pz.Print(e, pageNumber);
        }
        #endregion

        #region Kosztorys
        internal bool PrintPageKosztorys(PrintPageEventArgs e, int pageNumber)
        {
            if (pk == null)
                pk = new PageKosztorysGenerator(this.kosztorys);
            return pk.Print(e, pageNumber);
        }

        #endregion

        #region Suma
        internal void PrintPageSuma(PrintPageEventArgs e, int pageNumber)
        {
            // Created with the first summary page's event arguments, whose margin rectangle it
            // keeps for drawing.
            if (ps == null)
                ps = new PageSumaGenerator(e, this.kosztorys);
            ps.Print(e, pageNumber);
        }
        #endregion

        #region Faktura
        internal bool PrintPageFaktura(PrintPageEventArgs e, RalvaVia.Faktura.ClassFaktura classFaktura)
        {
            // The invoice is bound when the generator is created; a different classFaktura passed
            // on later calls is not used.
            if (pf == null)
                pf = new PageFakturaGenerator(e, this.kosztorys,classFaktura);
            return pf.Print(e);
        }
        #endregion
    }
}
