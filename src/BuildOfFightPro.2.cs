/*
 * Holds one battle building entry as values in a private key-value list, and each public property
 * reads and writes its own one-letter key in that list. Data arrives as a string, either through
 * the string constructor or through SetData. SetData keeps the raw string in the base class and
 * hands it to JsonStrToKeyValue to fill the list. The properties and GetKey then work on that
 * filled list.
 */
using System.Collections.Generic;

/// <summary>
/// 对战建筑物信息
/// </summary>
public class BuildOfFightPro : ProBase
{
    /// <summary>
    /// Backing store for every property below; SetData fills it, and each getter and setter goes
    /// through it, so the object's values all live here.
    /// </summary>
    private KeyValueList<string, object> kvList = new KeyValueList<string, object>();

    public BuildOfFightPro() { }

    public BuildOfFightPro(string data)
    {
        SetData(data);
    }

    #region Json键字值常量

    /// <summary>
    /// 对战类型
    /// </summary>
    public int tBattleType
    {
        get { return kvList.Get<int>("a"); }
        set { kvList.Set("a", value); }
    }

    /// <summary>
    /// 建筑物类型
    /// </summary>
    public BuildingTypeEnum tBuildType
    {
        // Stored as a plain int under key "b"; the getter casts it back, so any int held there
        // comes out as a BuildingTypeEnum value even when no enum member matches it.
        get { return (BuildingTypeEnum)kvList.Get<int>("b"); }
        set { kvList.Set("b", (int)value); }
    }

    /// <summary>
    /// 怪物信息
    /// </summary>
    public MonsterPro tMonster
    {
        get { return kvList.Get<MonsterPro>("c"); }
        set { kvList.Set("c", value); }
    }

    /// <summary>
    /// 模型Id
    /// </summary>
    public int tModel
    {
        get { return kvList.Get<int>("d"); }
        set { kvList.Set("d", value); }
    }

    /// <summary>
    /// 摆放位置
    /// </summary>
    public int tPosX
    {
        get { return kvList.Get<int>("e"); }
        set { kvList.Set("e", value); }
    }

    /// <summary>
    /// 摆放位置
    /// </summary>
    public int tPosY
    {
        get { return kvList.Get<int>("f"); }
        set { kvList.Set("f", value); }
    }

    /// <summary>
    /// 死亡技能效果
    /// </summary>
    public List<SkillEffectPro> tDeadSkillEffect
    {
        get { return kvList.Get<List<SkillEffectPro>>("g"); }
        set { kvList.Set("g", value); }
    }

    #endregion

    public void SetData(string data)
    {
        // Keeps the raw string in the base class before passing it with kvList to
        // JsonStrToKeyValue.
        base.protoData = data;
        JsonStrToKeyValue(data, kvList);
    }

    public object GetKey()
    {
        return kvList.GetKey();
    }
}
