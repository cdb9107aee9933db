/*
 * Carries the registration details of one program and its user as a single object of eighteen
 * strings. The constructor copies each argument into its matching field, and each property reads
 * or replaces that field without any checks.
 */
using System;

namespace reg.Wydruk
{
    class PrzekazanieDanychRejestracjiClass
    {
        /// <summary>
        /// Setters accept any value, including null, so a property can differ from the constructor
        /// argument after construction.
        /// </summary>
        public String Title
        {
            get { return title; }
            set { title = value; }
        }
        public String Info
        {
            get { return info; }
            set { info = value; }
        }
        public String Productname
        {
            get { return productname; }
            set { productname = value; }
        }
        public String Productversion
        {
            get { return productversion; }
            set { productversion = value; }
        }
        /// <summary>
        /// Nazwa through Email follow the same order as the lines that DDajDaneRejestracyjne joins.
        /// </summary>
        public String Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public String Ulica
        {
            get { return ulica; }
            set { ulica = value; }
        }
        public String Kod
        {
            get { return kod; }
            set { kod = value; }
        }
        public String Miasto
        {
            get { return miasto; }
            set { miasto = value; }
        }
        public String Kraj
        {
            get { return kraj; }
            set { kraj = value; }
        }
        public String Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        public String Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        public String Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// Hid, Sn, Snupdate and Uid are held as opaque strings; nothing here parses or validates
        /// them.
        /// </summary>
        public String Hid
        {
            get { return hid; }
            set { hid = value; }
        }
        public String Aktualizacje
        {
            get { return aktualizacje; }
            set { aktualizacje = value; }
        }
        public String Reklamy
        {
            get { return reklamy; }
            set { reklamy = value; }
        }
        public String Sn
        {
            get { return sn; }
            set { sn = value; }
        }
        public String Snupdate
        {
            get { return snupdate; }
            set { snupdate = value; }
        }
        public String Uid
        {
            get { return uid; }
            set { uid = value; }
        }
        
        /// <summary>
        /// These empty-string initializers run before the constructor body, which then overwrites
        /// every field. A null argument therefore leaves the property null, not empty.
        /// </summary>
        private String title = "";
        private String info = "";
        private String productname = "";
        private String productversion = "";
        private String nazwa = "";
        private String ulica = "";
        private String kod = "";
        private String miasto = "";
        private String kraj = "";
        private String tel = "";
        private String fax = "";
        private String email = "";
        private String hid = "";
        private String aktualizacje = "";
        private String reklamy = "";
        private String sn = "";
        private String snupdate = "";
        private String uid = "";



        /// <summary>
        /// All eighteen parameters are strings taken by position in field order. Two swapped
        /// arguments still compile and simply land in the wrong properties.
        /// </summary>
        public PrzekazanieDanychRejestracjiClass(String _title,
            String _info, 
            String _productname, 
            String _productversion, 
            String _nazwa, 
            String _ulica, 
            String _kod, 
            String _miasto, 
            String _kraj, 
            String _tel, 
            String _fax, 
            String _email, 
            String _hid, 
            String _aktualizacje, 
            String _reklamy, 
            String _sn, 
            String _snupdate, 
            String _uid)
         {
             // Konstruktor
            title = _title;
            info = _info;
            productname = _productname;
            productversion = _productversion;
            nazwa = _nazwa;
            ulica= _ulica;
            kod = _kod;
            miasto = _miasto;
            kraj = _kraj;
            tel = _tel;
            fax = _fax;
            email = _email;
            hid = _hid;
            aktualizacje = _aktualizacje;
            reklamy = _reklamy;
            sn = _sn;
            snupdate = _snupdate;
            // Uid is the last positional argument. Adding a field means extending this assignment
            // list, the parameter list and the property set together.
            uid = _uid;

            
         }
    }
}
