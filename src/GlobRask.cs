/*
 * Monster task entries that show a monster and up to two required gifts. GloadRaskClass turns a
 * '|'-separated gift-ID string into a list, dropping zeros. GlobRask.Init shows the monster icon
 * and switches the gift sprites by how many IDs there are. When hero data is passed, it also fills
 * the check sprite of each required ID that a hero's gift type equals. A click filters the
 * player's heroes to those whose config lists every required ID, sends them to the task manager,
 * and opens gift selection for the first ID. The fill coroutines step the check sprites' fill.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
/// <summary>
/// 界面显示对象的相关数据
/// </summary>
[LuaExport]
public class GloadRaskClass
{
    public string monsterIcon;
    public List<int> giftIdList = new List<int>();
    /// <summary>
    /// For example, "3|0|7|" splits into "3", "0" and "7", and the list becomes [3, 7]. Empty
    /// entries are removed by the split option. int.Parse throws on any non-numeric entry.
    /// </summary>
    public GloadRaskClass(string icon, string giftId)
    {
        monsterIcon = icon;
        string[] giftIDList = giftId.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < giftIDList.Length; i++)
        {
            int giftValue = int.Parse(giftIDList[i]);
            // Zero is treated as no gift, so the list can be shorter than the number of segments.
            if (giftValue != 0)
            {
                giftIdList.Add(giftValue);
            }
        }
    }
}

[LuaExport]
public class GlobRask : HotFixBridge
{
    public UISprite monsterIcon;
    public UISprite gift1;
    public UISprite gift2;
    public UISprite sureIcon1;
    public UISprite sureIcon2;
    public UISprite toggleSprite;

    /// <summary>
    /// Set in Init and read by the click handler, so a click before Init has no data to work with.
    /// </summary>
    private GloadRaskClass mMonsterClass;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(gameObject).onClick += OnClickGiftPro;
    }
    /// <summary>
    /// 根据传入的参数依次显示多少个组件
    /// </summary>
    public void Init(GloadRaskClass mMonsterClass, List<HeroData> saveHeroInformationList)
    {
        if (UseLua("Init", mMonsterClass, saveHeroInformationList))
        {
            return;
        }
        this.mMonsterClass = mMonsterClass;
        KitBagAtlasManager.SetSprite(monsterIcon, mMonsterClass.monsterIcon);
        // num chooses the layout, and only 0, 1 and 2 are handled. With 3 or more IDs neither
        // switch matches, so the gift sprites keep their previous state.
        int num = mMonsterClass.giftIdList.Count;

        // With heroes, the layout switch runs again for every gift of every hero, and each match
        // starts its own fill coroutine. Two matches on the same ID therefore run two fills at
        // once.
        if (saveHeroInformationList.Count > 0)
        {
            foreach (var heroInformation in saveHeroInformationList)
            {
                foreach (int GiftId in heroInformation.mHeroPro.tStrGift)
                {
                    // Each hero gift ID is looked up without the ContainsKey check that guards the
                    // required IDs below.
                    GiftPro giftPro = DownLoadDataManager.Instance.mGiftProDic[GiftId];
                    switch (num)
                    {
                        case 0:
                            gift1.gameObject.SetActive(false);
                            gift2.gameObject.SetActive(false);
                            break;
                        case 1:
                            gift1.gameObject.SetActive(true);
                            // When the required ID is missing, an error is logged and gift1 stays
                            // active with whatever sprite it had.
                            if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[0]))
                            {
                                KitBagAtlasManager.SetSprite(gift1, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[0]].tGiftIcon);
                                // Compares the hero gift's tGiftType with the required ID itself.
                                // A match fills sureIcon1 and a match on the second ID fills
                                // sureIcon2.
                                if (giftPro.tGiftType == mMonsterClass.giftIdList[0])
                                {
                                    StartCoroutine(StartSureShow(sureIcon1));
                                }
                            }
                            else
                            {
                                Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[0]);
                            }
                            gift2.gameObject.SetActive(false);
                            break;
                        case 2:
                            gift1.gameObject.SetActive(true);
                            if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[0]))
                            {
                                KitBagAtlasManager.SetSprite(gift1, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[0]].tGiftIcon);
                                if (giftPro.tGiftType == mMonsterClass.giftIdList[0])
                                {
                                    StartCoroutine(StartSureShow(sureIcon1));
                                }
                            }
                            else
                            {
                                Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[0]);
                            }
                            gift2.gameObject.SetActive(true);
                            if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[1]))
                            {
                                KitBagAtlasManager.SetSprite(gift2, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[1]].tGiftIcon);
                                if (giftPro.tGiftType == mMonsterClass.giftIdList[1])
                                {
                                    StartCoroutine(StartSureShow(sureIcon2));
                                }
                            }
                            else
                            {
                                Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[1]);
                            }
                            break;
                    }
                }
            }
        }
        else
        {
            // Without heroes, only the layout and icons are set, and no check sprite is filled.
            switch (num)
            {
                case 0:
                    gift1.gameObject.SetActive(false);
                    gift2.gameObject.SetActive(false);
                    break;
                case 1:
                    gift1.gameObject.SetActive(true);
                    if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[0]))
                    {
                        KitBagAtlasManager.SetSprite(gift1, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[0]].tGiftIcon);
                    }
                    else
                    {
                        Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[0]);
                    }
                    gift2.gameObject.SetActive(false);
                    break;
                case 2:
                    gift1.gameObject.SetActive(true);
                    if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[0]))
                    {
                        KitBagAtlasManager.SetSprite(gift1, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[0]].tGiftIcon);
                    }
                    else
                    {
                        Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[0]);
                    }
                    gift2.gameObject.SetActive(true);
                    if (DownLoadDataManager.Instance.mGiftProDic.ContainsKey(mMonsterClass.giftIdList[1]))
                    {
                        KitBagAtlasManager.SetSprite(gift2, DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[1]].tGiftIcon);
                    }
                    else
                    {
                        Debuger.LogError("GiftPro中不包含：" + mMonsterClass.giftIdList[1]);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// 每0.01秒填充度增加0.07（舍弃Time.deltaTime）
    /// 可以灵活进行对时间的控制
    /// </summary>
    private IEnumerator StartSureShow(UISprite sp)
    {
        // Each 0.01 s step adds 0.07. From 0, fourteen steps reach 0.98 and the fifteenth passes
        // 1, so the fill takes about 0.15 s plus frame delays.
        while (sp.fillAmount < 1)
        {
            yield return new WaitForSeconds(0.01f);
            sp.fillAmount += 0.07f;
        }

    }

    /// <summary>
    /// 根据传入的参数
    /// 每0.01秒填充度减少0.07
    /// </summary>
    private IEnumerator StartSureHide(UISprite sp)
    {
        // The same step in reverse: from 1, fifteen steps of 0.07 bring the fill to 0 or below.
        while (sp.fillAmount > 0)
        {
            yield return new WaitForSeconds(0.01f);
            sp.fillAmount -= 0.07f;
        }
    }

    /// <summary>
    /// 还原两个灰色文件的填充度0%
    /// </summary>
    public void ReducetionGift()
    {
        if (UseLua("ReducetionGift"))
        {
            return;
        }
        // Sets both fills to empty at once. Fill coroutines already running keep stepping from the
        // new value.
        sureIcon1.fillAmount = 0;
        sureIcon2.fillAmount = 0;
    }

    /// <summary>
    /// 让第一个灰色单位逐步亮起来
    /// </summary>

    public void GiftLight1()
    {
        if (UseLua("GiftLight1"))
        {
            return;
        }
        // Starts from the sprite's current fill, so a sprite that is already full ends at once.
        StartCoroutine(StartSureShow(sureIcon1));
    }

    /// <summary>
    /// 让第二个灰色单位逐步亮起来
    /// </summary>
    public void GiftLight2()
    {
        if (UseLua("GiftLight2"))
        {
            return;
        }
        StartCoroutine(StartSureShow(sureIcon2));
    }

    /// <summary>
    /// 点击道具获取到英雄资料表里面的：
    /// 实现功能挑选符合条件的英雄并显示
    /// </summary>
    private void OnClickGiftPro(GameObject sender)
    {
        if (UseLua("OnClickGiftPro", sender))
        {
            return;
        }
        // A live view of the hero map's values, read by the foreach loops below.
        Dictionary<int, HeroData>.ValueCollection heroDataList = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap.Values;
        List<HeroData> mHeroDatasList = new List<HeroData>();

        // When the switch is 1, heroes whose mIfTroop is not 0 are also excluded. Main heroes are
        // excluded in both branches.
        if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_STATE_SWITCH].tValue == 1)
        {
            // A hero must list every required ID, for one to three IDs. Any other count leaves the
            // list empty, and it is still sent.
            switch (mMonsterClass.giftIdList.Count)
            {
                case 1:
                    List<HeroData> heroDatasList = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        // Each hero's mHeroProId must be a key in heroDic.
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0]) && mHeroInformation.mIfTroop == 0 && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList;
                    break;
                case 2:
                    List<HeroData> heroDatasList1 = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[1]) && mHeroInformation.mIfTroop == 0 && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList1.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList1;
                    break;
                case 3:
                    List<HeroData> heroDatasList2 = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        // The third ID is only checked here, although Init shows at most two gift
                        // sprites.
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[1])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[2]) && mHeroInformation.mIfTroop == 0 && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList2.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList2;
                    break;
            }
        }
        else
        {
            switch (mMonsterClass.giftIdList.Count)
            {
                case 1:
                    List<HeroData> heroDatasList = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        // Same tests as above without the mIfTroop check.
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0]) && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList;
                    break;
                case 2:
                    List<HeroData> heroDatasList1 = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[1]) && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList1.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList1;
                    break;
                case 3:
                    List<HeroData> heroDatasList2 = new List<HeroData>();
                    foreach (HeroData mHeroInformation in heroDataList)
                    {
                        if (DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[0])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[1])
                            && DownLoadDataManager.Instance.heroDic[mHeroInformation.mHeroProId].tStrGift.Contains(mMonsterClass.giftIdList[2]) && mHeroInformation.mIsMainHero == BoolEnum.BOOL_FALSE)
                        {
                            heroDatasList2.Add(mHeroInformation);
                        }
                    }
                    mHeroDatasList = heroDatasList2;
                    break;
            }
        }

        //消息发送到某个界面：
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "LoadGloabRaskMatchingGift", mHeroDatasList);
      
        //下面是与礼物相关的内容：
        if (mMonsterClass.giftIdList.Count > 0)
        {
            // Only the first required ID's gift config is sent, and the lookup has no ContainsKey
            // check.
            LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "GiftSelectShow", DownLoadDataManager.Instance.mGiftProDic[mMonsterClass.giftIdList[0]]);
        }
    }


}
