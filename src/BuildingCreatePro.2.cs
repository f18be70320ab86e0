/*
 * Describes a building to create, identified by a string made of a type number and an id joined by
 * an underscore. SetData stores the string in the base class, runs it through JsonStrToKeyValue
 * into the private key-value list, and then splits it to set tBuildingType and tCreateId. Each
 * property reads and writes its own one-letter key in that list.
 */
using System.Collections.Generic;

/// <summary>
/// 建筑创建数据
/// </summary>
public class BuildingCreatePro : ProBase
{
    private KeyValueList<string, object> kvList = new KeyValueList<string, object>();

    public BuildingCreatePro() { }

    public BuildingCreatePro(string buildignPackageId)
    {
        SetData(buildignPackageId);
    }

    #region Json键字值常量

    /// <summary>
    /// 数据type
    /// </summary>
    public int tBuildingType
    {
        get { return kvList.Get<int>("a"); }
        set { kvList.Set("a", value); }
    }

    /// <summary>
    /// 资源建筑Id
    /// </summary>
    public int tCreateId
    {
        get { return kvList.Get<int>("b"); }
        set { kvList.Set("b", value); }
    }

    /// <summary>
    /// 是否攻击
    /// </summary>
    public int tIfSiege
    {
        get { return kvList.Get<int>("c"); }
        set { kvList.Set("c", value); }
    }

    /// <summary>
    /// 攻击建筑列表
    /// </summary>
    public List<int> siegeBuilding
    {
        get { return kvList.Get<List<int>>("d"); }
        set { kvList.Set("d", value); }
    }

    #endregion

    public object GetKey()
    {
        return kvList.GetKey();
    }

    public void SetData(string buildignPackageId)
    {
        base.protoData = buildignPackageId;
        JsonStrToKeyValue(buildignPackageId, kvList);
        // The string needs at least two underscore-separated integers: "1_305" gives type 1 and id
        // 305, and any extra part such as a trailing "_9" is ignored. Fewer than two parts or a
        // non-numeric part makes the indexing or int.Parse throw.
        string[] sArr = buildignPackageId.Split('_');
        var type = int.Parse(sArr[0]);
        var id = int.Parse(sArr[1]);
        // Type 1 maps to ResBuild and 2 to ArmyBuild; any other type leaves tBuildingType
        // unassigned here, so it keeps whatever kvList already holds under key "a".
        if (type == 1)
        {
            tBuildingType = (int)BattleBuildingType.ResBuild;
        }
        else if (type == 2)
        {
            tBuildingType = (int)BattleBuildingType.ArmyBuild;
        }
        // Assigned whenever both parses succeed, and only after JsonStrToKeyValue has run.
        tCreateId = id;
    }
}
