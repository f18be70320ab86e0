/// <summary>
/// One bit per operation; ALL, 0x03F, is the OR of all six.
/// </summary>
public enum MetaOp
{
    None = 0,
    Add = 0x001,
    Sub = 0x002,
    Mul = 0x004,
    Div = 0x008,
    Eq = 0x010,
    Neg = 0x020,
    ALL = 0x03F
}
