/*
 * Builds one fate-bond row: a grid of NewShipHero slots, a description block listing the attribute
 * bonuses, and plus-sign sprites between the heroes. Both Init overloads sort the target hero to
 * the front and reuse slots from mNewShipHeroList, creating new ones from the mNewShipHero
 * template only when the pool is too short. They then pad empty slots up to maxTroop and hide any
 * extra slots. The description entry is created once and rewritten on each call. SetColor then
 * grays or restores the whole row depending on whether every slot reports isActive.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 船队item
/// </summary>
public class NewShipItem : HotFixBridge {

    public UILabel mFateName;
    public UIGrid mHeroGrid;
    public UIGrid mDecGrid;
    public UISprite mDecBgSpr;
    public UISprite mItemBgSpr;
    public UISprite[] jiaSpr;
    public NewShipHero mNewShipHero;
    public NewShipDec mNewShipDec;
    /// <summary>
    /// Shared by every instance; it only grows during Init and is reset to zero in OnDestroy.
    /// </summary>
    private static int myHeight;


    /// <summary>
    /// Pool of hero slots; entries are reused across Init calls and are only ever appended.
    /// </summary>
    private List<NewShipHero> mNewShipHeroList = new List<NewShipHero>();
    private List<NewShipDec> mNewShipDecList = new List<NewShipDec>();
    private NewShipDec mDecItem;

    public void Init(string herosId,List<HeroFateInfo> mHeroFateInfo,int targetHeroId,int maxTroop = 3) {
        if (UseLua<string, List<HeroFateInfo>, int, int>("Init", herosId, mHeroFateInfo, targetHeroId, maxTroop))
            return;
        // The fate id and the bond name come from the first entry, so mHeroFateInfo must not be
        // empty.
        int tFateId = mHeroFateInfo[0].tFateId;
        HeroNewFatePro mFatePro = DownLoadDataManager.Instance.mHeroNewFateProDic[tFateId];
        var strAry = herosId.Split('|');
        var herosIdList = new List<string>(strAry);
        // The comparer puts the target hero first. It maps the target to 1 and the others to 0,
        // and the unary minus negates CompareTo, so comparing the target with another hero gives
        // -1. List.Sort is not stable, so the order among the other heroes may change.
        herosIdList.Sort((o, oo) => {
            return -Convert.ToInt32(int.Parse(o) == targetHeroId).CompareTo(Convert.ToInt32(int.Parse(oo) == targetHeroId));
        });
        int index = 0;
        foreach (var temp in herosIdList)
        {
            if (index >= mNewShipHeroList.Count)
            {
                NewShipHero mItem = NGUITools.AddChild(mHeroGrid.gameObject,mNewShipHero.gameObject).GetComponent<NewShipHero>();
                mNewShipHeroList.Add(mItem);
            }
            mNewShipHeroList[index].gameObject.SetActive(true);
            mNewShipHeroList[index].Init(temp,mFatePro.mFateNeedInfoList.Find(o => {
                return o.heroProId == int.Parse(temp);
            }));
            index++;
        }
        // Pads with cleared slots up to maxTroop; for example, 2 heroes with maxTroop 3 give one
        // empty slot, and with 3 or more heroes the loop does not run. index, not i, picks the
        // slot, and the two advance together.
        for (int i = index; i < maxTroop; i++)
        {
            if (index >= mNewShipHeroList.Count)
                mNewShipHeroList.Add(NGUITools.AddChild(mHeroGrid.gameObject, mNewShipHero.gameObject).GetComponent<NewShipHero>());
            var mItem = mNewShipHeroList[index];
            mItem.gameObject.SetActive(true);
            mItem.InitClear();
            index++;
        }
        // Any pooled slots left over from an earlier, larger bond are hidden.
        for (int i = index; i < mNewShipHeroList.Count; i++)
        {
            mNewShipHeroList[i].gameObject.SetActive(false);
        }
        mHeroGrid.repositionNow = true;
        mFateName.text = mHeroFateInfo[0].tDec;
        // The description entry is created once per row and reused, so later calls only rewrite
        // its text.
        if (mDecItem == null)
            mDecItem = NGUITools.AddChild(mDecGrid.gameObject,mNewShipDec.gameObject).GetComponent<NewShipDec>();
        mDecItem.nameLab.text = LabelDescManager.GetStr("FriendShip_NewShip_AllManager");
       var HeroAttributeProDic = DownLoadDataManager.Instance.mHeroAttributeProDic;
        var sb = new StringBuilder();
        string str = string.Empty;
        int num = 0;
        int q = 0;
        foreach (var temp in mHeroFateInfo)
        {
            var name = HeroAttributeProDic[temp.strAttId].tStrName;
            // strAttFactor is scaled so that 1000000 means 100% and is truncated by integer
            // division; for example, 150000 gives 15, shown as the name followed by 15%. When
            // strAttValue is also nonzero, the flat value text written below replaces this one.
            if (temp.strAttFactor!=0)
            {
                num = temp.strAttFactor * 100 / 1000000;
                str = string.Format("{0}{1}%", name, num);

            }
            if (temp.strAttValue != 0)
            {
                num = temp.strAttValue;
                str = string.Format("{0}{1}",name, num);
            }
            // q counts the entries so that the last line is appended without a trailing newline.
            q++;
            if (q != mHeroFateInfo.Count)
            {
                sb.Append(str).Append("\n");
            }
            else
            {
                sb.Append(str);
            }
        }
        mDecItem.decLab.text = sb.ToString();
        // The background is the label height plus 6. Because myHeight is static and only grows,
        // rows with label heights 40 and 58 get 46 and then 64, and earlier rows keep the height
        // they were given.
        if (myHeight < (mDecItem.decLab.height + 6))
        {
            myHeight = (mDecItem.decLab.height + 6);
        }
        mDecBgSpr.height = myHeight;
        SetColor(mDecItem);
        // SetColor has just hidden every plus sign, so this turns on one fewer than the number of
        // heroes, one between each pair.
        if (jiaSpr.Length >0)
        {
            for (int i = 0; i < (herosIdList.Count -1); i++)
            {
                jiaSpr[i].gameObject.SetActive(true);
            }
        }

    }
    public void Init(HeroCombineFatePro mFatePro,int targetHeroId, int maxTroop = 3)
    {
        if (UseLua<HeroCombineFatePro, int, int>("Init", mFatePro, targetHeroId, maxTroop))
            return;
        var heroDic = DownLoadDataManager.Instance.heroDic;
        // Sorts the config's own list in place, so the caller's HeroCombineFatePro keeps the new
        // order; the comparer works as in the other overload.
        mFatePro.tHeroFateConditonVec.Sort((o,oo)=> {
            return -Convert.ToInt32(o.mHeroProId == targetHeroId).CompareTo(Convert.ToInt32(oo.mHeroProId == targetHeroId));
        });
        int index = 0;
        foreach (var temp in mFatePro.tHeroFateConditonVec)
        {
            if (index >= mNewShipHeroList.Count)
            {
                NewShipHero mItem = NGUITools.AddChild(mHeroGrid.gameObject, mNewShipHero.gameObject).GetComponent<NewShipHero>();
                mNewShipHeroList.Add(mItem);
            }
            mNewShipHeroList[index].gameObject.SetActive(true);
            mNewShipHeroList[index].Init(temp);
            if (temp.mHeroProId==targetHeroId)
            {
                // The target hero's slot is drawn at 1.1 times scale so it stands out.
                mNewShipHeroList[index].gameObject.transform.localScale = new Vector3(1.1f,1.1f,1.1f);
            }
            index++;
        }
        for (int i = index; i < maxTroop; i++)
        {
            if (index >= mNewShipHeroList.Count)
                mNewShipHeroList.Add(NGUITools.AddChild(mHeroGrid.gameObject, mNewShipHero.gameObject).GetComponent<NewShipHero>());
            var mItem = mNewShipHeroList[index];
            mItem.gameObject.SetActive(true);
            mItem.InitClear();
            index++;
        }
        for (int i = index; i < mNewShipHeroList.Count; i++)
        {
            mNewShipHeroList[i].gameObject.SetActive(false);
        }
        mHeroGrid.repositionNow = true;
        mFateName.text = mFatePro.tDec;
        if (mDecItem == null)
            mDecItem = NGUITools.AddChild(mDecGrid.gameObject,mNewShipDec.gameObject).GetComponent<NewShipDec>();
        // In this overload the description is titled with the target hero's name instead of the
        // shared label.
        mDecItem.nameLab.text = heroDic[targetHeroId].GetName();
        var HeroAttributeProDic = DownLoadDataManager.Instance.mHeroAttributeProDic;
        var sb = new StringBuilder();
        string str = string.Empty;
        int num = 0;
        int q = 0;
        // Same formatting rules as the other overload; the lines follow the order in which the map
        // enumerates its values.
        foreach (var temp in mFatePro.mAttConfigueMap.Values)
        {
            var name = HeroAttributeProDic[temp.tAttId].tStrName;
            if (temp.tAttFactor != 0)
            {
                num = temp.tAttFactor * 100 / 1000000;
                str = string.Format("{0}{1}%", name, num);

            }
            if (temp.tAttValue != 0)
            {
                num = temp.tAttValue;
                str = string.Format("{0}{1}", name, num);
            }
            q++;
            if (q != mFatePro.mAttConfigueMap.Count)
            {
                sb.Append(str).Append("\n");
            }
            else
            {
                sb.Append(str);
            }
        }
        mDecItem.decLab.text = sb.ToString();
        if (myHeight < (mDecItem.decLab.height + 6))
        {
            myHeight = (mDecItem.decLab.height + 6);
        }
        mDecBgSpr.height = myHeight;
        SetColor(mDecItem);
    }

    /// <summary>
    /// The plus signs are hidden first, and only the string-based Init turns them back on
    /// afterward.
    /// </summary>
    private void SetColor(NewShipDec mDecItem) {
        if (UseLua("SetColor", mDecItem))
            return;
        for (int i = 0; i < jiaSpr.Length; i++)
        {
            jiaSpr[i].gameObject.SetActive(false);
        }
        // The row gets its lit colors only when every pooled slot reports isActive; otherwise the
        // backgrounds are grayed and all three texts turn gray.
        if (CheckIsAllActive())
        {
            TextureToGray.ChangeToNormal(mItemBgSpr);
            TextureToGray.ChangeToNormal(mDecBgSpr);
            mDecItem.decLab.color = new Color(0.48f, 0.99f, 0.36f);
            mDecItem.nameLab.color = new Color(0.48f, 0.99f, 0.36f);
            mDecItem.label.color = new Color(0.46f, 0.22f, 0.07f);
        }
        else
        {
            TextureToGray.ChangeToGray(mItemBgSpr);
            TextureToGray.ChangeToGray(mDecBgSpr);
            mDecItem.decLab.color = new Color(0.5f, 0.5f, 0.5f);
            mDecItem.nameLab.color = new Color(0.5f, 0.5f, 0.5f);
            mDecItem.label.color = new Color(0.5f, 0.5f, 0.5f);
        }
    }
    private bool CheckIsAllActive() {
        bool ret=false;
        if (UseLua<bool>("CheckIsAllActive",out ret))
            return ret;
        foreach (var temp in mNewShipHeroList)
        {
            if (!temp.isActive)
            {
                return false;
            }
        }
        return true;
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        // When isUseOnDestroy is set, the shared height is not reset; resetting it lets rows built
        // later start again from their own text height.
        if (isUseOnDestroy)
            return;
        myHeight = 0;
    }
}
