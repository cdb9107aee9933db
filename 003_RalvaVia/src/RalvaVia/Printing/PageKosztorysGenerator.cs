/*
 * Prints the estimate's measurement groups as a table spread over pages. On the first call it
 * prints a centred title; then for each group it prints a two-row header grid and a table of the
 * group's positions ending in a sum row. Between calls it keeps the index of the next group and
 * the next table row, so a page break inside a group resumes with the remaining rows without
 * repeating the header. Print returns false while anything remains and true once the last group is
 * finished, and every page gets its number in the bottom-right corner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using RalvaVia.BusinessObjects;
using System.Data;

namespace RalvaVia.Printing
{
    class PageKosztorysGenerator
    {
        private ClassKosztorys kosztorys;
        /// <summary>
        /// Index of the first group not yet fully printed; it advances only after a group finishes.
        /// </summary>
        private int currentObmiar;
        /// <summary>
        /// Table row of the current group to continue from; 0 means the group has not started,
        /// which triggers its header.
        /// </summary>
        private int startRow;
        /// <summary>
        /// Counts PrintTable calls so the title appears only on the first; it is separate from the
        /// pageNumber passed in by the caller.
        /// </summary>
        private int currentpage = 1;
        private Graphics wholePage = null;
        private Rectangle printableArea = new Rectangle();
        private float CurrentY;
        public PageKosztorysGenerator(ClassKosztorys Kosztorys)
        {
            kosztorys = Kosztorys;
        }
        internal bool Print(PrintPageEventArgs e, int pageNumber)
        {
            wholePage = e.Graphics;
            printableArea = e.MarginBounds;
            PrintInstruction.printPageEvtArgs = e;
            CurrentY = printableArea.Y;
            return PrintTable(pageNumber);
        }
        private bool PrintTable(int pageNumber)
        {
            bool printConfirmation = true;
            if (currentpage == 1)//strona tytułowa
            {
                CurrentY = PrintHeader(Program.Lang.ReadString("PageKosztorys", "Kosztorys", "Kosztorys!!!"));
            }

            for (int i = currentObmiar; i < kosztorys.Obmiary.Obmiary.Count; i++)
            {
                // The group number is 1-based; currentObmiar equals i here because it is set to i
                // + 1 at the end of each pass. On false the loop breaks with currentObmiar still
                // at i, so the next page resumes the same group.
                printConfirmation = PrintObmiar((currentObmiar+1), kosztorys.Obmiary.Obmiary[i]);
                if (!printConfirmation)
                    break;
                currentObmiar = i + 1;
            }
            currentpage++;
            {
                TextBlock text = new TextBlock();
                text.text = pageNumber.ToString();
                PrintingStyle pStyle = new PrintingStyle();
                pStyle.Border = PrintInstruction.BorderType.Empty;
                // Page number placed 5 px inside the bottom-right corner of the margins.
                CurrentY = PrintInstruction.PrintText(printableArea.X + printableArea.Width - 5, printableArea.Y + printableArea.Height - 5, text, pStyle, 0, 0);
            }
            // Stays true when the loop runs out of groups without a break, including when there
            // are no groups.
            return printConfirmation;
        }
        private float PrintHeader(string HeaderText)
        {
            TextBlock text = new TextBlock();
            text.font = new Font("Arial", 14, FontStyle.Bold);
            text.width_pix = printableArea.Width;
            text.format.Alignment = StringAlignment.Center;
            text.text = HeaderText;
            PrintingStyle pStyle = new PrintingStyle();
            pStyle.Border = PrintInstruction.BorderType.Empty;
            return PrintInstruction.PrintLabel(printableArea.X, CurrentY, text, pStyle, 20);
        }
        private bool PrintObmiar(int CurrentObmiar, ClassObmiar obmiar)
        {
            bool printConfirmation = true;

            // The header prints only when a group starts; if the 25 px gap leaves too little room
            // the header is skipped and startRow stays 0, so the next page prints it.
            if (startRow == 0)
            {
                CurrentY += 25;
                if (EnoughSpaceToPrint())
                {
                    PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Normal);
                    CurrentY = PrintObmiarHeader(CurrentObmiar, obmiar);
                    PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Soft);
                    CurrentY += 1;
                }
            }
            if (EnoughSpaceToPrint())
                CurrentY = PrintObmiarElements(obmiar);
            else
                CurrentY = printableArea.Y;
            // Both the no-space branch and an unfinished table set CurrentY to the top margin, and
            // that equality is the signal for false.
            if (CurrentY == printableArea.Y)
                printConfirmation = false;

            return printConfirmation;
        }
        private bool EnoughSpaceToPrint()
        {
            // Keeps a 100 px reserve above the bottom margin; for example, Y 100 and Height 900
            // allow starting at 899 but not at 900.
            return (CurrentY < printableArea.Y + printableArea.Height - 100);
        }

        private float PrintObmiarHeader(int CurrentObmiar, ClassObmiar obmiar)//Nr RMS--Poz--Nazwa--Ilość--
        {
            // The five column widths add up to 100 and are passed to PrintGridText together with
            // printableArea.Width.
            List<int> columnWidths = new List<int>();
            columnWidths.Add(5);
            columnWidths.Add(15);
            columnWidths.Add(65);
            columnWidths.Add(10);
            columnWidths.Add(5);
            Font font = new ClassTableStyle().tableHeaderBoldFont;
            TextBlock[][] cell = new TextBlock[2][];//[liczbaWierszy][5]
            cell[0] = new TextBlock[5];
            cell[0][0] = new TextBlock();
            cell[0][0].text = CurrentObmiar.ToString();
            cell[0][0].font = font;
            cell[0][1] = new TextBlock();
            cell[0][1].text = obmiar.IdKat;
            cell[0][1].font = font;
            cell[0][2] = new TextBlock();
            cell[0][2].text = obmiar.Nazwa;
            cell[0][2].font = font;
            cell[0][3] = new TextBlock();//ilość
            cell[0][3].text = Program.Lang.ReadString("PageKosztorys", "Ilosc", "Ilosc!!!");
            cell[0][3].font = font;
            cell[0][4] = new TextBlock();
            cell[0][4].text = obmiar.Ilosc.ToString();
            cell[0][4].font = font;
            //drugi wiersz
            cell[1] = new TextBlock[5];
            // One shared empty TextBlock instance fills the first three cells of the second row.
            TextBlock empty = new TextBlock();
            cell[1][0] = empty;
            cell[1][1] = empty;
            cell[1][2] = empty;
            cell[1][3] = new TextBlock();//jednostka
            cell[1][3].text = Program.Lang.ReadString("PageKosztorys", "Jednostka", "Jednostka!!!");
            cell[1][3].font = font;
            cell[1][4] = new TextBlock();
            cell[1][4].text = obmiar.Jednostka;
            cell[1][4].font = font;

            PrintingStyle pStyle = new PrintingStyle();
            return PrintInstruction.PrintGridText(columnWidths, cell, pStyle, printableArea.X,
                CurrentY, printableArea.Width);
        }
        
        private float PrintObmiarElements(ClassObmiar obmiar)
        {
            bool finishedPrinting = false;
            DataTable dt = new DataTable("Pozycje");
            // DataTable column names must be unique, so the localized headers must all differ; a
            // duplicate makes Columns.Add throw.
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "RMSColumn", "RMSColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "NazwaColumn", "NazwaColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "NormaColumn", "NormaColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "IloscColumn", "IloscColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "JednostkaColumn", "JednostkaColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "CenaColumn", "CenaColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "WartoscColumn", "WartoscColumn")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageKosztorys", "WartZNarzColumn", "WartZNarzColumn")));//wartość z narzutami
            // Running total of each position's value with markups, written into the sum row;
            // GetWartZNarz is called twice per position.
            decimal wartZNarz = 0;
            foreach (ClassPozycja poz in obmiar.Pozycje)
            {
                dt.Rows.Add(poz.RMS, poz.Nazwa, poz.Norma, poz.Ilosc, poz.Jednostka, poz.Cena, poz.Wartosc, poz.GetWartZNarz(kosztorys.Narzuty));
                wartZNarz += poz.GetWartZNarz(kosztorys.Narzuty);
            }
            {
                // Sum row: the label goes in the Cena column, and the group value and marked-up
                // total go in the last two columns. The table is rebuilt on each call, so this row
                // is always last.
                dt.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                    Program.Lang.ReadString("PageKosztorys", "Suma", "Suma!!"),
                    obmiar.Wartosc, wartZNarz);
                int row;
                // startRow picks the first row to draw, and row comes back as the last row drawn.
                float height = PrintInstruction.PrintObmiarTableElementsMultiPage(dt,
                    printableArea.X + 10, CurrentY, printableArea.Width - 10, 10, startRow, out row);
                // For example, 11 positions plus the sum make 12 rows: a returned row of 6 sets
                // startRow to 7 for the next page, and a returned row of 11 finishes the group.
                if (row + 1 == dt.Rows.Count)
                {
                    CurrentY = height;
                    startRow = 0;
                    finishedPrinting = true;
                }
                if (!finishedPrinting)
                {
                    CurrentY = printableArea.Y;
                    startRow = row + 1;
                }
                return CurrentY;
            }
        }
    }
}
