/// <summary>
/// All is 3, the bitwise OR of U3dObj 1 and NetObj 2.
/// </summary>
public enum ObjAmbig
{
    None = 0,
    U3dObj = 1,
    NetObj = 2,
    All = 3,
}
