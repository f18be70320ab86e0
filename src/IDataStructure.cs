/*
 * Declares contracts that data records and UI pieces implement, with no shared state or call order
 * of their own: attribute values, indexed ranges, keyed and text-loaded records, rank entries,
 * card details, click callbacks and Lua registration.
 */
using UnityEngine;

/// <summary>
/// 属性接口。
/// </summary>
public interface IAttrbute
{
    int AttrId { get; }
    int AttrValue { get; }
    int AttrFactor { get; }
};

///<summary>
///带索引的结构，需要提供index of 重载
///</summary>
public interface IGetIndex
{
    int GetStartIndex();
    int GetLength();
};

///<summary>
///带键值的数据结构
///</summary>
public interface IGetKey
{
    object GetKey();
};

///<summary>
///提供此接口后可以自动加载
///</summary>
public interface IAutoLoad : IGetKey
{
    /// <summary>
    /// Each auto-loaded record fills itself from the raw text it receives and, through IGetKey,
    /// must also return a key.
    /// </summary>
    void SetData(string text);  //数据继承此接口后必须继承的数据解析方法
};

public interface IGetRank
{
    int GetUserId();
    int GetRank();
    string GetNickName();
    int GetLv();
    int GetMaxBattle();
    string GetStrHead();
    string GetLayer();
    string GetUnionName();// 公会
};

public interface ICsValueType
{
	object GetValue ();
};

// 神将点击选中接口
public interface IHeroClick
{
    void OnHeroClick(HeroPrefabOfBag heroPrefabOfBag);
}
// 天赋树点击事件接口
public interface ITalentClick
{
    void OnTalentClick(Talent mTalent);
}

public interface ICard
{
    ObjectTypeEnum GetObjectType();

    string GetName();

    int GetProID();

    string GetDesc();

    string GetIcon();

    string GetBoundIcon();

    int GetSellMoney();
}


public interface ILuaWrap
{
	void Register ();
}
