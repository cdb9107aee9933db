/*
 * Contract exposing a read-only Nazwa plus five settable decimal amounts, from Cena through
 * CenaKoncowa.
 */
namespace RalvaVia.BusinessObjects
{
    internal interface IWynik
    {
        string Nazwa { get; }
        decimal Cena { get; set; }
        decimal KosztyPosrednie { get; set; }
        decimal KosztyZakupu { get; set; }
        decimal Zysk { get; set; }
        decimal CenaKoncowa { get; set; }
    }
}
