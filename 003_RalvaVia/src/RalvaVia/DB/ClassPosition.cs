/*
 * Holds one position as read-write properties; it shares the IDKat property name with
 * ClassCategory, but nothing here checks or links the two.
 */
namespace RalvaVia.DB
{
    class ClassPosition
    {
        // Prywatne zmienne
        private decimal no;
        private string idkat;
        private string rms;
        private string name;
        private string jednostka;
        /// <summary>
        /// Kept as text; nothing here parses or checks it as a number.
        /// </summary>
        private string norma;

        // Publiczne właściwości
        public decimal No
        {
            get { return no; }
            set { no = value; }
        }
        public string IDKat
        {
            get { return idkat; }
            set { idkat = value; }
        }
        public string RMS
        {
            get { return rms; }
            set { rms = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
        public string Norma
        {
            get { return norma; }
            set { norma = value; }
        }
    
    }
}
