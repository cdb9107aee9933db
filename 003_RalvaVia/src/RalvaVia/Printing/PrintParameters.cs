using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using RalvaVia.Faktura;

namespace RalvaVia.Printing
{
    /// <summary>
    /// Base holder for a print job's printer, page and colour settings; subclasses supply the
    /// section cursor and the document that renders it.
    /// </summary>
    class PrintParameters
    {
        internal PrinterSettings printerSettings; //ustawienia wydruku
        internal PageSettings pageSettings; //ustwienia wyglądu strony
        internal ColorSchematClassBase schematKolorow;


        /// <summary>
        /// Reset to 0 by CustomPrintDocument.OnBeginPrint at the start of every print or preview
        /// pass.
        /// </summary>
        internal int currentElementIndex = -1;

        //standardowy akcesor elementów podrzędnych
        internal virtual bool HasMoreElements() { return false; }

        /// <summary>
        /// Returns null here, so only subclasses that override it can produce a renderer.
        /// </summary>
        internal virtual CustomPrintDocument GenerateDocumentRenderer() { return null; }


    }
    
    //------------------------------------------------------------------------------------------
    // Class ClassPrintReportParameters Specialized parameters for class Print 
    class ClassPrintReportParameters :PrintParameters
    {
        /// <summary>
        /// Sections print in the order they were added; AddSection does not reject duplicates.
        /// </summary>
        private List<PrintReportSections> ReportSections;

        //Właściwośc FAKTURA opcjonalnego dołączania do odruku zestawienia.
        //zmienna przechowująca obiekt Faktura
        public ClassFaktura Faktura=null;

        //Aktualny element odruku
        internal PrintReportSections currentSection;

        //Konstruktor
        public ClassPrintReportParameters()
        {
            ReportSections = new List<PrintReportSections>();
        }

        //Create Properetis Section
        public void AddSection(PrintReportSections section)
        { ReportSections.Add(section); }


        

        //funkcja zwraca aktualny element, jeżeli nie ma to zwraca w miejsce aktualnego wartoś PrintReportSections.End
        public PrintReportSections MoveToNextSection()
        {
            // IndexOf returns the first match, so with a duplicated section the cursor jumps back
            // and the remaining sections repeat. When currentSection is not in the list, -1 + 1
            // restarts at index 0.
            int currentIndex = ReportSections.IndexOf(currentSection);
            if(ReportSections.Count > (currentIndex+1))
            {
                currentSection=  ReportSections[currentIndex + 1];
            }
            else
            {
                // End marks that no sections remain.
                currentSection = PrintReportSections.End;
            }
    
            return currentSection;
        }
        //Wywołuje pierwszy element
        public void MoveToFirstSection()
        {
            // With an empty list currentSection keeps its previous value.
            if (ReportSections.Count > 0)
            { currentSection = ReportSections[0]; }
        }
    }

}
