/// <summary>
/// Unit symbols numbered from zero in declared order, with NaN last.
/// </summary>
internal enum EnumUnit : int
{
    A = 0, 
    V, 
    m, 
    s, 
    Ω, 
    W, 
    NaN, 

}
