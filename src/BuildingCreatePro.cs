/*
 * Parses one building row into its type, its production-building id and its siege flag, keyed by
 * the building type, and derives siegeBuilding from the flag.
 */
using System;
using System.Collections.Generic;

[LuaExport]
public class BuildingCreatePro : IGetKey, IAutoLoad
{
    public int tBuildingType;    //建筑id
    public int tCreateId;    //生产建筑id
    public int tIfSiege;    //是否攻城
    /// <summary>
    /// Holds this row's own building type when tIfSiege is 1, and stays empty otherwise.
    /// </summary>
    public List<int> siegeBuilding = new List<int>();

    public BuildingCreatePro()
    { }

    public BuildingCreatePro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tBuildingType;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text)) return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tBuildingType = int.Parse(reader.ReadTab());    //建筑id
            tCreateId = int.Parse(reader.ReadTab());    //生产建筑id
            tIfSiege = int.Parse(reader.ReadTab());     //是否攻城
            // Cleared first, so calling SetData again on the same object does not pile up entries.
            // A flag of 0 or 2 leaves the list empty.
            siegeBuilding.Clear();
            if (tIfSiege == 1)
            {
                siegeBuilding.Add(tBuildingType);
            }
        }
        catch (Exception ex)
        {
            Debuger.LogError("BuildingCreatePro Error : " + ex + "  " + text);
            throw;
        }
    }
}
