/*
 * Holds one trial-tower layer row keyed by tId. It has a gate, a reward, the quick-finish gold
 * cost, the sweep time, the layer icon, an extra reward and two show flags, read in that order by
 * SetData.
 */
using LuaInterface;
using System;
[LuaExportAttribute]
public class TrialTowerPro : IGetKey, IAutoLoad
{
    public int tId;
    public int tGateId;
    public int tRewardId;
    public int tFastFinishCostGoldNum;
    public int tSweepNeesTime;
    public string tLayerIcon;
    public int tAdditionReweardId;
    public int tIsShowBox;
    public int tIsShowMonster;
    public TrialTowerPro()
    {
    }

    public TrialTowerPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) { return; }
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tGateId = int.Parse(reader.ReadTab());
            tRewardId = int.Parse(reader.ReadTab());
            tFastFinishCostGoldNum = int.Parse(reader.ReadTab());
            tSweepNeesTime = int.Parse(reader.ReadTab());
            // The icon field passes through StringParse.StringReplase before it is stored, unlike
            // the raw icon fields of the other rows.
            tLayerIcon = StringParse.StringReplase(reader.ReadTab());
            tAdditionReweardId = int.Parse(reader.ReadTab());
            // Both show flags are parsed as integers, so they must be numeric; a failure logs the
            // whole line and rethrows.
            tIsShowBox = int.Parse(reader.ReadTab());
            tIsShowMonster = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("TrialTowerPro Error : " + e + "  " + text);
            throw;
        }
    }
}
