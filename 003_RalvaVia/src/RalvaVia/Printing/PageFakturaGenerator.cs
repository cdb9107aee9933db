/*
 * Lays out and draws one invoice page through the PrintInstruction helpers, using the print
 * event's margin bounds. Print is called once per page event. It always calls PreparePage first,
 * which resets the shared PrintInstruction arguments and the vertical cursor CurrentY. Each block
 * (seller, number and dates, original/copy mark, buyer, payment terms, item and sum tables, amount
 * due, signatures, protocol number) starts at CurrentY and mostly moves it to the Y value its
 * drawing call returns. The page counter lets the same content print twice, first marked as
 * original and then as copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using RalvaVia.Faktura;
using RalvaVia.BusinessObjects;
using System.Data;


namespace RalvaVia.Printing
{
    class PageFakturaGenerator
    {
            //odnosi sie do calej strony
        private Graphics wholePage;
        /// <summary>
        /// Margin bounds of the current page; every horizontal position and width in Print is
        /// derived from it.
        /// </summary>
        private Rectangle printableArea;
        /// <summary>
        /// Vertical cursor in page units; each block starts here and the next block starts where
        /// the last drawing call left it.
        /// </summary>
        private float CurrentY;
        /// <summary>
        /// Counts calls to Print on this instance and is never reset, so it picks the original/copy
        /// label and the return value of Print.
        /// </summary>
        private int page = 1;

        private ClassKosztorys kosztorys;
        private ClassFaktura faktura;

        /// <summary>
        /// Only the invoice data is stored; the event args passed here are not used, and page
        /// geometry is read again on every Print call.
        /// </summary>
        public PageFakturaGenerator(PrintPageEventArgs e, ClassKosztorys Kosztorys, ClassFaktura ClassFaktura)
        {
            this.kosztorys = Kosztorys;
            this.faktura = ClassFaktura;
        }

        //zawsze tak samo przygotowuje strone
        private void PreparePage(PrintPageEventArgs e)
        {
            wholePage = e.Graphics;
            printableArea = e.MarginBounds;

            PrintInstruction.printPageEvtArgs = e;
            PrintInstruction.printArea = PrintInstruction.printPageEvtArgs.MarginBounds;

            // Every call restarts at the top margin, so nothing drawn on an earlier page moves the
            // layout of the next one.
            CurrentY = printableArea.Y;
        }

        /// <summary>
        /// Draws the whole invoice on one page and returns true while another page should follow.
        /// The first call returns true and the second returns false, giving an original and one
        /// copy.
        /// </summary>
        public bool Print(PrintPageEventArgs e)
        {
            //zawsze wykonywac na poczatku funkcji
            PreparePage(e);
            PrintInstruction.printPageEvtArgs = e;

            //kilka stalych
            float szerokosc1 = PrintInstruction.printArea.Width * 3 / 5;
            PrintingStyle glownaRamka = new PrintingStyle();
            glownaRamka.Border = PrintInstruction.BorderType.Telbetor3D;

            //wystawiony przez i dane adresowe
            List<TextBlock> listaTextoy = new List<TextBlock>();
            TextBlock textblock;

            textblock = new TextBlock();
            textblock.font = new Font("Arial", 12, FontStyle.Bold);
            textblock.text = Program.Lang.ReadString("PageFaktura", "Sprzedawca", "Sprzedawca!!!");
            textblock.width_pix = szerokosc1;
            listaTextoy.Add(textblock);

            textblock = new TextBlock();
            textblock.font = new Font("Arial", 12, FontStyle.Regular);
            textblock.text =faktura.DaneFaktury.Sprzedawca ;
            textblock.width_pix = szerokosc1;
            listaTextoy.Add(textblock);

            // The Y this call returns is kept in pointStart so the date lines on the right can be
            // positioned from it, and so the lower of the two columns can be chosen afterwards.
            float pointStart = PrintInstruction.PrintText(PrintInstruction.printArea.X,CurrentY, listaTextoy,glownaRamka,0,0);
            TextBlock label = new TextBlock();
            label.width_pix = printableArea.Width - szerokosc1;

            //Numer faktury
            label.font = new Font("Arial", 14, FontStyle.Bold );
            label.text = Program.Lang.ReadString("PageFaktura", "labelFakturaVATNr", "labelFakturaVATNr");

            var text = new TextBlock();
            text.width_pix = printableArea.Width - szerokosc1;
            text.font = new Font("Arial", 14, FontStyle.Bold );
            text.text = faktura.DaneFaktury.NumerFaktury;
            // The invoice number is drawn 5 units below the top of the right column, level with
            // the seller block. Its returned Y is overwritten by the next call.
            float x = PrintInstruction.PrintLabelAndText(printableArea.X + szerokosc1 + 5, CurrentY + 5, label, text, printableArea.Width / 2, new PrintingStyle(), 0);

            //Data wystawiania
            label.text = Program.Lang.ReadString("PageFaktura", "labelFromDay", "labelFromDay");
            label.font =new Font("Arial", 10, FontStyle.Regular);
            text.text =faktura.DaneFaktury.DataWystawienia.ToShortDateString ();
            text.font = new Font("Arial", 10, FontStyle.Regular);

            // The issue date is placed below the seller block's returned Y, not below the invoice
            // number.
            x = PrintInstruction.PrintLabelAndText(printableArea.X + szerokosc1 + 5, pointStart + 5, label, text, printableArea.Width - szerokosc1  , new PrintingStyle(), 0);

            //Data sprzedazy
            label.text =Program.Lang.ReadString("PageFaktura","DataSprzedazy","DataSprzedazy!!!");
            text.text = faktura.DaneFaktury.DataSprzedazy.ToShortDateString();
            // The sale date goes 2 units below the issue date, using the Y that the previous call
            // returned.
            x = PrintInstruction.PrintLabelAndText(printableArea.X + szerokosc1 + 5, x + 2, label, text, printableArea.Width - szerokosc1 , new PrintingStyle(), 0);

            //ustawiamy położenie ostatniego elementu
            CurrentY = Math.Max(pointStart, x);

            //ORYGINAŁ / KOPIA
            text = new TextBlock();
            text.font = new Font("Arial", 12, FontStyle.Regular);
            text.format.Alignment = StringAlignment.Center;
            // Only the first call prints the original mark. Every later call on this instance
            // prints the copy mark.
            if (page == 1)
            {
                text.text =Program.Lang.ReadString("PageFaktura","Oryginal","Oryginal");
            }
            else
            {
                text.text= Program.Lang.ReadString("PageFaktura", "Kopia", "Kopia");
            }
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, new PrintingStyle(), 0, 0);

            //nabywca
            List<TextBlock> listaTextow = new List<TextBlock>();

            textblock = new TextBlock();
            textblock.font = new Font("Arial", 12, FontStyle.Bold);
            textblock.text =Program.Lang.ReadString("PageFaktura","groupNabywca","groupNabywca");
            listaTextow.Add(textblock);

            textblock = new TextBlock();
            textblock.font = new Font("Arial", 12, FontStyle.Regular);
            textblock.text = faktura.DaneFaktury.Nabywca ;
            listaTextow.Add(textblock);

            PrintingStyle style = new PrintingStyle();
            style.Border = PrintInstruction.BorderType.Normal;

            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, listaTextow, style, 0, 0);

            listaTextow.Clear();

            CurrentY += 20;

            //Forma platnosci
            label = new TextBlock();
            label.width_pix = printableArea.Width / 2;

            label.font = new Font("Arial", 10, FontStyle.Regular);
            label.text = Program.Lang.ReadString("PageFaktura","labelFormaPlatnosci","labelFormaPlatnosci");

            text = new TextBlock();
            text.width_pix = printableArea.Width / 2;
            text.font = new Font("Arial", 10, FontStyle.Regular);
            text.text = faktura.DaneFaktury.FormaPlatnosci;
            // The return value is ignored, so the payment term on the same row starts at the same
            // Y and only its bottom advances CurrentY.
            PrintInstruction.PrintLabelAndText(printableArea.X , CurrentY, label, text, printableArea.Width / 2, new PrintingStyle(), 0);

            //Termin platnosci
            label.text = Program.Lang.ReadString("PageFaktura", "labelTerminPlatnosci", "labelTerminPlatnosci");

            text.text = faktura.DaneFaktury.TerminPlatnosci.ToShortDateString();
            // The payment term starts at the right column's X offset but is given half the page
            // width.
            CurrentY = PrintInstruction.PrintLabelAndText(printableArea.X + szerokosc1+5, CurrentY, label, text, printableArea.Width / 2, new PrintingStyle(), 0);

            CurrentY += 20;

            // TABELA Z POZYCJAMI
            DataTable tabelka = faktura.DaneFaktury.GetPozycjaDataTable();
            CurrentY = PrintInstruction.PrintFakturaTowaryTable(tabelka, printableArea.X, CurrentY, printableArea.Width);

            CurrentY += 10;

            // TABELA Z SUMOWANIEM

            DataTable tabelka2 = faktura.DaneFaktury.GetPozycjaSumaTable();
            // The sum table is indented 200 units from the left margin and narrowed by the same
            // amount, so its right edge stays on the right margin.
            CurrentY = PrintInstruction.PrintFakturaSumaTable(tabelka2, printableArea.X + 200, CurrentY, printableArea.Width - 200);

            CurrentY += 10;

            //Do zaplaty
            text = new TextBlock();
            text.text = Program.Lang.ReadString("PageFaktura", "labelDoZaplaty", "labelDoZaplaty");
            // The gross total is appended with its default string conversion, and the currency
            // symbol from settings follows after a space.
            text.text += faktura.DaneFaktury.TotalSummBrutto;
            text.text = text.text + " " + Properties.Settings.Default.CurrencySymbol;
            text.font = new Font("Arial", 12, FontStyle.Bold);
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, new PrintingStyle(), 0, 0);

            CurrentY += 5;

            //slowniekie slownie

            text = new TextBlock();
            text.text = Program.Lang.ReadString("PageFaktura", "slownieDoZaplaty", "slownieDoZaplaty");
            // Appends the same gross total written out in words, with the currency and cents names
            // from settings passed to the converter.
            text.text += Printing.Formatowanie.LiczbaSlownie(faktura.DaneFaktury.TotalSummBrutto, Properties.Settings.Default.CurrencySymbol, Properties.Settings.Default.CurrencySymbolCents);

            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, new PrintingStyle(), 0, 0);

            CurrentY += 5;

            // Together with the 5 above, this leaves 95 units of blank space above the signature
            // lines for stamps and signatures.
            CurrentY += 90;

            //PIECZAE
            text = new TextBlock();
            text.font = new Font("Arial", 8, FontStyle.Regular);
            text.format.Alignment = StringAlignment.Center;
            text.width_pix = szerokosc1 - 50;
            text.text = "___________________________________\n" + Program.Lang.ReadString("PageFaktura", "Pieczec1", "Pieczec1!!!");

            // Neither signature block advances CurrentY here, so the right block is drawn on the
            // same row.
            PrintInstruction.PrintText(printableArea.X,CurrentY, text, new PrintingStyle(), 0, 0);

            text = new TextBlock();
            text.font = new Font("Arial", 8, FontStyle.Regular);
            text.format.Alignment = StringAlignment.Center;
            text.width_pix = szerokosc1 - 50;
            text.text = "___________________________________\n" + Program.Lang.ReadString("PageFaktura", "Pieczec2", "Pieczec2!!!"); 
            // The right block ends at the right margin.
            CurrentY = PrintInstruction.PrintText(printableArea.X + printableArea.Width - text.width_pix, CurrentY, text, new PrintingStyle(), 0, 0);

            //Numer protokolu pomiarowego
            if (!String.IsNullOrEmpty(faktura.DaneFaktury.NumerProtokolu))
            {
                // Printed only when a protocol number is set. It appears after the signature row,
                // because CurrentY was taken from the right signature block.
                text = new TextBlock();
                text.font = new Font("Arial", 10, FontStyle.Regular);
                text.format.Alignment = StringAlignment.Near;
                text.text = Program.Lang.ReadString("PageFaktura", "labelProtocol", "labelProtocol"); 
                text.text += faktura.DaneFaktury.NumerProtokolu;
                CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, text, new PrintingStyle(), 0, 0);
            }
            //ewentualna następna strona
            page++;
            // After the first call page is 2 and the method returns true. After the second call
            // page is 3 and it returns false, and so does every later call.
            if (page <= 2)
                return true;
            else
                return false;
        }
    }
}
