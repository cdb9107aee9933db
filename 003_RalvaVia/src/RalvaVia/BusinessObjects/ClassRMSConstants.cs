/*
 * Holds the single-letter strings R, M and S as shared constants.
 */
namespace RalvaVia.BusinessObjects
{
    internal static class ClassRMSConstants
    {
        public const string R = "R";
        public const string M = "M";
        public const string S = "S";
    }
}
