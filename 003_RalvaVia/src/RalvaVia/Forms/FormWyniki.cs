/*
 * Fills a read-only results grid: the two-argument constructor stores the ClassObmiary and
 * ClassNarzuty objects and calls BindDgv, which builds a ClassWyniki from them and binds its six
 * result objects to DgvWyniki.
 */
using System.Windows.Forms;


using RalvaVia.BusinessObjects;

namespace RalvaVia.Forms
{
    internal partial class FormWyniki : UserControl
    {
        private ClassObmiary obmiary;
        private ClassNarzuty narzuty;
        public FormWyniki()
        {
            InitializeComponent();
        }
        internal FormWyniki(ClassObmiary Obmiary, ClassNarzuty Narzuty)
            : this()
        {
            obmiary = Obmiary;
            narzuty = Narzuty;

            BindDgv();
        }
        /// <summary>
        /// Each call makes a new BindingSource that replaces the designer's ClassWynik-typed
        /// source. With the parameterless constructor, obmiary and narzuty are still null here.
        /// </summary>
        internal void BindDgv()
        {
            BindingSource bindingSource = new BindingSource();

            bindingSource.DataSource = typeof(IWynik);

            ClassWyniki wyniki = new ClassWyniki(obmiary, narzuty);
            // Rows appear in the grid in the order they are added.
            bindingSource.Add(wyniki.wyniki_R);
            bindingSource.Add(wyniki.wyniki_M);
            bindingSource.Add(wyniki.wyniki_S);
            bindingSource.Add(wyniki.wyniki_SummaNetto);
            bindingSource.Add(wyniki.wyniki_VAT);
            bindingSource.Add(wyniki.wyniki_SummaBrutto);

            DgvWyniki.DataSource = bindingSource;
        }
    }
}
