/*
 * Looks up a price by name: a table adapter fills the dataset's Pricelist table, and the first
 * row's Cena value is parsed into a decimal.
 */
namespace RalvaVia.DB.Cennik
{
    class ClassCennik
    {
        private CennikDataSetTableAdapters.PricelistTableAdapter pricelistTA;
        private CennikDataSet cennikDS;

        public ClassCennik()
        {
            this.cennikDS = new CennikDataSet();
            this.pricelistTA = new CennikDataSetTableAdapters.PricelistTableAdapter();
        }

        public decimal GetPriceFor(string nazwa)
        {
            decimal price = new decimal();

            // If several rows match the name, only the first row's price is used.
            this.pricelistTA.FillByName(this.cennikDS.Pricelist, nazwa);

            // Sprawdzenie czy ct nie zwrócił pustych wyników
            if (this.cennikDS.Pricelist.Rows.Count > 0 && this.cennikDS.Pricelist.Rows[0]["Cena"] != null) {
                // A failed parse leaves price at zero, so zero comes back both for no match and
                // for an unparsable value such as an empty string.
                decimal.TryParse(this.cennikDS.Pricelist.Rows[0]["Cena"].ToString(), out price);
            }

            return price;
        }

    }
}
