/*
 * Keeps a list of invoices and edits one of them in the embedded invoice editor. The constructor
 * loads the invoice collection and binds it to the list box, and changing the selection shows the
 * chosen invoice in the editor. The add button builds a new invoice prefilled from the cost
 * estimate passed in. OK saves the collection and closes with the chosen invoice in
 * selectedFaktura, and print opens the print options dialog for the current selection.
 */
using System;






using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;



namespace RalvaVia.Faktura

{
    public partial class FormFakturaConfig : KryptonForm

    {

        /// <summary>
        /// Invoice collection shared by every handler: the list box's data source, and the object
        /// written out on OK.
        /// </summary>
        private ClassFaktury faktury;

        /// <summary>
        /// Cost estimate given to the constructor; when it is null, a new invoice gets zero
        /// amounts, the name read from the language resources and the 23% VAT default.
        /// </summary>
        private BusinessObjects.ClassKosztorys kosztorys;

        /// <summary>

        /// Pole przechowujące aktualnie wybrany rachunek

        /// </summary>

        public ClassFaktura selectedFaktura;



        public FormFakturaConfig(BusinessObjects.ClassKosztorys Kosztorys)

        {

            InitializeComponent();

            kosztorys = Kosztorys;



            if (faktury == null)

            {

                faktury = new ClassFaktury();

            }



            faktury.Load();



            // DisplayMember is set before DataSource so the entries are labelled by invoice number
            // from the first bind.
            ListBoxFaktury.DisplayMember = "NumerFaktury";

            ListBoxFaktury.DataSource = faktury.Faktury;





            // Runs after InitializeComponent because it works on the controls that call creates.
            Program.Lang.AutoReadForControls(Controls, "FormFakturaConfig");

        }



        private void onButtonOk_Click(object sender, EventArgs e)

        {

            // Settings are saved before the collection's own Save. selectedFaktura is read
            // afterwards, so the caller gets the entry selected at the moment OK was pressed.
            Properties.Settings.Default.Faktury = faktury; //zapisanie faktur (typ niestandardowy !)

            Properties.Settings.Default.Save();



            faktury.Save();

            selectedFaktura = (ClassFaktura)ListBoxFaktury.SelectedItem;



            this.DialogResult = DialogResult.OK;

            Close();

        }



        private void onButtonCancel_Click(object sender, EventArgs e)

        {

            this.DialogResult = DialogResult.Cancel;

            Close();

        }



        private void onButtonAddFaktura_Click(object sender, EventArgs e)

        {

            decimal Netto = 0;

            decimal CenaKoncowa = 0;

            decimal vat = 23; //Ustawienie całego domyślnie na 23%

            string NazwaDefault = Program.Lang.ReadString("FormFaktura", "DefaultNazwa");



            BusinessObjects.ClassWyniki wyniki;

            if (kosztorys != null)

            {

                // Totals come from the estimate's measurements and surcharges. With quantity 1,
                // unit price and net value both take the net total, so a net total of 1500 gives
                // one line at 1500 for 1500.
                wyniki = new BusinessObjects.ClassWyniki(kosztorys.Obmiary, kosztorys.Narzuty);



                Netto = wyniki.wyniki_SummaNetto.CenaKoncowa;

                CenaKoncowa = wyniki.wyniki_SummaNetto.CenaKoncowa;

                NazwaDefault = kosztorys.DaneOgolne.Nazwa;

                vat = kosztorys.Narzuty.VAT;

            }



            ClassFaktura Faktura = new ClassFaktura();

            PozycjaFaktury pozycja = new PozycjaFaktury();

            pozycja.Nazwa = NazwaDefault;

            pozycja.Ilosc = 1;

            pozycja.CenaJednostkowa = Netto;

            pozycja.WartoscNetto = CenaKoncowa;

            pozycja.VAT = vat;



            Faktura.DaneFaktury.Positions.Add(pozycja);

            // The next number is derived from the number the new invoice starts with.
            Faktura.NumerFaktury = faktury.GetNextFakturaNumber(Faktura.NumerFaktury);



            faktury.AddFaktura(Faktura);



            // Selecting the new entry and then loading it explicitly shows it in the editor at
            // once.
            ListBoxFaktury.SelectedItem = Faktura;



            LoadSelectedFaktura();

        }



        private void onListBoxFaktury_SelectedIndexChanged(object sender, EventArgs e)

        {

            LoadSelectedFaktura();

        }



        private void LoadSelectedFaktura()

        {

            // The editor is hidden and disabled in the designer and becomes usable only once an
            // entry is selected or added.
            formFaktura.Visible = true;

            formFaktura.Enabled = true;



            formFaktura.LoadFaktura((ClassFaktura)ListBoxFaktury.SelectedItem);

        }



        private void onButtonDeleteFaktura_Click(object sender, EventArgs e)

        {

            ClassFaktura Faktura = (ClassFaktura)ListBoxFaktury.SelectedItem;

            faktury.DeleteFaktura(Faktura);

        }



        private void onButtonPrint_Click(object sender, EventArgs e)

        {

            try

            {

                selectedFaktura = (ClassFaktura)ListBoxFaktury.SelectedItem;

                if (selectedFaktura != null)

                {

                    Printing.FormPrintOptions FormPrintOptions = new Printing.FormPrintOptions(selectedFaktura);

                    FormPrintOptions.ShowDialog(this);

                }

            }

            catch(Exception ex)

            {

                Logger.LogError(ex);

            }

        }

    }

}
