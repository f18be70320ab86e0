/*
 * Lists the friendship bonuses that other heroes grant to the current hero. ShipInfo turns a
 * "|"-separated key of hero ids into a comma-joined name list and records whether the user owns
 * every one of those heroes. HeroShipManager.Init gathers the entries from AllExistFriendship
 * whose target is this hero, wraps each in a ShipInfo and writes one pooled UILabel per entry
 * using a localized format. Leftover labels are hidden and the table repositions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Linq;

[LuaExport]
public class ShipInfo
{
    /// <summary>
    /// Comma-joined display names of the heroes in the key.
    /// </summary>
    public string allHeroName;//一堆听着不想两个名称
    public HeroFateInfo fateInfo;
    public bool isInBag = true;
    /// <summary>
    /// Every id in the key is parsed with int.Parse and looked up in heroDic, so a non-numeric id
    /// or an unknown id throws.
    /// </summary>
    public ShipInfo(string heroProId, HeroFateInfo fateInfo, int thisHero)
    {
        this.fateInfo = fateInfo;
        Dictionary<int, HeroPro> heroProDic = DownLoadDataManager.Instance.heroDic;
        string[] heroIds = heroProId.Split('|');
        StringBuilder builder = new StringBuilder();
        int count = 0;
        List<HeroData> myHeros = new List<HeroData>(Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values);
        foreach (var temp in heroIds)
        {
            // isInBag turns false as soon as any listed hero is missing from the user's hero map.
            if (myHeros.Exists(o => { if (o.mHeroProId == int.Parse(temp)) return true; return false; }) == false)
                isInBag = false;
            count++;
            // The last name is appended without a trailing comma. Example: key "101|102" gives
            // "Name101,Name102".
            if (count == heroIds.Length)
            {
                builder.Append(heroProDic[int.Parse(temp)].GetName());
                break;
            }
            builder.Append(heroProDic[int.Parse(temp)].GetName() + ",");
        }
        allHeroName = builder.ToString();
    }
}

public class HeroShipManager : HotFixBridge
{
    public UITable mTable;
    public UILabel mDecPre;
    public UILabel tipsLab;

    public GameObject closeBtn;

    List<UILabel> mDecPreList = new List<UILabel>();
    protected override void Start()
    {
        if(UseLua("Start")) return;
    }
    public void Init(HeroData curHeroData)
    {
        if (this.UseLua<HeroData>("Init", curHeroData)) return;

        string alldec = LabelDescManager.GetStr("HeroFriendShip_ShipDec");
        Dictionary<string, List<HeroFateInfo>> keyValues = DownLoadDataManager.Instance.AllExistFriendship(curHeroData.mHeroProId);
        if (keyValues.Count == 0)
        {
            tipsLab.gameObject.SetActive(true);
            mTable.gameObject.SetActive(false);
            return;
        }
        tipsLab.gameObject.SetActive(false);
        mTable.gameObject.SetActive(true);
        List<ShipInfo> shipInfoList = new List<ShipInfo>();
        foreach (var item in keyValues)
        {
            string curKeyHeroName = item.Key;
            foreach (var temp in item.Value)
            {
                // Only fate entries whose target is the current hero are shown.
                if (temp.strTargetId == curHeroData.mHeroProId)
                {
                    shipInfoList.Add(new ShipInfo(curKeyHeroName, temp, curHeroData.mHeroProId));
                }
            }
        }

        Dictionary<int, HeroAttributePro> heroAttributeProDic = DownLoadDataManager.Instance.mHeroAttributeProDic;

        int j = 0;
        foreach (var item in shipInfoList)
        {
            // Label pool grows by cloning the mDecPre template under the table.
            if (j >= mDecPreList.Count)
            {
                UILabel newPre = NGUITools.AddChild(mTable.gameObject, mDecPre.gameObject).GetComponent<UILabel>();
                mDecPreList.Add(newPre);
            }
            mDecPreList[j].gameObject.SetActive(true);
            string attrName = heroAttributeProDic[item.fateInfo.strAttId].tStrName;
            string attrValue = string.Empty;
            int attrNum = 0;
            // The factor becomes a whole percentage through integer division: 150000 * 100 /
            // 1000000 = 15, shown as "+15%".
            if (item.fateInfo.strAttFactor != 0)
            {
                attrNum = item.fateInfo.strAttFactor * 100 / 1000000;
                attrValue = string.Format("{0}+{1}%", attrName, attrNum);
            }
            // When a flat value is also set, it overwrites the percentage text because this branch
            // runs second.
            if (item.fateInfo.strAttValue != 0)
            {
                attrNum = item.fateInfo.strAttValue;
                attrValue = string.Format("{0}+{1}", attrName, attrNum);
            }
            string openStr = string.Empty;
            // Owned groups get the localized "open" suffix; both branches use the same color
            // prefix.
            if (item.isInBag)
            {
                openStr = "[744C1C]";
                // The localized format receives the color code, the hero names and the attribute
                // text as arguments 0 to 2.
                mDecPreList[j].text = string.Format(alldec, openStr, item.allHeroName, attrValue) 
                    + "[744C1C]" + LabelDescManager.GetStr("HeroFriendShip_ShipOpen");
            }
            else
            {
                openStr = "[744C1C]";
                mDecPreList[j].text = string.Format(alldec, openStr, item.allHeroName, attrValue);
            }
            j++;
        }
        for (int i = j; i < mDecPreList.Count; i++)
        {
            mDecPreList[i].gameObject.SetActive(false);
        }
        mTable.repositionNow = true;
    }
}
