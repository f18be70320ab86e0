/*
 * Holds one row of the chip combining table, parsed from four tab-separated integer columns in a
 * fixed order. The first column, tID, is the key that GetKey returns.
 */
using System;

/// <summary>
/// 合成表
/// </summary>
[LuaExport]
public class EquipChipCombinePro : IGetKey, IAutoLoad
{
    //Id	
    public int tID;
    //碎片装备Id
    public int tEquipProID;
    //合成需要碎片
    public int tNeedNum;
    //消耗Id
    public int tConsumeId;

    public EquipChipCombinePro()
    {

    }

    public EquipChipCombinePro(string text)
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
            tID = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tEquipProID = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tNeedNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tConsumeId = int.Parse(readNext.Trim());
        }
        catch (Exception e)
        {
            // The raw row is logged with the exception before the rethrow, so the caller still
            // fails while the log shows which line broke.
            Debuger.LogError("EquipChipCombinePro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tID;
    }
}
