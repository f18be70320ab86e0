/*
 * Parses one building row of 24 tab-separated integer columns into the public fields, in the order
 * they are declared, and keys the record by tProID. An empty or null row leaves every field at 0,
 * and a column that fails to parse is logged with the row and rethrown.
 */
using System;

/// <summary>
/// 建筑，存档建筑基础表
/// </summary>
[LuaExport]
public class BuildingPro : IGetKey, IAutoLoad
{
    public int tProID;
    public int tType;
    public int tLevel;
    public int tModel;
    public int tAttackTimesMax;
    public int tOutPutType;
    public int tOutPutValue;
    public int tOutPutSecond;
    public int tOutPutValueLimit;
    public int tUpConsWoodID;
    public int tUpConsWoodNum;
    public int tUpConsMineralID;
    public int tUpConsMineralNum;
    public int tUpConsMetalID;
    public int tUpConsMetalNum;
    public int tUpLvNextID;
    public int tInterfaceOpenID;
    public int tUpConsCoin;
    public int tConsumeGold;
    public int tIfRepeatCreate;
    public int tIfDestroy;
    public int tReward;
    public int tEffect;
    public int tCostId;


    public BuildingPro()
    {
    }

    public BuildingPro(string text)
    {
        SetData(text);
    }




    public object GetKey()
    {
        return tProID;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        // Columns are read strictly in sequence, with no names, so inserting, removing or
        // reordering a column in the data shifts every later field; this parse order must match
        // the table layout.
        CustomStringReader token = new CustomStringReader(text);

        try
        {
            // Int32.Parse and int.Parse are the same method, so an empty or non-numeric column
            // throws a FormatException, which the catch below logs together with the whole row.
            tProID = Int32.Parse(token.ReadTab());
            tType = int.Parse(token.ReadTab());
            tLevel = int.Parse(token.ReadTab());
            tModel = int.Parse(token.ReadTab());
            tAttackTimesMax = int.Parse(token.ReadTab());
            tOutPutType = int.Parse(token.ReadTab());
            tOutPutValue = int.Parse(token.ReadTab());
            tOutPutSecond = int.Parse(token.ReadTab());
            tOutPutValueLimit = int.Parse(token.ReadTab());
            tUpConsWoodID = int.Parse(token.ReadTab());
            tUpConsWoodNum = int.Parse(token.ReadTab());
            tUpConsMineralID = int.Parse(token.ReadTab());
            tUpConsMineralNum = int.Parse(token.ReadTab());
            tUpConsMetalID = int.Parse(token.ReadTab());
            tUpConsMetalNum = int.Parse(token.ReadTab());
            tUpLvNextID = int.Parse(token.ReadTab());
            tInterfaceOpenID = int.Parse(token.ReadTab());
            tUpConsCoin = int.Parse(token.ReadTab());
            tConsumeGold = int.Parse(token.ReadTab());
            tIfRepeatCreate = int.Parse(token.ReadTab());
            tIfDestroy = int.Parse(token.ReadTab());
            tReward = int.Parse(token.ReadTab());
            tEffect = int.Parse(token.ReadTab());
            tCostId = int.Parse(token.ReadTab());
        }
        catch (Exception ex)
        {
            // Rethrowing after the log keeps the failure visible to the loader instead of
            // returning a half-filled record.
            Debuger.LogError("BuildingPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
