/*
 * Prints the resource summary of an estimate as three consecutive sections, R, M and S. Each
 * section is a table of the estimate's positions of that code, with repeated names merged. One
 * generator serves a whole print run: currentElement and startRow persist between Print calls, so
 * each page resumes the section and row where the previous page stopped. A section that finishes
 * on a page lets the next section begin lower on that same page, and Print returns true only once
 * S has finished.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using RalvaVia.Printing.KomponentsFiles;
using RalvaVia.BusinessObjects;

namespace RalvaVia.Printing
{
    class PageZestawienieGeneratror
    {
        private ClassKosztorys kosztorys;
        private Graphics wholePage;
        private Rectangle printableArea;
        private float CurrentY = 0;
        /// <summary>
        /// First row still to print in the current section. The multi-page table call writes it
        /// back, and it is set to 0 when a section finishes.
        /// </summary>
        private int startRow = 0;

        /// <summary>
        /// Section being printed. It only moves forward, R to M to S, and is never reset here, so a
        /// new print run needs a new generator.
        /// </summary>
        private PageZestawieniElements currentElement;

        public PageZestawienieGeneratror(ClassKosztorys Kosztorys)
        {
            kosztorys = Kosztorys;
        }

        internal bool Print(PrintPageEventArgs e, int pageNumber)
        {
            this.wholePage = e.Graphics;
            this.printableArea = e.MarginBounds;
            PrintInstruction.printPageEvtArgs = e;
            // Every page starts drawing at the top of the margin rectangle.
            this.CurrentY = this.printableArea.Y;
            return PrintTable(pageNumber);
        }
        
        private bool PrintTable(int pageNumber)
        {
            bool end = false;

            DataTable data_tmp;
            if (this.currentElement == PageZestawieniElements.R)
            {
                this.CurrentY = PrintHeader(Program.Lang.ReadString("PageZestawienie", "Robocizna", "Robocizna!!!"));
                data_tmp = this.GetDataTableTypeOfWithoutReppetitions("R");
                // The table call reports through startRow how far it got. 50 units are added below
                // the table, before any following header.
                this.CurrentY = 50 + PrintInstruction.PrintStaticZestawienieTableMultiPage(data_tmp, printableArea.X, CurrentY, printableArea.Width, 10, startRow, out startRow);
                // The section counts as finished when the reported row plus one equals the row
                // count, or when the table is empty. For example, with 25 rows a reported startRow
                // of 24 gives 24 + 1 == 25, and M starts with startRow back at 0.
                if (this.startRow + 1 == data_tmp.Rows.Count || data_tmp.Rows.Count == 0)
                {
                    this.currentElement = PageZestawieniElements.M;
                    this.startRow = 0;
                }
            }

            // Not an else: this block runs on the same page when R has just finished, and is
            // skipped while R still has rows left, which ends the page.
            if (this.currentElement == PageZestawieniElements.M)
            {
                this.CurrentY = PrintHeader(Program.Lang.ReadString("PageZestawienie", "Materialy", "Materialy!!!"));
                data_tmp = this.GetDataTableTypeOfWithoutReppetitions("M");
                this.CurrentY = 50 + PrintInstruction.PrintStaticZestawienieTableMultiPage(data_tmp, printableArea.X, CurrentY, printableArea.Width, 10, startRow, out startRow);
                if (this.startRow + 1 == data_tmp.Rows.Count || data_tmp.Rows.Count == 0)
                {
                    this.currentElement = PageZestawieniElements.S;
                    this.startRow = 0;
                }
            }
            
            if (currentElement == PageZestawieniElements.S)
            {
                this.CurrentY = PrintHeader(Program.Lang.ReadString("PageZestawienie", "Sprzet", "Sprzet!!!"));
                data_tmp = this.GetDataTableTypeOfWithoutReppetitions("S");
                this.CurrentY = 50 + PrintInstruction.PrintStaticZestawienieTableMultiPage(data_tmp, printableArea.X, CurrentY, printableArea.Width, 10, startRow, out startRow);
                if (this.startRow + 1 == data_tmp.Rows.Count || data_tmp.Rows.Count == 0)
                {
                    // Only the completion of S ends the summary; the caller then moves to the next
                    // report section.
                    end = true;
                }
            }

            if (end == false) this.CurrentY = printableArea.Y;
            TextBlock tbPageNumber = new TextBlock();
            tbPageNumber.text = pageNumber.ToString();
            PrintingStyle blank = new PrintingStyle();
            blank.Border = PrintInstruction.BorderType.Empty;
            CurrentY = PrintInstruction.PrintText(printableArea.X + printableArea.Width - 5, printableArea.Y + printableArea.Height - 5, tbPageNumber, blank, 0, 0);
            return end;
        }

        private DataTable GetDataTableTypeOf(string TableType)
        {
            System.Data.DataTable table = new DataTable(TableType + "_datatable");
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Nazwa", "Nazwa!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Ilosc", "Ilosc!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Jednostka", "Jednostka!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Wartosc", "Wartosc!!!")));
            foreach (ClassObmiar obmiar in kosztorys.Obmiary.Obmiary)//obmiary
            {
                foreach (ClassPozycja pozycja in obmiar.Pozycje)//pozycje
                {
                    if (pozycja.RMS == TableType)
                    {
                        table.Rows.Add(pozycja.Nazwa, pozycja.Ilosc, pozycja.Jednostka, pozycja.Wartosc);
                    }
                }
            }
            return table;
        }
        
        /// <summary>
        /// Collects positions whose RMS equals the requested code from every measurement and merges
        /// those with equal names through AddData. The merged list is then copied into a
        /// four-column string table in first-seen order. Quantity and value are converted by
        /// formatting and then parsing in the current culture, so text that is not a valid float
        /// makes float.Parse throw.
        /// </summary>
        private DataTable GetDataTableTypeOfWithoutReppetitions(string TableType)
        {
            System.Data.DataTable table = new DataTable(TableType + "_datatable");
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Nazwa", "Nazwa!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Ilosc", "Ilosc!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Jednostka", "Jednostka!!!")));
            table.Columns.Add(new System.Data.DataColumn(Program.Lang.ReadString("PageZestawienie", "Wartosc", "Wartosc!!!")));
            List<DataTableStruct> table_nowy = new List<DataTableStruct>();
            foreach (ClassObmiar obmiar in kosztorys.Obmiary.Obmiary)//obmiary
            {
                foreach (ClassPozycja pozycja in obmiar.Pozycje)//pozycje
                {
                    if (pozycja.RMS == TableType)
                    {
                        table_nowy = this.AddData(table_nowy, new DataTableStruct(pozycja.Nazwa, float.Parse(pozycja.Ilosc.ToString()), pozycja.Jednostka, float.Parse(pozycja.Wartosc.ToString())));
                    }
                }
            }

            for (int i = 0; i < table_nowy.Count; i++)
            {
                table.Rows.Add(table_nowy[i].name, table_nowy[i].count, table_nowy[i].unit, table_nowy[i].value);
            }
            return table;
        }

        /// <summary>
        /// Merges one entry into the list. An exact, case-sensitive name match adds the count and
        /// value to the existing entry, which keeps its own unit; otherwise the entry is appended.
        /// For example, Cement 2 worth 10 followed by Cement 3 worth 15 gives one Cement row of 5
        /// worth 25. The += on data[i] updates the stored element, which the language allows only
        /// for a reference type. The same list is modified and returned.
        /// </summary>
        private List<DataTableStruct> AddData(List<DataTableStruct> data, DataTableStruct dataToAdd)
        {
            bool zostalaZnaleziona = false;
            for (int i = 0; i < data.Count; i++)
            {
                if (data[i].name == dataToAdd.name)
                {
                    zostalaZnaleziona = true;
                    data[i].count += dataToAdd.count;
                    data[i].value += dataToAdd.value;
                    break;
                }
            }
            if (!zostalaZnaleziona)
                data.Add(dataToAdd);
            return data;
        }
        
        /// <summary>
        /// Draws a bold 12-point heading centred across the full printable width at CurrentY. It
        /// returns the Y below the heading, which callers store as the new CurrentY.
        /// </summary>
        private float PrintHeader(string HeaderText)
        {
            TextBlock tb = new TextBlock(12,FontStyle.Bold);
            tb.width_pix = printableArea.Width;
            tb.format.Alignment = StringAlignment.Center;
            tb.text = HeaderText;
            tb.font = new Font(tb.font, FontStyle.Bold);

            PrintingStyle pStyle = new PrintingStyle();
            pStyle.Border = PrintInstruction.BorderType.Empty;

            return PrintInstruction.PrintLabel(printableArea.X, CurrentY, tb, pStyle,20);
        }
    }
}
