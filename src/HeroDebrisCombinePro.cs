/*
 * Reads one row of the hero fragment combining table from six tab-separated integer columns in a
 * fixed order. The prototype ID in the first column is the key. On any parse error the row is
 * logged with the exception, which is then rethrown.
 */
using System;

/// <summary>
/// 统帅碎片合成配置表
/// </summary>
[LuaExport]
public class HeroDebrisCombinePro : IGetKey, IAutoLoad
{
    //统帅原型 ID
    public int tHeroProId;
	//需要碎片数量
	public int tNeedNum;
	//碎片消耗位置
	public int tConsumeIndex;
	//解雇可获得碎片
	public int tDismissDebris;
	//解雇可获得精华
	public int tDismissEssence;
	//解雇可获得魂石数量
	public int tSoulStoneNum;

    public HeroDebrisCombinePro()
    {

    }

    public HeroDebrisCombinePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            string readNext;
            readNext = reader.ReadTab();
            // This column is parsed first and used by GetKey, so rows that share this value return
            // equal keys.
            tHeroProId = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tNeedNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tConsumeIndex = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tDismissDebris = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tDismissEssence = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tSoulStoneNum = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroDebrisCombinePro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tHeroProId;
    }
}
