/*
 * Data holders for talent trees: a TalentTree holds its points and TalentLv entries, which
 * TalentDataManager keys by tTalentPos, and TalentLayer holds points and levels for two trees.
 */
using System.Collections.Generic;

[LuaExport]
public class TalentLayer   {
    public int tTalentPint_1;  //   左侧天赋树的  天赋点
    public int tTalentLv_1;   //   左侧天赋树的等级
    public int tTalentPint_2;  //   右侧天赋树的 天赋点
    public int tTalentLv_2;   //  右侧天赋树的等级
    public TalentLayer() {
    }
}
[LuaExport]
public class TalentLv {
    public int tTalenTreeId;
    public int tTalentPos;
    public int tTalentLv;
    public TalentLv() {
    }
}
[LuaExport]
public class TalentTree
{
    public int tTalentTreeId;
    public int tTalentTreePoint;
    public Dictionary<int, TalentLv> mTalentLvMap=new Dictionary<int,TalentLv>();
    public TalentTree()
    {
    }

}
