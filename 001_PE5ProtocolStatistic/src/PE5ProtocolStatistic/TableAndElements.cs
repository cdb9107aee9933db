/*
 * Lists the protocol table and element types; each member's ordinal (TableR01 = 0, then counting
 * up) is written as the TAB_TableTyp code in statistic rows.
 */
namespace PE5ProtocolStatistic
{
    /// <summary>
    /// Typy obsługiwanych protokołów
    /// </summary>
    public enum TableAndElements
    {
        TableR01,
        TableR02,
        TableR03,
        TableR05,
        TableR06,
        TableR07,
        TableR08,
        TableR09,
        TableR10,
        TableR12,
        TableR13,
        TableR14,
        TableR15, 
        TableR16,
        TableR17,
        TableR18,
        TableR19,
        TableR20,
        TableR21,
        TableH,
        /// <summary>
        /// DEFINITION and every member after it are excluded by GetOnlyTable, so they never get
        /// statistics.
        /// </summary>
        DEFINITION,
        MainInfo,
        NoTableTyp,
        ZalacznikA,
        ZalacznikB,
        ZalacznikC,
        ZalacznikD
    }
}
