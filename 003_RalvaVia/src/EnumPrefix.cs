/// <summary>
/// Maps metric prefix symbols to base-ten exponents, with NaN as zero.
/// </summary>
internal enum EnumPrefix : int
{
    G = 9, 
    M = 6, 
    k = 3, 
    d = -1, 
    NaN = 0, 
    m = -3, 
    μ = -6, 
    n = -9, 
    p = -12, 

}
