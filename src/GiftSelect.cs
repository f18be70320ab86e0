/*
 * One entry in the gift picker. Init stores the gift config and a close callback and shows the
 * icon and name. A click builds the list of heroes whose config lists this gift type, sends it
 * with the gift to the two listening managers, and asks both to add back their sort-button
 * colliders. It then closes the picker through the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;

[LuaExport]
public class GiftSelect : HotFixBridge
{
    public GameObject giftSelectPanel;
    public UISprite giftIcon;
    public UILabel giftLable;
    private Action CloseCurrentPanle;
    private GiftPro mGiftPro;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // Uses = instead of +=, so this replaces any click handler already on the object.
        UIEventListener.Get(gameObject).onClick = OnClickSelect;
    }

    public void Init(GiftPro mGiftPro, Action CloseCurrentPanle)
    {
        if (UseLua("Init", mGiftPro, CloseCurrentPanle))
        {
            return;
        }
        this.CloseCurrentPanle = CloseCurrentPanle;
        this.mGiftPro = mGiftPro;
        KitBagAtlasManager.SetSprite(giftIcon, mGiftPro.tGiftIcon);
        giftLable.text = mGiftPro.tStrName;
    }

    private void OnClickSelect(GameObject sender)
    {
        if (UseLua("OnClickSelect", sender))
        {
            return;
        }
        // Each call builds a new list from the current hero map using the same rules.
        List<HeroData> lisrtHeroData = SelectHeroDataFromHeroMap(mGiftPro);
        List<HeroData> giftHeroList = SelectHeroDataFromHeroMap(mGiftPro);
        // Both branches send the same two messages. Type 0 passes giftHeroList, and any other type
        // passes lisrtHeroData.
        if (mGiftPro.tGiftType == 0)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "InitSelectGiftHero", mGiftPro);
            LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "InitSelectGiftHero", giftHeroList, mGiftPro);
        }
        else
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "InitSelectGiftHero", mGiftPro);
            LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "InitSelectGiftHero", lisrtHeroData, mGiftPro);
        }
        // The collider messages go out after the selection messages and before the picker closes.
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "AddBoxColliderToOrderByBtn");
        LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "AddBoxColliderToOrderByBtn");
        // Init must have run first, because CloseCurrentPanle and mGiftPro are both set there.
        CloseCurrentPanle();
    }

    public List<HeroData> SelectHeroDataFromHeroMap(GiftPro mGiftPro)
    {

        List<HeroData> mHeroDatasList = new List<HeroData>();
        // Asks Lua under the name OnClickSelect with an out list. When Lua handles it, that list
        // is returned as is.
        if (UseLua("OnClickSelect", out mHeroDatasList, mGiftPro))
        {
            return mHeroDatasList;
        }
        List<HeroData> heroDatasList = new List<HeroData>();
        List<HeroData> LstHeroDatas = new List<HeroData>();
        // Takes a snapshot of the hero map values, so the loop walks a list rather than the live
        // dictionary.
        LstHeroDatas = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values.ToList();
       
        for (int i = 0; i < LstHeroDatas.Count; i++)
        {
            // The switch is read on every pass. When it is 1, heroes whose mIfTroop is not 0 are
            // also skipped. Main heroes are skipped either way.
            if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
            {
                // A hero matches when its config's tStrGift contains the gift's tGiftType. Each
                // hero's mHeroProId must be a key in heroDic.
                if (DownLoadDataManager.Instance.heroDic[LstHeroDatas[i].mHeroProId].tStrGift.Contains(mGiftPro.tGiftType) && LstHeroDatas[i].mIfTroop==0 && LstHeroDatas[i].mIsMainHero==BoolEnum.BOOL_FALSE)
                {
                    heroDatasList.Add(LstHeroDatas[i]);
                }
            }
            else
            {
                if (DownLoadDataManager.Instance.heroDic[LstHeroDatas[i].mHeroProId].tStrGift.Contains(mGiftPro.tGiftType) && LstHeroDatas[i].mIsMainHero == BoolEnum.BOOL_FALSE)
                {
                    heroDatasList.Add(LstHeroDatas[i]);
                }
            }
            
        }
        return heroDatasList;

    }

}
