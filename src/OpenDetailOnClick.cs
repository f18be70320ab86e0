/// <summary>
/// An icon that opens the detail popup of its item when clicked; ItemBase does that work.
/// </summary>
[LuaExport]
public class OpenDetailOnClick : ItemBase
{
}
