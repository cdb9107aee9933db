using System.Xml.Serialization;

namespace RalvaVia.Faktura
{
    /// <summary>
    /// Jedna faktura: jej dane i pozycje; numer jest numerem z danych faktury.
    /// </summary>
    public class ClassFaktura
    {
        private ClassDaneFaktury daneFaktury = new ClassDaneFaktury();

        public ClassDaneFaktury DaneFaktury
        {
            get { return daneFaktury; }
            set { daneFaktury = value; }
        }

        [XmlIgnore]
        public string NumerFaktury
        {
            get { return daneFaktury.NumerFaktury; }
            set { daneFaktury.NumerFaktury = value; }
        }
    }
}
