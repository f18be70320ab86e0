/*
 * Drives one lottery box cell, using three sources: cost and rule text from its
 * LotteryActivityPro, free-draw state from the player's UserLotteryActivity record, and button
 * availability from the player level. BoxManager calls Init on every refresh. Init fills the
 * labels and, when a player record exists, restarts the DynamicData coroutine. That coroutine
 * refreshes the countdown, free count, item-cost views and special-activity tag once a second. Buy
 * clicks store this cell and its activity in BoxManager's selection fields, then hand off to
 * ShowTips with the current IsFree result.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ControlGoldBox : HotFixBridge {

    public UILabel costOnce;
    public UILabel costTen;
    public UILabel ruleDescGold;
    public GameObject ruleDescGoldObj;
    public UILabel buyOnceBtnLable;
    public UILabel buyTenBtnLable;
    public GameObject buyOnceBtn;
    public GameObject buyTenBtn;
    public GameObject maxFreeTimeObj;
    public UILabel maxFreeTime;
    public UILabel countDownLable;
    public UILabel countDownFrame;
    /// <summary>
    /// Set by Init; every other method reads it, so Init must run before the coroutine or the buy
    /// handlers fire.
    /// </summary>
    public LotteryActivityPro mLotteryActivityPro;
    public UISprite boxPicture;
    public UITexture boxBG;

    public GameObject coinCostObj;
    public GameObject coinCostOneItemObj;
    public UISprite coinCostOneItemSprite;
    public UISprite coinCostOneItemSpriteBg;
    public UILabel coinCostOneItemLab;


    public GameObject goldCostObj;
    public GameObject goldCostTenItemObj;
    public UISprite goldCostTenItemSprite;
    public UISprite goldCostTenItemSpriteBg;
    public UILabel goldCostTenItemLab;

    public GameObject countDownObj;

    public BoxCollider buyOnceCollider;
    public BoxCollider buyTenCollider;
    public GameObject redOneSprite;
    public GameObject redTenSprite;
    public UISprite lightFrame;//框框光
    public GameObject discountObj; //折扣活动
    public UILabel discountDescLab; 

    public GameObject heroBookBtn;

    public GameObject activityObj;
    public UILabel activityDecLab;
    private BoxManager mBoxManager;
     /// <summary>
     /// Assigned only when the player has a record for this activity. JudgeCountDownShow reads it,
     /// and it runs only from the coroutine that such a record starts.
     /// </summary>
     private UserLotteryActivity mUserLotteryActivity;
    protected override void Start()
    {
        // On the Lua path, base.Start runs instead and the C# buy handlers are never assigned.
        if (isUseLua)
        {
            base.Start();
            return;
        }

        // Handlers are assigned with =, which replaces any earlier handler, so each button has
        // exactly one click handler.
        UIEventListener.Get(buyOnceBtn).onClick = OnBuyOnceBtnClick;
        UIEventListener.Get(buyTenBtn).onClick = OnBuyTenClick;
    }

    /// <summary>
    /// 信息初始化
    /// </summary>
    public void Init(LotteryActivityPro lotteryActivityPro, BoxManager boxMananger)
    {
        if (isUseLua)
        {
            // When isUseLua is set, Init is forwarded by name with the same arguments and the C#
            // body below is skipped.
            this.CallMethod("Init", lotteryActivityPro, boxMananger);
            return;
        }
        mLotteryActivityPro = lotteryActivityPro;
        mBoxManager = boxMananger;
        // Both red dots are reset on each Init. The free branches below turn redOneSprite back on;
        // redTenSprite stays off.
        redOneSprite.SetActive(false);
        redTenSprite.SetActive(false);

        discountDescLab.text = mLotteryActivityPro.tDisCountDesc;

        // JudgeOnOrOff and DataInit set the colliders and static cost labels first, so the
        // free-state code below can then override the once-button labels.
        JudgeOnOrOff();

        DataInit();

        // The countdown is hidden here; JudgeCountDownShow in the coroutine reveals it once a
        // cooldown is running.
        countDownObj.SetActive(false);
        if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap.ContainsKey(mLotteryActivityPro.tLotteryID))
        {
            mUserLotteryActivity = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID];
            if (IsFree())
            {
                redOneSprite.SetActive(true);
                coinCostObj.SetActive(false);
                coinCostOneItemObj.SetActive(false);
                if (mLotteryActivityPro.tLotteryID == 1)
                {
                    // Shows free draws left over the daily total. Example: tDailyFreeTimes 5 with
                    // 2 used gives "[3/5]".
                    buyOnceBtnLable.text = LabelDescManager.GetStr("Box_Free") + "[" + (mLotteryActivityPro.tDailyFreeTimes - Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tDailyFreeTimes).ToString() + "/" + mLotteryActivityPro.tDailyFreeTimes + "][-]";
                }
                else if(mLotteryActivityPro.tLotteryID == 2)
                {
                     buyOnceBtnLable.text = string.Format(LabelDescManager.GetStr("Box_FreeTime"),"1[-]");
                }
                maxFreeTime.text = LabelDescManager.GetStr("Box_EveryDayGet") +"[-]"+ (mLotteryActivityPro.tLimitTimes - Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tLimitTimes) + "/" + mLotteryActivityPro.tLimitTimes + "[-]";
                buyOnceBtn.GetComponent<UISprite>().spriteName = "anniulanse4";
            }
            else
            {
                buyOnceBtn.GetComponent<UISprite>().spriteName = "an_B";
            }
            // StopCoroutine by name stops a DynamicData loop started by name on an earlier Init,
            // so repeated refreshes leave a single loop running.
            StopCoroutine("DynamicData");
            StartCoroutine("DynamicData");
        }
        else
        {
            // With no player record the cell is treated as free with the full count, for example
            // "[5/5]". No coroutine starts, so the per-second methods that index the record never
            // run in this case.
            redOneSprite.SetActive(true);
            coinCostObj.SetActive(false);
            coinCostOneItemObj.SetActive(false);
            if (mLotteryActivityPro.tLotteryID == 1)
            {
                buyOnceBtnLable.text = LabelDescManager.GetStr("Box_Free") + "[" + mLotteryActivityPro.tDailyFreeTimes + "/" + mLotteryActivityPro.tDailyFreeTimes + "][-]";
            }
            else if (mLotteryActivityPro.tLotteryID == 2)
            {
                buyOnceBtnLable.text = string.Format(LabelDescManager.GetStr("Box_FreeTime"), "1[-]");
            }
        }
        buyTenBtnLable.text = string.Format(LabelDescManager.GetStr("Box_BuyTime"), mLotteryActivityPro.tLotteryTimes + "[-]") + "[-]";

        //英灵宝典按钮
        UIEventListener.Get(heroBookBtn).onClick = (o) =>
        {
            mBoxManager.ShowCanGetHeroPanel();
        };
        if (mLotteryActivityPro.tLotteryID == 2)
        {
            heroBookBtn.SetActive(true);
        }
        else
        {
            heroBookBtn.SetActive(false);
        }

        // The discount tag is shown whenever the factor differs from 1000000, the undiscounted
        // value, for example at 800000.
        discountObj.SetActive(!(mLotteryActivityPro.tLotteryFactor == 1000000));
        ShowSpecialActivity();
    }

    private void DataInit()
    {
        // ID 1 uses the Box_CostCoin texts and ID 2 the Box_CostDiamond texts. Any other ID only
        // hides the rule and free-time objects, leaving the cost labels, picture and background as
        // they were.
        if (mLotteryActivityPro.tLotteryID == 1)
        {
            // A nonzero tLimitDay shows the daily-limit label starting at full, for example
            // "10/10"; FreeTime later lowers it. Otherwise the rule text is shown.
            if (mLotteryActivityPro.tLimitDay != 0)
            {
                maxFreeTimeObj.SetActive(true);
                ruleDescGoldObj.SetActive(false);
                maxFreeTime.text = LabelDescManager.GetStr("Box_EveryDayGet") + "[-]" + mLotteryActivityPro.tLimitTimes + "/" + mLotteryActivityPro.tLimitTimes + "[-]";
            }
            else
            {
                ruleDescGoldObj.SetActive(true);
                maxFreeTimeObj.SetActive(false);
                ruleDescGold.text = mLotteryActivityPro.tRuleDesc;
            }
            costOnce.text = LabelDescManager.GetStr("Box_CostCoin") + "[-] " + mLotteryActivityPro.tCostValue + "[-]";
            // This uses the same formula as ShowTips, kept as a float. 100 × 10 × 0.8 prints 800,
            // while a non-whole result prints with decimals.
            costTen.text = LabelDescManager.GetStr("Box_CostCoin") + "[-] " + mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f) + "[-]";
            boxPicture.spriteName = "baoxiang002";
            TextureToGray.ChangeToGray(lightFrame);//灰蓝框框
            ResoursesManager.SetTex(boxBG, TexSubPath.LuckBoxTex, "youka", false, true);
        }
        else if (mLotteryActivityPro.tLotteryID == 2)
        {
            ruleDescGoldObj.SetActive(true);
            maxFreeTimeObj.SetActive(false);
            costOnce.text = LabelDescManager.GetStr("Box_CostDiamond") + "[-] " + mLotteryActivityPro.tCostValue + "[-]";
            costTen.text = LabelDescManager.GetStr("Box_CostDiamond") + "[-] " + mLotteryActivityPro.tCostValue * mLotteryActivityPro.tLotteryTimes * (mLotteryActivityPro.tLotteryFactor / 1000000f) + "[-]";
            ruleDescGold.text = mLotteryActivityPro.tRuleDesc;
            boxPicture.spriteName = "baoxiang001";
            ResoursesManager.SetTex(boxBG, TexSubPath.LuckBoxTex, "zuoka", false, true);
        }
        else
        {
            ruleDescGoldObj.SetActive(false);
            maxFreeTimeObj.SetActive(false);
        }
        // Runs after spriteName may have changed, so the sprite is resized to the new art.
        boxPicture.MakePixelPerfect();
    }
    public bool IsFree()
    {
        if (isUseLua)
        {
            return GetResult<bool>(CallMethod("IsFree"));
        }
        // With a record, a draw is free only if the cooldown has run out (GetFitureSyn ≤ 0) and
        // daily free uses remain. Example: cooldown over but 5 of 5 used returns false. Without a
        // record, the draw is free.
        if (Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap.ContainsKey(mLotteryActivityPro.tLotteryID))
        {
            UserLotteryActivity mULA = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID];
            if (TimeManager.GetFitureSyn(mULA.tLotterySecCD) <= 0 && mLotteryActivityPro.tDailyFreeTimes - Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tDailyFreeTimes > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return true;
        }
    }

    IEnumerator DynamicData()
    {
        // Loops until StopCoroutine is called, or until Unity halts the coroutine when this
        // GameObject is deactivated or destroyed.
        while (true)
        {
            CountDown();
            BuyOnceBtnLableControl(); //通过判断是否要谈金币
            JudgeCountDownShow();
            ShowCostTenFunc();
            ShowSpecialActivity();
            
            // activeSelf checks only the label's own GameObject, not its parents.
            if (maxFreeTime.gameObject.activeSelf)
            {
                FreeTime();
            }
            yield return new WaitForSeconds(1f);
        }
    }
    /// <summary>
    /// 显示特殊活动
    /// </summary>
    private void ShowSpecialActivity()
    {
        // isDouble stays false when no activity has been assigned, so the activity tag is hidden.
        bool isDouble = false;
        if (mLotteryActivityPro != null)
        {
            isDouble = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.IsDouble(mLotteryActivityPro.tLotteryID);
        }
        if (isDouble)
        {
            activityObj.SetActive(true);
            activityDecLab.text = mLotteryActivityPro.tActivityDec;
        }
        else
        {
            activityObj.SetActive(false);
        } 
    }
    //改变购买十次按钮上显示的东西
    private void ShowCostTenFunc()
    {
        // The currency view is the default each tick; it is swapped for the item view only while
        // the bag covers the multi-draw consume.
        goldCostObj.SetActive(true);
        goldCostTenItemObj.SetActive(false);

        var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tMultiConsumeId);
        if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            ItemData itemData = null;
            Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out itemData);
            if (itemData != null && itemData.tNum >= consumeItemList[0].mRewardNum)
            {
                goldCostTenItemObj.SetActive(true);
                goldCostObj.SetActive(false);
                // itemProList is indexed directly, so the consumed item must have a downloaded
                // definition.
                ItemPro itemPro = DownLoadDataManager.Instance.itemProList[consumeItemList[0].mRewardProId];

                KitBagAtlasManager.SetSprite(goldCostTenItemSprite,itemPro.GetIcon());

                KitBagAtlasManager.SetSprite(goldCostTenItemSpriteBg,itemPro.GetBoundIcon()); 

                


                // Shows the amount held over the amount needed, for example "12/10".
                goldCostTenItemLab.text = string.Format("{0}/{1}", itemData.tNum, consumeItemList[0].mRewardNum);
            }
        }
    }
    /// <summary>
    /// 倒计时
    /// </summary>
    private void CountDown()
    {
        string countDown = string.Empty;
        // The record lookup assumes the entry exists, which Init confirmed before it started the
        // coroutine.
        int num = Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tLotterySecCD;
        int cur = TimeManager.GetFitureSyn(num);
        // A zero remaining time still shows 00:00:00. A negative one disables the labels, and
        // a later non-negative one enables them again.
        if (cur >= 0)
        {
            countDownFrame.enabled = true;
            countDownLable.enabled = true;
            countDown = TimeManager.GetTimeString(cur, "HH:mm:ss");
            if (mLotteryActivityPro.tLotteryID == 1)
            {
                countDownFrame.text = "【                 " + LabelDescManager.GetStr("Box_CountDown") + "】[-]";
                countDownLable.text = countDown + "[-]";
            }
            else if (mLotteryActivityPro.tLotteryID == 2)
            {
                countDownFrame.text = "【                 " + LabelDescManager.GetStr("Box_CountDown") + "】[-]";
                countDownLable.text =  countDown + "[-]";
            }
        }
        else
        {
            countDownFrame.enabled = false;
            countDownLable.enabled = false;
        }
     
    }
    /// <summary>
    /// 是否有免费次数
    /// </summary>
    private void BuyOnceBtnLableControl()
    {

        // Repeats the same free, item, then currency order that ShowTips uses for a single draw,
        // so the button shows what a click would spend.
        if (IsFree())
        {
            redOneSprite.SetActive(true);
            coinCostObj.SetActive(false);
            coinCostOneItemObj.SetActive(false);
            // ID 1 shows the remaining count; every other ID shows the generic free text.
            if (mLotteryActivityPro.tLotteryID == 1)
            {
                buyOnceBtnLable.text = LabelDescManager.GetStr("Box_Free") + "[" + (mLotteryActivityPro.tDailyFreeTimes - Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tDailyFreeTimes).ToString() + "/" + mLotteryActivityPro.tDailyFreeTimes.ToString() + "][-]";
            }
            else
            {
                buyOnceBtnLable.text = string.Format(LabelDescManager.GetStr("Box_FreeTime"), "1[-]");
            }
            buyOnceBtn.GetComponent<UISprite>().spriteName = "anniulanse4";
        }
        else
        {
            //针对钻石花费时所做的处理
            coinCostObj.SetActive(true);
            coinCostOneItemObj.SetActive(false);

            buyOnceBtn.GetComponent<UISprite>().spriteName = "an_B";
            // The Box_BuyTime format is filled with 1, matching the ten-button label, which is
            // filled with tLotteryTimes.
            buyOnceBtnLable.text = string.Format(LabelDescManager.GetStr("Box_BuyTime"),1+"[-]") + "[-]";

            var consumeItemList = DownLoadDataManager.Instance.GetConsume(mLotteryActivityPro.tSingleConsumeId);
            // Same one-item-entry rule as ShowTips: only a single item-type consume covered by the
            // bag switches to the item view.
            if (consumeItemList.Count == 1 && consumeItemList[0].mRewardType == ObjectTypeEnum.OBJECT_TYPE_ITEM)
            {
                ItemData itemData = null;
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(consumeItemList[0].mRewardProId, out itemData);
                if (itemData != null && itemData.tNum >= consumeItemList[0].mRewardNum)
                {
                    coinCostOneItemObj.SetActive(true);
                    coinCostObj.SetActive(false);

                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[consumeItemList[0].mRewardProId];


                    KitBagAtlasManager.SetSprite(coinCostOneItemSprite,itemPro.GetIcon());

                    KitBagAtlasManager.SetSprite(coinCostOneItemSpriteBg,itemPro.GetBoundIcon());

                   


                    coinCostOneItemLab.text = string.Format("{0}/{1}", itemData.tNum, consumeItemList[0].mRewardNum);
                }
            }
        }
    }
    private void JudgeCountDownShow()
    {
        // The container shows only while time remains (> 0). At exactly 0, CountDown still enables
        // its labels, but this object hides them.
        if (TimeManager.GetFitureSyn(mUserLotteryActivity.tLotterySecCD) > 0)
        {
            countDownObj.SetActive(true);
        }
        else
        {
            countDownObj.SetActive(false);
        }
    }
    private void FreeTime()
    {
        // Remaining daily limit over the total. Example: tLimitTimes 10 with 3 used gives "7/10".
        maxFreeTime.text = LabelDescManager.GetStr("Box_EveryDayGet") + "[-]" + (mLotteryActivityPro.tLimitTimes - Singleton<UserDataManager>.Instance.mDailyActivityDataManager.mUserLotteryActivityMap[mLotteryActivityPro.tLotteryID].tLimitTimes) + "/" + mLotteryActivityPro.tLimitTimes + "[-]";
    }
   
    //如果不在开启等级范围内，按钮变为不能点击
    private void JudgeOnOrOff()
    {
       
        // The level range is inclusive. Example: with tOpenLv 10 and tCloseLv 60, levels 10 to 60
        // enable both buttons, and level 61 disables them.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) >= mLotteryActivityPro.tOpenLv && Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) <= mLotteryActivityPro.tCloseLv)
        {
            int daySyn = TimeManager.GetEpochSyn();
            string ocDay = mLotteryActivityPro.tOpenDay.ToString();
            string ocScend = mLotteryActivityPro.tOpenSecond.ToString();
            string ccDay = mLotteryActivityPro.tCloseDay.ToString();
            string ccScend = mLotteryActivityPro.tCloseSecond.ToString();
            buyOnceCollider.enabled = true;
            buyTenCollider.enabled = true;
        }
        else
        {
            buyOnceCollider.enabled = false;
            buyTenCollider.enabled = false;
            // The tip appears on every Init while the player is out of range, so each panel
            // refresh shows it again.
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Box_NotInOpenLvRange"));
        }


    }
    //点击购买一次按钮
    private void OnBuyOnceBtnClick(GameObject obj)
    {
        // The selection is stored before ShowTips so that OpenAwardPanel, when the reply arrives,
        // knows which cell and activity were drawn.
        mBoxManager.mSelectControlGoldBox = this;
        mBoxManager.mSelectActivityPro = this.mLotteryActivityPro;
        mBoxManager.item = LotteryEnum.LOTTERY_ACTIVITY_SINGLE;
        mBoxManager.ShowTips(mBoxManager.item, this.mLotteryActivityPro, IsFree());
    }
    //点击购买十次按钮
    private void OnBuyTenClick(GameObject obj)
    {
        mBoxManager.mSelectControlGoldBox = this;
        mBoxManager.mSelectActivityPro = this.mLotteryActivityPro;
        mBoxManager.item = LotteryEnum.LOTTERY_ACTIVITY_MULTI;
        mBoxManager.ShowTips(mBoxManager.item, this.mLotteryActivityPro, IsFree());
    }

  


}
