/*
 * Holds one mark item row and serves it through ICard for generic item display. SetData parses
 * name and description through MultiLanguageString, then the icon, colour and sale value. It then
 * reads two pipe-separated get-way lists, turning the type list into FunctionType values, followed
 * by an attribute-increase ID and a chip cost. The display methods then join this row with other
 * tables held by DownLoadDataManager: the attribute-increase table for icon and description, the
 * hero attribute table for names, and the colour table for the frame image.
 */
using System;

public class MarkPro : IGetKey, IAutoLoad, ICard
{
    /// <summary>
    /// 表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 名称
    /// </summary>
    public string tName;
    /// <summary>
    /// 描述
    /// </summary>
    public string tDesc;

    /// <summary>
    /// 图标
    /// </summary>
    public string tIcon;

    /// <summary>
    /// 颜色
    /// </summary>
    public int tColor;

    public string tAttrType;

    public int[] attrValue;

    /// <summary>
    /// 属性增强
    /// </summary>
    public int tAttrIncValue;

    /// <summary>
    /// 属性增强概率
    /// </summary>
    public int tAttrIncRate;

    /// <summary>
    /// 出售金钱
    /// </summary>
    public int tPartNum;
    /// <summary>
    /// 英雄属性增强ProID
    /// </summary>
    public int tHeroAttrIncProId;
    /// <summary>
    /// 兑换需要碎片数量
    /// </summary>
    public int tBuyCostChip;
    /// <summary>
    /// 获取标类型
    /// </summary>
    public string tStrObjectGetWayType;

    /// <summary>
    /// 获取标类型 构造数组
    /// </summary>
    public FunctionType[] getWayTypes;

    /// <summary>
    /// 获取标值
    /// </summary>
    public string tStrObjectGetWayValue;

    /// <summary>
    /// 获取标值 构造数组
    /// </summary>
    public int[] getWayValues;

    public MarkPro( string text )
    {
        SetData( text );
    }

    public MarkPro(){}

    /// <summary>
    /// Looks the row up each time it is called; GetDesc calls it several times per loop pass.
    /// </summary>
    public HeroAttrIncPro GetHeroAttrIncPro()
    {
        return DownLoadDataManager.GetDicValue<int, HeroAttrIncPro>(tHeroAttrIncProId, DownLoadDataManager.Instance.mHeroAttrIncProDic2);
    }
    public string GetAttrIcon()
    {
        // Uses only the first attribute type: a first type of 3 gives "mark_3".
        int attrType = GetHeroAttrIncPro().GetAttrTypeArr()[0];
        return "mark_" + attrType;
    }
    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_MARK;
    }

    public string GetName()
    {
        return tName;
    }
    public int GetProID()
    {
        return tId;
    }
    public string GetDesc()
    {
        string strRes = string.Empty;
        // Builds one formatted segment per attribute type and joins the segments with no
        // separator; the value and flag arrays must be at least as long as the type array.
        for(int i = 0;i < GetHeroAttrIncPro().GetAttrTypeArr().Length;i++)
        {
            HeroAttributePro pro =  DownLoadDataManager.Instance.mHeroAttributeProDic[GetHeroAttrIncPro().GetAttrTypeArr()[i]];
            // When IsUseValue is false the value is divided by 1000 with integer division, so
            // 15000 shows "15%" and 1500 shows "1%".
            string strValue = GetHeroAttrIncPro().IsUseValue()[i] ? GetHeroAttrIncPro().GetAttrValueArr()[i].ToString() : ((GetHeroAttrIncPro().GetAttrValueArr()[i] / 1000) + "%").ToString();
            // tDesc is used as a format string: {0} receives the coloured value and {1} the
            // attribute name.
            strRes += "[763712FF]" + string.Format(tDesc, "[D4380E] " + strValue + " [-]" ,"[763712FF]" + pro.tStrName); ;
        }
        
        return strRes;
    }
    public string GetIcon()
    {
        return tIcon;
    }
    public int  GetSellMoney()
    {
        return tPartNum;
    }
    public string GetBoundIcon()
    {
        // Frame image comes from the colour table row whose ID equals tColor.
        return DownLoadDataManager.Instance.mCommonColorProDic[tColor].tImg;
    }
    public object GetKey()
    {
        return tId;
    }

    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tId = int.Parse( reader.ReadTab().Trim() );
            tName = StringParse.MultiLanguageString(reader.ReadTab());
            tDesc = StringParse.MultiLanguageString(reader.ReadTab());
            tIcon = reader.ReadTab().Trim();
            tColor = int.Parse( reader.ReadTab().Trim() );
            // Column order differs from field declaration order: the sale value comes right after
            // colour.
            tPartNum = int.Parse( reader.ReadTab().Trim() );

            //物品获取路径
            tStrObjectGetWayType = reader.ReadTab().Trim();
            // Uses the overload without a separator argument, unlike the pipe-separated calls in
            // other tables.
            int[] intsType = StringParse.StringToIntList( tStrObjectGetWayType );
            getWayTypes = new FunctionType[intsType.Length];
            for ( int i = 0; i < intsType.Length; i++ )
            {
                getWayTypes[i] = ( FunctionType ) intsType[i];
            }

            tStrObjectGetWayValue = reader.ReadTab().Trim();
            getWayValues = StringParse.StringToIntList( tStrObjectGetWayValue );
            

            // A length mismatch is only logged; parsing carries on and both arrays are kept as
            // they are.
            if ( getWayTypes.Length != getWayValues.Length )
            {
                Debuger.LogError( "MarkPro Error :   " + text );
            }
            tHeroAttrIncProId = int.Parse(reader.ReadTab().Trim());
            tBuyCostChip = int.Parse(reader.ReadTab().Trim());
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "MarkPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
