namespace RalvaVia.Printing.KomponentsFiles
{
    /// <summary>
    /// Struktura danych w tabeli programu wydruku
    /// </summary>
    public class DataTableStruct
    {
        /// <summary>
        /// Plain data row for a printed material table: name, quantity, unit and value.
        /// </summary>
        private string _name;

        /// <summary>
        /// Nazwa materiału głównego
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private float _count;

        /// <summary>
        /// Ilość materiału
        /// </summary>
        public float count
        {
            get { return _count; }
            set { _count = value; }
        }
        private string _unit;

        /// <summary>
        /// Jednostka materiału
        /// </summary>
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        private float _value;

        /// <summary>
        /// Wartość materiału
        /// </summary>
        public float value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name">nazwa materiału</param>
        /// <param name="count">ilość</param>
        /// <param name="unit">jednostka</param>
        /// <param name="value">wartość</param>
        public DataTableStruct(string name, float count,
            string unit, float value)
        {
            _name = name;
            _count = count;
            _unit = unit;
            _value = value;
        }

    }
}
