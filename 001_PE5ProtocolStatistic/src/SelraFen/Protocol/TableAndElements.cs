/*
 * Names the protocol's table and element kinds, with NoTableTyp as the zero default value.
 */
namespace SelraFen.Protocol
{
    public enum TableAndElements
    {
        NoTableTyp = 0, 
        /// <summary>
        /// Members count up from zero, so DEFINITION is 1 and TableH is 3; inserting a member
        /// renumbers all that follow.
        /// </summary>
        DEFINITION, MainInfo, 
        TableH, TableR01, 
        TableR02, TableR03, 
        TableR05, TableR06, 
        TableR07, TableR08, 
        TableR09, TableR10, 

        TableR12, TableR13, 
        TableR14, TableR15, 
        TableR16, TableR17, 
        TableR18, TableR19, 
        TableR20, TableR21,

        ZalacznikA, ZalacznikB,
        ZalacznikC, ZalacznikD
    };
}
