using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class SuperSpaceGateHeroLog
{
    public int tHeroId;
    /// <summary>
    /// A percentage, so 0 to 100.
    /// </summary>
    public int tLastHpPercent;
}
