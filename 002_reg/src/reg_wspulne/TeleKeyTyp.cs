/*
 * Three int-backed values; Nan is zero, so a default TeleKeyTyp is Nan.
 */
namespace reg_wspulne
{
    public enum TeleKeyTyp : int
    {
        Nan = 0,
        C = 1,
        G = 2,
    }
}
