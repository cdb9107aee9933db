/*
 * Lays out the single summary page of an estimate: a registration line, a centred title, the
 * estimate number and date, a totals table and the page number. The constructor keeps the page's
 * margin rectangle and computes the totals once through ClassWyniki, from the estimate's Obmiary
 * and Narzuty. Print then draws from top to bottom, passing CurrentY through each PrintInstruction
 * call and storing the Y it returns as the place to continue from.
 */
using RalvaVia.BusinessObjects;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RalvaVia.Printing
{
    class PageSumaGenerator
    {
        private Graphics wholePage;
        private Rectangle printableArea;
        /// <summary>
        /// Vertical drawing position. It starts at the top of the margin rectangle and only moves
        /// down as blocks are printed.
        /// </summary>
        private float CurrentY = 0;
        private ClassKosztorys kosztorys;
        private ClassWyniki wyniki;

        public PageSumaGenerator(PrintPageEventArgs e, ClassKosztorys Kosztorys)
        {
            this.wholePage = e.Graphics;
            this.printableArea = e.MarginBounds;
            // PrintInstruction draws through these static fields, which every page generator
            // shares, so they are pointed at this page before anything is drawn.
            PrintInstruction.printPageEvtArgs = e;
            PrintInstruction.printArea = PrintInstruction.printPageEvtArgs.MarginBounds;
            this.CurrentY = this.printableArea.Y;
            this.kosztorys = Kosztorys;
            // The totals are computed here once, so the summary reflects the estimate as it stood
            // when this generator was created.
            wyniki = new ClassWyniki(kosztorys.Obmiary, kosztorys.Narzuty);
        }
        public void Print(PrintPageEventArgs e, int pageNumber)
        {
            // Only the static event arguments are refreshed for the new page; printableArea keeps
            // the margins taken at construction.
            PrintInstruction.printPageEvtArgs = e;

            //----Tu rejestacja------------
            TextBlock tb = new TextBlock();
            tb.text = Program.Lang.ReadString("PageSuma", "Rejestrowany", "Rejestrowany!!!") + " " + Registration.UserName;

            PrintingStyle pStyle = new PrintingStyle();
            
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, tb, pStyle,8,0);
            pStyle = new PrintingStyle();
            PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Soft);
            CurrentY++;
            //-----------------
            tb.font = new Font(tb.font.FontFamily, 18);
            tb.text = Program.Lang.ReadString("PageSuma", "Suma", "Suma!!!");
            tb.format.Alignment = StringAlignment.Center;
            tb.width_pix = printableArea.Width;
            
            pStyle = new PrintingStyle();
            pStyle.Border = PrintInstruction.BorderType.Empty;
            CurrentY = PrintInstruction.PrintText(printableArea.X, CurrentY, tb, pStyle,8,0);
            // The text block is reused, so alignment and size are reset to left and 8 points
            // before the number and date are printed.
            tb.format.Alignment = StringAlignment.Near;
            tb.font = new Font(tb.font.FontFamily, 8);

            //------------------------
            tb.text = Program.Lang.ReadString("PageSuma", "Nr", "Nr!!!");
            tb.text += this.kosztorys.DaneOgolne.Nr;

            // CurrentY is not updated here, so the date printed next shares this line. With a
            // printable width of 700, the number starts at X+70 and the date at X+350.
            PrintInstruction.PrintText((printableArea.X + printableArea.Width / 10), CurrentY, tb, pStyle,8,0);

            tb.text = Program.Lang.ReadString("PageSuma", "Data", "Data!!!");
            tb.text += this.kosztorys.DaneOgolne.Date.ToShortDateString();
            CurrentY = PrintInstruction.PrintText((printableArea.X + printableArea.Width / 2), CurrentY, tb, pStyle,8,0);
            PrintInstruction.PrintLineHorizontal(printableArea.X, CurrentY, printableArea.Width, PrintInstruction.BorderType.Soft);
            CurrentY++;

            //-------------------------------
            DataTable dt = this.CreateSumaDatatable();
            PrintInstruction.PrintSumaTable(dt, printableArea.X, CurrentY, printableArea.Width);

            TextBlock tbPageNumber = new TextBlock();
            tbPageNumber.text = pageNumber.ToString();

            PrintingStyle blank = new PrintingStyle();
            blank.Border = PrintInstruction.BorderType.Empty;
            // The page number is anchored 5 units in from the right and bottom edges of the margin
            // rectangle, however far the table reached.
            CurrentY = PrintInstruction.PrintText(printableArea.X + printableArea.Width - 5, printableArea.Y + printableArea.Height - 5, tbPageNumber, blank,0,0);
        }

        /// <summary>
        /// Builds the totals grid: an unlabelled first column for row captions, five value columns,
        /// and rows for R, M, S, net sum, VAT and gross sum in printed order. Columns created from
        /// a name alone hold strings, so each figure is stored as text. DataTable column names must
        /// be distinct, so if Lang returns two identical captions, Add throws.
        /// </summary>
        private DataTable CreateSumaDatatable()
        {
            System.Data.DataTable table = new DataTable("Suma");
            table.Columns.Add(new System.Data.DataColumn(" "));
            string nazwa = Program.Lang.ReadString("PageSuma", "Cena", "Cena!!!");
            table.Columns.Add(new System.Data.DataColumn(nazwa));
            nazwa = Program.Lang.ReadString("PageSuma", "KosztyPosrednie", "Koszty posrednie!!!");
            table.Columns.Add(new System.Data.DataColumn(nazwa));
            nazwa = Program.Lang.ReadString("PageSuma", "KosztyZakupu", "koszty zakupu!!!");
            table.Columns.Add(new System.Data.DataColumn(nazwa));
            nazwa = Program.Lang.ReadString("PageSuma", "Zysk", "Zysk!!!");
            table.Columns.Add(new System.Data.DataColumn(nazwa));
            nazwa = Program.Lang.ReadString("PageSuma", "CenaKoncowa", "CenaKoncowa!!!");
            table.Columns.Add(new System.Data.DataColumn(@"Cena koncowa"));

            IWynik tmp = wyniki.wyniki_R;
            table.Rows.Add(
                "R",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);

            tmp = wyniki.wyniki_M;
            table.Rows.Add(
                "M",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);

            tmp = wyniki.wyniki_S;
            table.Rows.Add(
                "S",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);

            tmp = wyniki.wyniki_SummaNetto;
            table.Rows.Add(
                "Suma Netto",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);
            tmp = wyniki.wyniki_VAT;
            table.Rows.Add(
                "VAT",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);

            tmp = wyniki.wyniki_SummaBrutto;
            table.Rows.Add(
                "Suma Brutto",
                tmp.Cena,
                tmp.KosztyPosrednie,
                tmp.KosztyZakupu,
                tmp.Zysk,
                tmp.CenaKoncowa);

            return table;
        }
    }
}
