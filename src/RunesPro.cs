/*
 * Parses one rune row and serves it as an ICard with a name, an icon, a frame and a
 * level-dependent description. The description and the attribute value come from the
 * HeroAttrIncPro record named by tHeroAttrIncProId, which must already be loaded in
 * DownLoadDataManager. Each successful parse also registers the rune in
 * DownLoadDataManager.Instance.runesProList.
 */
using System;

//魔结晶元素
public class RunesPro : IGetKey, IAutoLoad,ICard
{
    //魔符id
    public int tRunesId;

    //魔符名称
    public string tRunesName;

    //魔符等级对应的贴图
    public string tRunesImg;

    //魔符描述
    public string tRunesDes;

    /// <summary>
    /// 魔符品质
    /// </summary>
    public CommonColorTypeEnum tCommonColorType;

    //魔符强化最大等级
    public int tMaxlv;

    //魔符碎片的获取数量
    public int tDecomposeDanSoulCount;

    //初始值
    public int tInitValue;

    //每级变化值
    public int tGrowUpValue;

    //魔符底板ID
    public int tRunesBaseProId;

    //魔符底板数量
    public int tRunesBaseCount;

    //获取的属性ID
    public int tHeroAttrIncProId;

    //边框名字
    public string tFrameName;

    public RunesPro(string text)
    {
        SetData(text);
    }

    public RunesPro()
    {
    }

    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_TYPE_RUNES;
    }

    public string GetName()
    {
        return tRunesName;
    }

    public int GetProID()
    {
        return tRunesId;
    }

    /// <summary>
    /// Shows the description as it reads at level 1.
    /// </summary>
    public string GetDesc()
    {
        string str = GetDescStr(1);  
        return str;
    }

    public string GetIcon()
    {
        return tRunesImg;
    }
    public string GetIconNotBg()
    {
        return tRunesImg + "f";
    }

    public string GetBoundIcon()
    {
        return tFrameName;
    }

    public int GetSellMoney()
    {
        return 0;
    }

    public object GetKey()
    {
        return tRunesId;
    }

    public void SetData(string text)
    {
        CustomStringReader mToken = new CustomStringReader(text);
        try
        {
            tRunesId = int.Parse(mToken.ReadTab());
            tRunesName = StringParse.MultiLanguageString(mToken.ReadTab());
            tRunesImg = mToken.ReadTab();
            tRunesDes = StringParse.MultiLanguageString(mToken.ReadTab());
            tCommonColorType = (CommonColorTypeEnum)int.Parse(mToken.ReadTab());
            tMaxlv = int.Parse(mToken.ReadTab());
            tDecomposeDanSoulCount = int.Parse(mToken.ReadTab());
            tInitValue = int.Parse(mToken.ReadTab());
            tGrowUpValue = int.Parse(mToken.ReadTab());
            tRunesBaseProId = int.Parse(mToken.ReadTab());
            tRunesBaseCount = int.Parse(mToken.ReadTab());

            tHeroAttrIncProId = int.Parse(mToken.ReadTab());
            tFrameName = mToken.ReadTab();

            // The rune is added only after every column has parsed, so a failing row is not
            // listed; calling SetData again on the same object adds it a second time.
            DownLoadDataManager.Instance.runesProList.Add(this);
        }
        catch (Exception ex)
        {
            Debuger.LogError("RunesPro load Error : " + ex + "  " + text);
            throw;
        }
    }
    //魔符强化升级经验
    public int mLvUpExp(int lv)
    {
        // Example: tInitValue 100 and tGrowUpValue 20 give 100 at lv 1 and 140 at lv 3.
        return tInitValue + tGrowUpValue * (lv - 1);
    }

    public string GetDescStr( int lv)
    {


        string attrstr =  HeroAttrIncPro.GetHeroAttrIncRewardArrStr(tHeroAttrIncProId, lv);  

        try
        {
            string s = tRunesDes; 
            // tRunesDes is a format string whose {0} receives the attribute text; if formatting
            // throws, the error is logged and the bare attribute text is returned below.
            string str = string.Format(s, attrstr);     
            return str;
        }
        catch (Exception ex)
        {
            Debuger.LogError(ex.ToString());

        }

        return attrstr;


    }

    public float GetAttr(int lv)
    { 
        HeroAttrIncPro pro = DownLoadDataManager.Instance.mHeroAttrIncProDic2[tHeroAttrIncProId];
        // Uses only the top-level tIncValue and tIncRate, not the entry list or tGrowRate; a rate
        // of 50 at lv 2 gives 50 * 0.1 * 2 = 10, and a flat value of 30 at lv 2 gives 60.
        float val = pro.tIncValue == 0 ? pro.tIncRate * 0.1f * lv : pro.tIncValue * lv;
        return val;

    }  

}
