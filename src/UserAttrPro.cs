/*
 * Parses one user-attribute row and exposes it as an ICard. The getters return the parsed name,
 * icon, description and color, the object type is fixed, and the sell price is always 0. The two
 * get-way columns are kept both as raw strings and as parallel arrays.
 */
using UnityEngine;

public class UserAttrPro : IGetKey, IAutoLoad, ICard
{
    public AttrType tId;                    //编号ID                
    public string tName;                //名称
    public string tImg;                 //图片
    public string tDesc;                //描述
    public string tItemColor;              //颜色

    /// <summary>
    /// 道具获取途径一共拆分为二段
    /// tStrObjectGetWayType
    /// tStrObjectGetWayValue
    /// </summary>
    public string tStrObjectGetWayType;
    /// <summary>
    /// Parallel to getWayValues: index i of one pairs with index i of the other when both arrays
    /// have the same length.
    /// </summary>
    public FunctionType[] getWayTypes;
    public string tStrObjectGetWayValue;
    public int[] getWayValues;
    public int tAttItemId;      //兑换道具编号Id
    public int tCostId;         //兑换消耗编号Id
    public int tPerCount;       //每次兑换数量

    public int tDailyRefreshNum;    //每日刷新量
    public int tVipId;      //VIP对应等级

    public UserAttrPro()
    {
    }

    public UserAttrPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        // Boxes the AttrType enum, so dictionary lookups have to use AttrType keys rather than
        // int.
        return tId;
    }

    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_TYPE_USER_ATT;
    }

    public string GetName()
    {
        return tName;
    }

    public int GetProID()
    {
        return (int)tId;
    }

    public string GetDesc()
    {
        return tDesc;
    }

    public string GetIcon()
    {
        return tImg;
    }

    public string GetBoundIcon()
    {
        return tItemColor;
    }

    public int GetSellMoney()
    {
        return 0;
    }
    /// <summary>
    /// 读取数据
    /// </summary>
    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);
        try
        {
            tId = (AttrType)int.Parse(tab.ReadTab());
            // Columns two to six are read only to skip them, which makes the name the seventh
            // column.
            tab.ReadTab();
            tab.ReadTab();
            tab.ReadTab();
            tab.ReadTab();
            tab.ReadTab();
            tName = StringParse.MultiLanguageString(tab.ReadTab());
            tImg = tab.ReadTab();
            tDesc = StringParse.MultiLanguageString(tab.ReadTab());
            tItemColor = tab.ReadTab();
            tStrObjectGetWayType = tab.ReadTab();
            int[] gwt = StringParse.StringToIntList(tStrObjectGetWayType);
            getWayTypes = new FunctionType[gwt.Length];
            // Each integer from StringToIntList is cast to FunctionType without checking that it
            // is a defined member.
            for (int i = 0; i < gwt.Length; i++)
            {
                getWayTypes[i] = (FunctionType)gwt[i];
            }
            tStrObjectGetWayValue = tab.ReadTab();
            getWayValues = StringParse.StringToIntList(tStrObjectGetWayValue);
            // A length mismatch is only logged. Parsing continues, and both arrays keep their own
            // lengths.
            if (getWayTypes.Length != getWayValues.Length)
            {
                Debuger.LogError("ItemPro Error :   " + text);
            }
            tDailyRefreshNum = int.Parse(tab.ReadTab());
            // One column between the daily refresh count and the exchange item id is discarded.
            tab.ReadTab();
            tAttItemId = int.Parse(tab.ReadTab());
            tCostId = int.Parse(tab.ReadTab());
            tPerCount = int.Parse(tab.ReadTab());
            tVipId = int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("UserAttrPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
