/*
 * Models an invoice: ClassDaneFaktury holds the header values and a bindable list of
 * PozycjaFaktury lines, and each line derives its net value from quantity and unit price. Any
 * change to the list renumbers every line's LP. For printing, GetPozycjaDataTable copies the lines
 * into a table with localized headers. GetPozycjaSumaTable groups the lines by VAT rate through
 * VatListElement, turns each group into a VatSummaryElement that computes rounded VAT and gross,
 * and appends a grand-total row. That call also stores the gross total in TotalSummBrutto, so it
 * must run before the total is read.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Configuration;

namespace RalvaVia.Faktura
{
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class ClassDaneFaktury
    {

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string Sprzedawca
        {
            get { return sprzedawca; }
            set { sprzedawca = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string Nabywca
        {
            get { return nabywca; }
            set { nabywca = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string NIP
        {
            get { return nip; }
            set { nip = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string NrKonta
        {
            get { return nrKonta; }
            set { nrKonta = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string NumerFaktury
        {
            get { return numerFaktury; }
            set { numerFaktury = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public DateTime DataWystawienia
        {
            get { return dataWystawienia; }
            set { dataWystawienia = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public DateTime DataSprzedazy
        {
            get { return dataSprzedazy; }
            set { dataSprzedazy = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string FormaPlatnosci
        {
            get { return formaPlatnosci; }
            set { formaPlatnosci = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public DateTime TerminPlatnosci
        {
            get { return terminPlatnosci; }
            set { terminPlatnosci = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal SumaNetto
        {
            
            get { return sumaNetto; }
            set { sumaNetto = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string NumerProtokolu
        {
            get { return numerProtokolu; }
            set { numerProtokolu = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal TotalSummBrutto
        {
            // The getter rounds to two places with the default midpoint-to-even rule (2.345 gives
            // 2.34, 2.355 gives 2.36), while the field keeps the exact value.
            get { return Math.Round(totalSummBrutto, 2); }
            set { totalSummBrutto = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public BindingList<PozycjaFaktury> Positions
        {

            get { return positions; }
            set { positions = value; }

        }

        BindingList<PozycjaFaktury> positions;

        private string sprzedawca;
        private string nabywca;
        private string nip;
        private string nrKonta;
        private string numerFaktury;
        private DateTime dataWystawienia;
        private DateTime dataSprzedazy;
        private string formaPlatnosci;
        private DateTime terminPlatnosci;
        private decimal sumaNetto;
        private string numerProtokolu;
        private decimal totalSummBrutto;

        public ClassDaneFaktury()
        {
            Positions = new BindingList<PozycjaFaktury>();
            // The handler is attached to this list instance, so adding, removing or moving lines
            // in it renumbers them.
            Positions.ListChanged += new ListChangedEventHandler(Positions_ListChanged);
            DataWystawienia = DateTime.Now;
            DataSprzedazy = DateTime.Now;
            // Payment is due 14 days after creation by default, and the current time of day is
            // kept.
            TerminPlatnosci = DateTime.Now.AddDays(14);


        }

        /// <summary>
        /// Renumbers from 1 after any list change, so removing the second of three lines turns the
        /// old LP 3 into 2. Setting LP raises no ListChanged, because PozycjaFaktury sends no
        /// change notifications, so the loop does not trigger itself again.
        /// </summary>
        private void Positions_ListChanged(object sender, ListChangedEventArgs e)
        {
            for (int i = 0; i < Positions.Count; i++)
            {
                Positions[i].LP = i + 1;
            }
        }

        /// <summary>
        /// Builds a display copy of the lines, one row per position in list order, with column
        /// headers taken from Program.Lang under the PageFaktura section.
        /// </summary>
        internal DataTable GetPozycjaDataTable()
        {
            DataTable dt = new DataTable("PozycjaDataTable");

            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "LPColumn", "LPColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "NazwaColumn", "NazwaColumn!!!")));
            
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "PKWiUColumn", "PKWiUColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "IloscColumn", "IloscColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "JednostkaColumn", "JednostkaColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "JednostkowaCenaColumn", "JednostkowaCenaColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "WartoscNettoColumn", "WartoscNettoColumn!!!")));
            dt.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "VATColumn", "VATColumn!!!")));

            foreach (PozycjaFaktury p in Positions)
            {
                // Values are positional and must match the order in which the columns were added
                // above.
                dt.Rows.Add(p.LP, p.Nazwa, p.PKWiU, p.Ilosc, p.Jednostka, p.CenaJednostkowa, p.WartoscNetto, p.VAT);
            }

            return dt;
        }

        /// <summary>
        /// Przygotowuje dane do wydruku. Tworzy tabelę podsumowania wartości netto, VAT i brutto według stawek VAT.
        /// </summary>
        internal DataTable GetPozycjaSumaTable()
        {
            DataTable SumaDatatable = CreateSumaDataTable();
            BindingList<VatListElement> VatSummary = GetVATs(Positions);
           
            // Fills the table from the grouped sums, and as a side effect sets TotalSummBrutto.
            FillSumaDataTable(SumaDatatable, VatSummary);

            return SumaDatatable;
        }

        /// <summary>
        /// Groups lines by exact VAT rate in order of first appearance and sums their net values.
        /// Lines at 23/100, 8/50 and 23/20 give two groups: 23 with 120 and 8 with 50. The
        /// parameter hides the Positions property of the same name.
        /// </summary>
        private BindingList<VatListElement> GetVATs(BindingList<PozycjaFaktury> Positions)
        {
            BindingList<VatListElement> vatSummary = new BindingList<VatListElement>();

            foreach (PozycjaFaktury p in Positions)
            {
                if (VatElementExists(vatSummary, p.VAT) == true)
                {
                    AddToVatSum(vatSummary, p);
                }
                else
                {
                    // The first line with a new rate starts its group with that line's own net
                    // value.
                    vatSummary.Add(new VatListElement(p.VAT, p.WartoscNetto));
                }
            }
            return vatSummary;
        }

        private bool VatElementExists(BindingList<VatListElement> VatSummary, decimal vat)
        {
            foreach (VatListElement vle in VatSummary)
            {
                if (vle.StawkaVAT == vat)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the line's net value to every group with a matching rate. GetVATs keeps one group
        /// per rate, so exactly one group changes.
        /// </summary>
        private void AddToVatSum(BindingList<VatListElement> VatSummary, PozycjaFaktury p)
        {
            foreach (VatListElement vle in VatSummary)
            {
                if (vle.StawkaVAT == p.VAT)
                {
                    vle.WartoscNetto += p.WartoscNetto;
                }
            }
        }

        private static DataTable CreateSumaDataTable()
        {
            DataTable SumaDatatable = new DataTable("PozycjaDataTable");
            SumaDatatable.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "VATColumn", "VATColumn!!!")));
            SumaDatatable.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "WartoscNettoColumn", "WartoscNettoColumn!!!")));
            SumaDatatable.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "WartoscVATColumn", "WartoscVATColumn!!!")));
            SumaDatatable.Columns.Add(new DataColumn(Program.Lang.ReadString("PageFaktura", "WartoscBruttoColumn", "WartoscBruttoColumn!!!")));
            return SumaDatatable;
        }

        /// <summary>
        /// Writes one row per rate, then a total row. The totals add up the per-rate rounded VAT,
        /// not the VAT of the overall net sum. With 23 at 120 and 8 at 50 the rows hold VAT 27.6
        /// and gross 147.6, and VAT 4 and gross 54, so the total row is 170, 31.6 and 201.6.
        /// </summary>
        private void FillSumaDataTable(DataTable sumaDatatable, BindingList<VatListElement> VatSummary)
        {
            // Clears the rows so that a reused table is rebuilt rather than appended to.
            sumaDatatable.Rows.Clear();
            decimal totWartoscNetto = 0;
            decimal totWartoscVat = 0;
            decimal totWartoscBrutto = 0;
            foreach (VatListElement vle in VatSummary)
            {
                VatSummaryElement vatStmntElem = new VatSummaryElement(vle);
                // Amounts are stored as text in the current culture's number format. The rate
                // keeps its decimal scale, so 23 shows as 23% but 23.00 shows as 23.00%.
                sumaDatatable.Rows.Add(vatStmntElem.StawkaVat.ToString() + "%", vatStmntElem.WartoscNetto.ToString(), vatStmntElem.WartoscVat.ToString(), vatStmntElem.WartoscBrutto.ToString());
                totWartoscNetto += vatStmntElem.WartoscNetto;
                totWartoscVat += vatStmntElem.WartoscVat;
                totWartoscBrutto += vatStmntElem.WartoscBrutto;
            }
            sumaDatatable.Rows.Add(Program.Lang.ReadString("PageFaktura", "Razem", "Razem!!!"), totWartoscNetto.ToString(), totWartoscVat.ToString(), totWartoscBrutto.ToString());
            // The gross total of the last summary built becomes TotalSummBrutto, which stays zero
            // until this runs.
            TotalSummBrutto = totWartoscBrutto;
        }
    }

    /// <summary>
    /// One invoice line. Its net value is not stored on its own but is recomputed whenever the
    /// quantity or the unit price is set.
    /// </summary>
    [SettingsSerializeAs(SettingsSerializeAs.Xml)]
    public class PozycjaFaktury
    {
        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public int LP
        {
            get { return lp; }
            set { lp = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string PKWiU
        {
            get { return pkwiu; }
            set { pkwiu = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal Ilosc
        {
            get { return ilosc; }
            // Recomputes WartoscNetto from the current quantity and price, in either order of
            // setting. For example, 3 × 12.50 gives 37.50, with no rounding.
            set { ilosc = value; Calculate(); }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal CenaJednostkowa
        {
            get { return cenaJednostkowa; }
            set { cenaJednostkowa = value; Calculate(); }
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            // The setter discards its value, so an assigned net value never overrides price times
            // quantity.
            set {}
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public decimal VAT
        {
            get { return vat; }
            set { vat = value; }
        }

        private int lp;
        private string nazwa;
        private string pkwiu;
        private decimal ilosc;
        private string jednostka;
        private decimal cenaJednostkowa;
        private decimal wartoscNetto;
        private decimal vat;

        private void Calculate()
        {
            wartoscNetto = CenaJednostkowa * Ilosc;
        }
    }

    /// <summary>
    /// Per-rate summary line. Setting the rate or the net amount recomputes VAT and gross, and both
    /// of those have no setter.
    /// </summary>
    class VatSummaryElement
    {
        private decimal stawkaVat;
        private decimal wartoscNetto;
        private decimal wartoscVat;
        private decimal wartoscBrutto;

        public decimal StawkaVat
        {
            get { return stawkaVat; }
            set { stawkaVat = value; Calculate(); }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; Calculate(); }
        }

        public decimal WartoscVat
        {
            get { return wartoscVat; }
            
        }

        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }

        }

        private void Calculate()
        {
            // VAT is rounded to two places with the midpoint-to-even default: net 37.50 at rate 23
            // gives 8.625, which rounds to 8.62, so gross is 46.12. Gross is not rounded again, so
            // it keeps the net value's precision.
            wartoscVat = Math.Round(WartoscNetto * StawkaVat / 100, 2);
            wartoscBrutto = WartoscVat + WartoscNetto;

        }

        public VatSummaryElement(VatListElement elem)
        {
            // The rate goes straight to the field and the net amount goes through the property, so
            // Calculate runs once, after both values are in place.
            this.stawkaVat = elem.StawkaVAT;
            this.WartoscNetto = elem.WartoscNetto;
        }
    }

    /// <summary>
    /// Mutable accumulator for one VAT rate; AddToVatSum increases WartoscNetto in place.
    /// </summary>
    class VatListElement
    {
        private decimal stawkaVat;
        private decimal wartoscNetto;
        
        public decimal StawkaVAT
        {
            get { return stawkaVat; }
            set { stawkaVat = value; }
        }

        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set { wartoscNetto = value; }
        }

        public VatListElement(decimal StawkaVat, decimal WartoscNetto)
        {
            stawkaVat = StawkaVat;
            wartoscNetto = WartoscNetto;
        }
    }


}
