/*
 * Holds the general header fields of a cost estimate, read from the first row of a kosztorys data
 * table and written back through its table adapter. The two-argument constructor loads the fields,
 * the properties are then edited, and SaveChanges passes all nine values to UpdateDaneOgolneQuery
 * in one call. String setters turn null or empty input into a single space, so a value that went
 * through a setter is never empty.
 */
using System;
using System.Windows.Forms;

namespace RalvaVia.BusinessObjects
{
    #region ClassDaneOgolne
    class ClassDaneOgolne
    {
        /// <summary>
        /// Both stay null when the parameterless constructor is used, so SaveChanges needs an
        /// instance built with the two-argument constructor.
        /// </summary>
        private RalvaVia.DB.DataSetKosztorys.kosztorysDataTable dataTable = null;
        private RalvaVia.DB.DataSetKosztorysTableAdapters.kosztorysTableAdapter tableAdapter = null;

        public string Nr
        {
            get { return nr; }
            // Null or empty becomes one space, and the same rule holds in every string setter
            // below, so a cleared value is kept and later saved as a space rather than an empty
            // string.
            set { if(string.IsNullOrEmpty(value))
              value = " ";
            nr = value;}
        }

        public string Nazwa
        {
            get { return nazwa; }
            set { if (string.IsNullOrEmpty(value))
              value = " ";
            nazwa = value;}
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Typ
        {
            get { return typ; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                typ = value;
            }
        }

        public string Obiekt
        {
            get { return obiekt; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                obiekt = value;
            }
        }

        public string Wlasciciel
        {
            get { return wlasciciel; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                wlasciciel = value;
            }
        }

        public string Zamawiajacy
        {
            get { return zamawiajacy; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                zamawiajacy = value;
            }
        }

        public string Wykonawca
        {
            get { return wykonawca; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                wykonawca = value;
            }
        }

        public string Uwagi
        {
            get { return uwagi; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    value = " ";
                uwagi = value;
            }
        }

        private string nr;
        private string nazwa;
        private DateTime date;
        private string typ;
        private string obiekt;
        private string wlasciciel;
        private string zamawiajacy;
        private string wykonawca;
        private string uwagi;


        public ClassDaneOgolne()
        {
            // Fields are set directly, bypassing the setters, so until a property is assigned its
            // getter returns an empty string, not a space.
            nazwa = nr = typ = obiekt = wlasciciel = zamawiajacy = wykonawca = uwagi = string.Empty;
            date = DateTime.Today;
        }

        public ClassDaneOgolne(RalvaVia.DB.DataSetKosztorys.kosztorysDataTable Dt,
            RalvaVia.DB.DataSetKosztorysTableAdapters.kosztorysTableAdapter Ta)
        {
            dataTable = Dt;
            tableAdapter = Ta;

            
            // Only row 0 is read. With an empty table the string fields stay null and the date
            // falls back to the current time.
            if (dataTable.Rows.Count > 0)
            {
                // A DBNull cell gives an empty string through ToString, so loaded fields can be
                // empty until they are reassigned through a property.
                nazwa = dataTable.Rows[0][dataTable.NazwaColumn].ToString();
                nr = dataTable.Rows[0][dataTable.NrColumn].ToString();
                typ = dataTable.Rows[0][dataTable.TypColumn].ToString();
                obiekt = dataTable.Rows[0][dataTable.ObiektColumn].ToString();
                wlasciciel = dataTable.Rows[0][dataTable.WlascicielColumn].ToString();
                zamawiajacy = dataTable.Rows[0][dataTable.ZamawiajacyColumn].ToString();
                wykonawca = dataTable.Rows[0][dataTable.WykonawcaColumn].ToString();
                uwagi = dataTable.Rows[0][dataTable.UwagiColumn].ToString();
                // The cell goes through text and back. An unparsable or empty value gives
                // DateTime.Now, including the time of day, unlike the Today used by the
                // parameterless constructor.
                if (!DateTime.TryParse(dataTable.Rows[0][dataTable.DateColumn].ToString(), out date))
                    date = DateTime.Now;
            }
            else
                date = DateTime.Now;
        }

        public void SaveChanges()
        {


            // Arguments are positional in the order Nr, Nazwa, Wlasciciel, Obiekt, Zamawiajacy,
            // Wykonawca, Uwagi, Typ, Date, which differs from the property order. Swapping two
            // string arguments would still compile but would pass the values in the wrong
            // positions.
            tableAdapter.UpdateDaneOgolneQuery(Nr, Nazwa, Wlasciciel, Obiekt, Zamawiajacy, Wykonawca, Uwagi, Typ, Date);
        }
    }
    #endregion
}
