/*
 * Wraps a rune config, together with the player's level and experience for that rune, as an ICard,
 * taking name, id, description, icon and frame from the config. RunesTroopData places one rune in
 * a slot, and RunesDecompose pairs a color config with an open flag.
 */
using UnityEngine;

public class RunesData : ICard
{
    public int tRunesId;

    /// <summary>
    /// 符文配置
    /// </summary>
    public RunesPro mRunesPro;
    /// <summary>
    /// Backing value for tLv; the property reads and writes it directly.
    /// </summary>
    private int tLvEnc;

    public int tLv
    {
        get
        {
            return tLvEnc;
        }
        set
        {
            tLvEnc = value;
        }
    }

    /// <summary>
    /// 当前经验
    /// </summary>
    public int tExp;
    public bool canEquit;

    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_TYPE_RUNES;
    }

    public string GetName()
    {
        return mRunesPro.tRunesName;
    }

    public int GetProID()
    {
        return mRunesPro.tRunesId;
    }

    public string GetDesc()
    {
        // The description text depends on the rune's current level.
        return mRunesPro.GetDescStr(tLv);
    }

    public string GetIcon()
    {
        return mRunesPro.tRunesImg;
    }

    public string GetIconNotBg()
    {
        // The background-free icon is the config image name with f appended.
        return mRunesPro.tRunesImg + "f";
    }

    public string GetBoundIcon()
    {
        // The frame image comes from the color config keyed by the rune's color type.
        return DownLoadDataManager.Instance.mCommonColorProDic[(int)mRunesPro.tCommonColorType].tImg;
    }

    public int GetSellMoney()
    {
        return 0;
    }
}//end class

public class RunesTroopData
{
    public RunesData mRunesData;
    /// <summary>
    /// 栏位Id
    /// </summary>
    public int mSeatId;
}//end class

public class RunesDecompose
{
    public CommonColorPro commonColor;
    public int tIsOpen;
}//end class
