/// <summary>
/// Lua-exported integer constants, 0 and 1, for two kinds of equipment level.
/// </summary>
[LuaExport]
public class EquipConfig
{
    public const int iEquipInteLv = 0;
    public const int iEquipGradeLv = 1;
   
}
