/*
 * Holds one random-gate row: its id, the linked common gate id, the required base level, and the
 * energy costs for a normal and a double run. SetData parses all of them as integers, and GetKey
 * returns tId.
 */
using System;
using LuaInterface;
[LuaExportAttribute]
public class RandomGatePro : IGetKey, IAutoLoad
{
    public int tId;
    public int tCommonGateId;
    public int tNeedBaseLv;
    public int tCostEnergyNum;
    public int tDoubleCostEnergyNum;
    public RandomGatePro(string text)
    {
        SetData(text);
    }

    public RandomGatePro()
    {
    }
 
    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        // Null or empty text leaves all five fields as they were.
        if(string.IsNullOrEmpty(text)){return;}
        var reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab());
            tCommonGateId = int.Parse(reader.ReadTab());
            tNeedBaseLv = int.Parse(reader.ReadTab());
            tCostEnergyNum = int.Parse(reader.ReadTab());
            tDoubleCostEnergyNum = int.Parse(reader.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("RandomGatePro Error : " + e + "  " + text);
            throw;
        }
    }
}
