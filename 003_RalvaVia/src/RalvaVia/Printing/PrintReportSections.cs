/*
 * Lists report sections in order, Informacje through Faktura, with End as the last value.
 */
namespace RalvaVia.Printing
{
    enum PrintReportSections
    {
        Informacje,
        Zestawienie,
        Kosztorys,
        Suma,
        Faktura,
        End
    }
}
