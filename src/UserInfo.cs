/*
 * Plain data holders for a bag item reference and a hero id maximum.
 */
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class GoodsInfo
{
    public BagType mGoodsType;
    public int mGoodsID;
}

[LuaExport]
public class UserInfo
{
    public int mMaxHeroId;
}
