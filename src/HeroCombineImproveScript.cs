/*
 * Shows one hero combination bonus of a chosen kind. Awake sums star and mark levels over all
 * owned heroes and keeps a list of them. SetData picks the bonus tiers for the kind and calls
 * Init. For the profession kind, Init lists the summed bonuses of owned heroes. For the other
 * kinds, Init reduces the heroes to one number and GetCombineLv finds the current and next tier.
 * GetHeroAttrIncDic turns one attribute increase record into name-to-value pairs for the summing.
 * Each entry point first offers the call to UseLua and skips the C# body when UseLua reports that
 * it handled the call.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class HeroCombineImproveScript : HotFixBridge
{
    /// <summary>
    /// Totals over every hero in the hero map; Awake sums them once, and the star and mark cases of
    /// Init read them.
    /// </summary>
    private int totalStarLv = 0;
    private int totalMarkLv = 0;

    /// <summary>
    /// combineList holds every tier of the chosen kind; otherCombineList holds only the tiers that
    /// also match the profession.
    /// </summary>
    private List<CombineEffectPro> combineList;
    private List<CombineEffectPro> otherCombineList;

    public UILabel curNumLab;
    public UILabel nextNumLab;
    public UILabel curAttrLab;
    public UILabel nextAttrLab;
    int curLv;
    int nextLv;
    public int profressionId;
    public AttributeType attributeType;
    public UISprite jiantou;
    public UILabel noTipsLab;
    List<HeroData> heroDataList = new List<HeroData>();

    protected override void Awake()
    {
        LuaInit();
        if(UseLua("Awake"))
        {
            return;
        }

        foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
        {
            totalStarLv += (int)item.mStarLv;
            totalMarkLv += item.heroMarkLv;
            heroDataList.Add(item);
        }
    }

    public void SetData(int pId,AttributeType aT)
    {
        if(UseLua("SetData", pId, aT))
        {
            return;
        }

        profressionId = pId;
        attributeType = aT;
        otherCombineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)attributeType && o.tProfession == profressionId);
        // Level, grade, star and mark tiers are taken regardless of profession, and Init reads
        // combineList[0], so at least one tier must exist.
        combineList = DownLoadDataManager.Instance.mCombineEffectProList.FindAll(o => o.tType == (int)attributeType);
        Init();
    }

    private void Init()
    {
        if(UseLua("Init"))
        {
            return;
        }

        noTipsLab.gameObject.SetActive(false);
        // The profession case lists bonuses. The other cases reduce the heroes to one value and
        // pass it to GetCombineLv; for level and grade, the first tier's tNeedNum sets how many
        // heroes count.
        switch (attributeType)
        {
            case AttributeType.HERO_PROFESSION:
                    curAttrLab.text = "";
                    nextAttrLab.text = "";
                    // The second label moves beside the first and anchors top-left, and the arrow
                    // and next count are hidden, because this case has no current/next split.
                    nextAttrLab.transform.localPosition = new Vector3(68, 59, 0);
                    nextAttrLab.pivot = UIWidget.Pivot.TopLeft;
                    curNumLab.text = otherCombineList[0].tDec2;
                    curNumLab.transform.localPosition = new Vector3(0, 86, 0);
                    nextNumLab.text = "";
                    jiantou.gameObject.SetActive(false);
                    List<string> strlist = new List<string>();
                    strlist.Clear();
                    strlist = ImproveAttrStr();
                    if (strlist.Count > 5)
                    {
                        nextAttrLab.gameObject.SetActive(true);
                        for (int i = 0; i < 5; i++)
                        {
                            curAttrLab.text += i == 4 ? strlist[i] : strlist[i] + "\n";
                        }
                        for (int i = 5; i < strlist.Count; i++)
                        {
                            nextAttrLab.text += i == strlist.Count - 1 ? strlist[i] : strlist[i] + "\n";
                        }
                    }
                    else
                    {
                        for (int i = 0; i < strlist.Count; i++)
                        {
                            curAttrLab.text += i == strlist.Count - 1 ? strlist[i] : strlist[i] + "\n";
                        }
                        nextAttrLab.gameObject.SetActive(false);
                    }
                    break;
            case AttributeType.HERO_LV:
                    GetCombineLv(GetAdaptiveHeroLv(combineList[0].tNeedNum)); break;
            case AttributeType.HERO_GRADE:
                    GetCombineLv(GetAdaptiveHeroGrade(combineList[0].tNeedNum)); break;
            case AttributeType.HERO_STARNUM:
                    GetCombineLv(totalStarLv); break;
            case AttributeType.HERO_MARK:
                    GetCombineLv(totalMarkLv); break;
        }
    }

    //取加成列表上的最高的加成
    private List<string> ImproveAttrStr()
    {
        List<string> str = new List<string>();
        if (UseLua("ImproveAttrStr", out str))
        {
            return str;
        }


        // For each profession tier, every hero whose hero id equals the tier's tValue1 adds that
        // tier's attributes into totalDic. The first match seeds totalDic and later matches add
        // per name, so a tier matched by two heroes is added twice. When no hero matches,
        // noTipsLab is shown.
        Dictionary<string, float> tempDic = new Dictionary<string, float>();
        Dictionary<string, float> totalDic = new Dictionary<string, float>();
        List<string> strList = new List<string>();

        string txt = "";
        string nameStr = "";
        int count = 0;
        bool Isnodata = false;
        for (int i = 0; i < otherCombineList.Count; i++)
        {
            foreach (var item in Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values)
            {
                if (item.mHeroProId == otherCombineList[i].tValue1)
                {
                    Isnodata = true;
                    if (count == 0)
                    {
                        totalDic = GetHeroAttrIncDic(otherCombineList[i].tHeroAttrIncProId);
                        count++;
                    }
                    else
                    {
                        tempDic = GetHeroAttrIncDic(otherCombineList[i].tHeroAttrIncProId);
                        foreach (KeyValuePair<string, float> t in tempDic)
                        {
                            if (totalDic.ContainsKey(t.Key))
                            {
                                totalDic[t.Key] += tempDic[t.Key];
                            }
                            else
                            {
                                totalDic.Add(t.Key, t.Value);
                            }
                        }
                        tempDic.Clear();
                        count++;
                    }
                }
            }
        }
        noTipsLab.gameObject.SetActive(!Isnodata);
        foreach (KeyValuePair<string, float> pair in totalDic)
        {
            // Values above 1 are shown as they are, and others as percentages, so 0.05 becomes 5%.
            // Names are trimmed, which removes the trailing space that marks flat values.
            if (totalDic[pair.Key] > 1f)
            {
                txt = totalDic[pair.Key].ToString();
            }
            else
            {
                txt = totalDic[pair.Key] * 100f + "%";
            }
            nameStr = string.Format("{0}+{1}", pair.Key.Trim(), txt);
            strList.Add(nameStr);
        }
        return strList;
    }

    private void GetCombineLv(int heroattr)
    {
        if(UseLua("GetCombineLv", heroattr))
        {
            return;
        }

        // Assumes tValue1 rises along the list. With thresholds 10, 20, 30 and heroattr 25, i = 0
        // and i = 1 pass, giving curLv 1 and nextLv 2. heroattr 35 gives curLv 2 and nextLv -1,
        // and heroattr 5 gives curLv -1 and nextLv 0.
        for (int i = 0; i < combineList.Count; i++)
        {
            if (heroattr >= combineList[combineList.Count - 1].tValue1)
            {
                curLv = combineList.Count - 1;
                nextLv = -1;
                break;
            }
            else if (heroattr < combineList[0].tValue1)
            {
                curLv = -1;
                nextLv = 0;
                break;
            }
            else
            {
                if (heroattr >= combineList[i].tValue1)
                {
                    curLv = i;
                    nextLv = i + 1;
                }
            }
        }
        // A value of -1 on either side switches that column to the no-bonus or full-bonus text and
        // hides its count label.
        if (curLv >= 0)
        {
            curAttrLab.text = HeroAttrIncPro.GetHeroAttrIncReward(combineList[curLv].tHeroAttrIncProId);
            curNumLab.gameObject.SetActive(true);
            curNumLab.text = combineList[curLv].tDec2;
        }
        else
        {
            curAttrLab.text = LabelDescManager.GetStr("HeroCombine_NoImprove");
            curNumLab.gameObject.SetActive(false);
        }
        if (nextLv >= 0)
        {
            nextAttrLab.text = HeroAttrIncPro.GetHeroAttrIncReward(combineList[nextLv].tHeroAttrIncProId);
            nextNumLab.gameObject.SetActive(true);
            nextNumLab.text = combineList[nextLv].tDec2;
        }
        else
        {
            nextAttrLab.text = LabelDescManager.GetStr("HeroCombine_FullImprove");
            nextNumLab.gameObject.SetActive(false);
        }
    }

    //卡组中英雄等级的计算
    private int GetAdaptiveHeroLv(int needNum)
    {
        // Returns the needNum-th highest hero level. Levels 10, 30, 20, 40 with needNum 2 sort to
        // 10, 20, 30, 40, the lowest two are removed, and 30 is returned. With fewer heroes than
        // needNum it returns 0.
        List<int> temp = new List<int>() ;
        for(int i =0;i<heroDataList.Count;i++)
        {
            temp.Add((int)heroDataList[i].mLv);
        }

        if (heroDataList.Count >= needNum)
        {
            temp.Sort();
            temp.RemoveRange(0, heroDataList.Count - needNum);
            return temp[0];
        }
        return 0;
    }

    private int GetAdaptiveHeroGrade(int needNum)
    {
        // Applies the same rule as GetAdaptiveHeroLv to each hero's mColor.
        List<int> temp = new List<int>();
        for (int i = 0; i < heroDataList.Count; i++)
        {
            temp.Add((int)heroDataList[i].mColor);
        }
        if (heroDataList.Count >= needNum)
        {
            temp.Sort();
            temp.RemoveRange(0, heroDataList.Count - needNum);
            return temp[0];
        }
        return 0;
    }

    public Dictionary<string, float> GetHeroAttrIncDic(int tHeroAttrIncProId)
    {
        Dictionary<string, float>mv_StrHardAttrIncDic;
        if(UseLua("GetHeroAttrIncDic", out mv_StrHardAttrIncDic, tHeroAttrIncProId))
        {
            return mv_StrHardAttrIncDic;
        }
        // Each attribute type that has an attribute record adds one entry under that record's
        // name, and types without a record are skipped. Types not flagged as use-value are stored
        // divided by 1000, so 50 becomes 0.05. Flagged types keep the raw value under the name
        // plus a trailing space, so both kinds of one attribute stay separate keys.
        HeroAttrIncPro heroAttrIncPro = DownLoadDataManager.GetDicValue<int, HeroAttrIncPro>(tHeroAttrIncProId, DownLoadDataManager.Instance.mHeroAttrIncProDic2);
        Dictionary<string, float> attrIncDic = new Dictionary<string, float>();
        int[] att = heroAttrIncPro.GetAttrTypeArr();
        for (int i = 0; i < att.Length; i++)
        {
            if (DownLoadDataManager.Instance.mHeroAttributeProDic.ContainsKey(att[i]))
            {
                HeroAttributePro attrpro = DownLoadDataManager.Instance.mHeroAttributeProDic[att[i]];
                if (false == heroAttrIncPro.IsUseValue()[i])
                {
                    attrIncDic.Add(attrpro.tStrName, heroAttrIncPro.GetAttrValueArr()[i] / 1000f);
                }
                else
                {
                    attrIncDic.Add(attrpro.tStrName + " ", heroAttrIncPro.GetAttrValueArr()[i]);
                }
            }
        }
        return attrIncDic;
    }
}
