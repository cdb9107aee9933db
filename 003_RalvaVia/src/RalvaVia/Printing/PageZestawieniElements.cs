/*
 * Enumerates R, M and S as 0–2, letters ClassRMSConstants holds as strings.
 */
namespace RalvaVia.Printing
{
    enum PageZestawieniElements
    {
        R,
        M,
        S
    }
}
