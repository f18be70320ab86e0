/*
 * Runs a prize wheel and a small shop. TurnTableScript asks the server to spend one ticket item;
 * when the server confirms, it steps a highlight border around twelve reward slots, eases it to
 * the slot the server chose, and shows the prize name. While idle it polls the server every second
 * for other players' wins and rebuilds the history list only when the list changes. GoblinGoods
 * fills one shop cell with its name, icon, price, discount and sold-out state. GoblinShopManage
 * fills a fixed shop's grid and runs its countdown and the NPC's talk lines. GoodsPrefabScript
 * fills one two-cell row of another shop list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

//南瓜集市
public class TurnTableScript : HotFixBridge
{
    /// <summary>
    /// The value 1 is the key used in InitUserAttr to read the wheel's cost and ticket settings
    /// from mOA_NewProDic.
    /// </summary>
    public enum OAEnum
    {
        OA_LUCKBOX = 1,
    }
    public UISprite[] rewardList;
                               //奖品prefab

    public UISprite checkBorder;
                                //选择框

    public UILabel owenNum;

    /// <summary>
    /// Delay in seconds before the next border move; Roll recomputes it on every step.
    /// </summary>
    private float time;

    /// <summary>
    /// Number of border moves in one spin. Init sets it and Roll reads it, so Init must run first.
    /// </summary>
    private int totalMoveNum;

    /// <summary>
    /// Equals the number of reward slots, so one full lap around the wheel is turnNum steps.
    /// </summary>
    private int turnNum;

    /// <summary>
    /// Zero-based slot index where the border currently sits. The next Roll starts counting from
    /// here.
    /// </summary>
    private int currentPos;

    /// <summary>
    /// One-based prize index from the last server result. Init compares the old and new values to
    /// work out how far the border has to travel.
    /// </summary>
    private int stopPos;

    /// <summary>
    /// Slot positions, filled in order from rewardList. The array has a fixed size of 12, so
    /// rewardList must not have more than 12 entries.
    /// </summary>
    private Vector3[] vecArr = new Vector3[12];

    /// <summary>
    /// Base delay per step: totalTime divided by totalMoveNum. The eased steps use multiples of it.
    /// </summary>
    private float movePerSec;

    public GameObject startBtn;

    public GameObject closeBtn;

    public UIPanel showTipsPanel;

    public UIScrollBar mScrollBar;

    public UILabel panelLab;

    public TweenHeight tweenHeight;

    public GameObject prefab;

    public UITable mTable;

    public UIScrollView mScrollView;

    /// <summary>
    /// Slot components in the same order as rewardList and vecArr.
    /// </summary>
    private List<BreadRoomRewardSprite> prefabList = new List<BreadRoomRewardSprite>();

    /// <summary>
    /// Every reward vector, keyed by the wheel entry's tId.
    /// </summary>
    private Dictionary<int, List<RewardGoodPro>> rewardDic = new Dictionary<int, List<RewardGoodPro>>();

    /// <summary>
    /// The first reward of each wheel entry, in the order the entries were read. Roll and
    /// InitHistroy index it with mLuckIndex - 1.
    /// </summary>
    private List<RewardGoodPro> tempRewList = new List<RewardGoodPro>();

    public GameObject rewardRecordBtn;

    public UIPanel recordPanel;

    public UIScrollView recordPanelScrollView;

    public GameObject recordCloseBtn;

    public GameObject recordCloseArea;

    public UITable recordPanelTable;

    public UIScrollBar recordBar;

    public GameObject btnEffect;

    public GameObject addBtn;

    /// <summary>
    /// Wheel settings loaded by InitUserAttr. It holds the ticket item that StartTurn looks for and
    /// that OnAddBtn shows.
    /// </summary>
    private OA_NewPro oaPro;

    private float totalTime = 2.5f;
                   //转动一圈花费的时间

    public List<UILabel> tempLab = new List<UILabel>();

    /// <summary>
    /// Copy of the last history list that was drawn. InitHistroy compares against it to skip
    /// rebuilding when nothing changed.
    /// </summary>
    private List<LuckBoxLog> tempList = new List<LuckBoxLog>();

    /// <summary>
    /// Wires the buttons, starts the once-per-second history polling, hides both panels and fills
    /// the slots.
    /// </summary>
    protected override void Start() 
    {
        // When UseLua reports true, the C# body is skipped. Every method here that calls it
        // follows the same pattern.
        if (UseLua("Start")) return;

        UIEventListener.Get(startBtn).onClick = StartTurn;
        UIEventListener.Get(closeBtn).onClick = ClosePop;
        UIEventListener.Get(rewardRecordBtn).onClick = CheckReward;
        UIEventListener.Get(recordCloseBtn).onClick = CloseRecordPanel;
        UIEventListener.Get(recordCloseArea).onClick = CloseRecordPanel;

        // Stopping by name before starting keeps a single polling loop. Only coroutines started by
        // string name can be stopped this way.
        StopCoroutine("AskForInfo");
        StartCoroutine("AskForInfo");

        recordPanel.gameObject.SetActive(false);
        showTipsPanel.gameObject.SetActive(false);

        SetData();
    }

    private void OnAddBtn(GameObject go)
    {
        GetPathManager.Show(oaPro.rewardGoods.mCard);
    }

    //设置data
    private void SetData()
    {
        if (UseLua("SetData")) return;

        // Each slot records its local position for the border and its component so a reward can be
        // shown in it.
        for (int i = 0; i < rewardList.Length; i++)
        {
            vecArr[i] = rewardList[i].GetComponent<Transform>().localPosition;
            prefabList.Add(rewardList[i].GetComponent<BreadRoomRewardSprite>());
        }
        turnNum = prefabList.Count;

        foreach (OA_LuckBoxPro getElems in DownLoadDataManager.Instance.mOA_LuckBoxProDic.Values)
        {
            rewardDic.Add(getElems.tId, getElems.tRewardVec);
            // Each slot shows only element 0 of its entry's reward vector. An empty vector would
            // throw here.
            tempRewList.Add(getElems.tRewardVec[0]);
        }
        // The loop runs over the number of wheel entries, not the number of slots. With more
        // entries than slots, prefabList[i] would go out of range.
        for (int i = 0; i < rewardDic.Count; i++)
        {
            prefabList[i].Init(tempRewList[i]);
        }

        InitUserAttr();
    }

    //每次开始前系统做的初始化
    private void Init()
    {
        if (UseLua("Init")) return;

        // Keeps the previous stop before it is replaced with the server's new mLuckIndex.
        int tempPos = stopPos;
        stopPos = Singleton<UserDataManager>.Instance.mOADataManager.mLuckIndex;

        int tempModNum = 0;//从当前位置移动到下一个位置需要多少步
        InitUserAttr();

        // A previous stop of 0 means this is the first spin, and currentPos is still 0.
        if (tempPos == 0)
        {
            // With 12 slots and stopPos 5: 4*12+5 = 53 moves. Roll steps i from 0 to 52, and 52
            // mod 12 = 4, the zero-based slot of prize 5.
            totalMoveNum = 4 * turnNum + stopPos;//+0    2-2
        }
        else
        {
            if (stopPos > tempPos)
            {
                tempModNum = stopPos - tempPos;
                // The extra 1 is needed because Roll starts on the current slot, stopPos-1.
                // Example: previous 5, new 8, 12 slots: 48+3+1 = 52 moves; i runs from 4 to 55,
                // and 55 mod 12 = 7.
                totalMoveNum = 4 * turnNum + tempModNum + 1;   //2-3
            }
            else
            {//1-0
                // Wrapping case, including the same prize twice. Example: previous 8, new 3:
                // tempModNum = 3+12-8 = 7, so 36+7+1 = 44 moves; i runs from 7 to 50, and 50 mod
                // 12 = 2.
                tempModNum = stopPos + turnNum - tempPos;
                totalMoveNum = 3 * turnNum + tempModNum + 1; //3-1
            }
        }

        // The base step delay. With 52 moves it is 2.5/52, about 0.048 s. The whole spin lasts
        // longer than 2.5 s because the eased steps use multiples of it.
        movePerSec = totalTime / (totalMoveNum * 1f);//判断每一步需要的时间
    }

    private void InitUserAttr()
    {
        if (UseLua("InitUserAttr")) return;

        // Throws if the settings table has no entry with key 1.
        oaPro = DownLoadDataManager.Instance.mOA_NewProDic[(int)OAEnum.OA_LUCKBOX];
        switch (oaPro.rewardGoods.mRewardType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                owenNum.text = DownLoadDataManager.Instance.CheckResource(oaPro.rewardGoods.mRewardProId).ToString();
                // The button effect shows only while the player holds at least one ticket item.
                btnEffect.SetActive(DownLoadDataManager.Instance.CheckResource(oaPro.rewardGoods.mRewardProId) != 0);
                // The add button gets a handler only when the cost is an item. For an attribute
                // cost it keeps whatever handler it had before.
                UIEventListener.Get(addBtn).onClick = OnAddBtn;
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                // For an attribute cost, the card's pro id is treated as an AttrType to find the
                // attribute row. The player's value of that attribute is then shown.
                UserAttrPro temPro = DownLoadDataManager.Instance.userAttrDic[(AttrType)(oaPro.rewardGoods.mCard.GetProID())];
                owenNum.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(temPro.tId).ToString();
                break;
        }
    }

    private void StartTurn(GameObject go)
    {
        if (UseLua("StartTurn", go)) return;

        // Finds the first bag item whose item pro id matches the ticket. Its instance id is what
        // gets sent to the server.
        ItemData tempData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemData.Values.ToList().Find(o => o.tItemProID == oaPro.rewardGoods.mRewardProId);
        if (tempData != null)
        {
            int tempID = tempData.tItemID;

            // Polling pauses during the spin. Roll restarts it when the border stops.
            StopCoroutine("AskForInfo");
            // Nothing spins yet. The spin starts only when OnReceive gets the OA_NEW_USE_LUCKBOX
            // reply.
            Singleton<SendPacket>.Instance.OA_NEW_USE_LUCKBOX(1, tempID);//1是活动ID 对应活动列表里的活动ID 主要用来记录
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("OALuck_NoGoods"));
        }
    }

    /// <summary>
    /// Sends one history request per second until stopped. Replies arrive through OnReceive, which
    /// calls InitHistroy.
    /// </summary>
    private IEnumerator AskForInfo()
    {
        while (true)
        {
            Singleton<SendPacket>.Instance.OA_NEW_GET_LUCKBOX_LUCK_USERS();
            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Moves the border totalMoveNum times. It slows down over the first four steps, moves at
    /// movePerSec in the middle, and slows down again near the end.
    /// </summary>
    private IEnumerator Roll()
    {
        int easeInEnd;

        // Counting starts at the current slot, so the first move lands on the slot the border is
        // already on.
        int tempPos = currentPos;
        int i = tempPos;

        // The first four steps ease in. The delay shrinks from 4*movePerSec down to 1*movePerSec
        // as i approaches easeInEnd.
        easeInEnd = 4 + tempPos;

        // i runs from tempPos to tempPos + totalMoveNum - 1, which is exactly totalMoveNum moves.
        while (i < totalMoveNum + tempPos)
        {
            // A new value from 6 to 9 is drawn on each step, so how long the slow-down lasts and
            // how long each late delay is vary randomly.
            int ranNum = UnityEngine.Random.Range(6, 10);
            if (i >= vecArr.Length)
            {
                // This is i mod 12. For example, i = 55 gives 55 - 4*12 = 7.
                currentPos = i - ((i / vecArr.Length) * vecArr.Length);
            }
            else
            {
                currentPos = i;
            }
            if (i < easeInEnd)
            {
                time = (easeInEnd - i) * movePerSec;
            }
            else if (totalMoveNum + tempPos - i < ranNum)
            {
                // remaining is the number of moves left, including this one. Example: remaining 2
                // and ranNum 8 gives a delay of 6*movePerSec. Delays grow as the end nears, unless
                // a smaller ranNum is drawn.
                time = (ranNum - (totalMoveNum + tempPos - i)) * movePerSec;
            }
            else
            {
                time = movePerSec;
            }
            // The wait comes before the move, so the first step's 4*movePerSec delay is a pause
            // before anything moves.
            yield return new WaitForSeconds(time);
            checkBorder.transform.localPosition = vecArr[currentPos];
            i++;
        }

        StartCoroutine("AskForInfo");

        showTipsPanel.gameObject.SetActive(true);
        // Re-enables spinning, which OnReceive turned off when the spin began.
        UIEventListener.Get(startBtn).onClick = StartTurn;

        // mLuckIndex is one-based. It is the dictionary key of the wheel entry, and minus one it
        // is the index into tempRewList.
        int tempIndex = Singleton<UserDataManager>.Instance.mOADataManager.mLuckIndex - 1;

        // Entries with tIsRMB equal to 1 show only the reward name, with no amount.
        if (DownLoadDataManager.Instance.mOA_LuckBoxProDic[tempIndex + 1].tIsRMB == 1)
        {
            panelLab.text = tempRewList[tempIndex].mCard.GetName();
        }
        else
        {
            // An amount of 1 shows just the name. Larger amounts get a "×N" suffix.
            if (tempRewList[tempIndex].mRewardNum > 1)
            {
                panelLab.text = tempRewList[tempIndex].mCard.GetName() + "×" + tempRewList[tempIndex].mRewardNum;
            }
            else
            {
                panelLab.text = tempRewList[tempIndex].mCard.GetName();
            }
        }
        tweenHeight.PlayForward();
        // OnFinish hides the tip panel once the height tween ends.
        tweenHeight.onFinished.Add(new EventDelegate(OnFinish));
    }

    private void OnFinish()
    {
        if (UseLua("OnFinish")) return;

        // Rewinding the tween lets the next PlayForward animate from the start again.
        tweenHeight.ResetToBeginning();
        showTipsPanel.gameObject.SetActive(false);
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        // The subscription is added here and removed in OnDisable, so packets are handled only
        // while this object is enabled.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opcode)
    {
        if (UseLua("OnReceive", opcode)) return;

        switch (opcode)
        {
            case Opcodes.OA_NEW_USE_LUCKBOX:
                // Clearing the handler blocks a second spin while this one runs.
                UIEventListener.Get(startBtn).onClick = null;

                // Init must come before Roll, because Roll reads totalMoveNum, movePerSec and the
                // stop position that Init sets.
                Init();
                StopCoroutine("Roll");
                StartCoroutine("Roll");
                break;
            case Opcodes.OA_NEW_GET_LUCKBOX_LUCK_USERS://最新历史记录
                InitHistroy();
                break;
            case Opcodes.BUY_GOODS:
            case Opcodes.BAG_ITEM_BUY:
                // After a purchase, the displayed ticket count is refreshed.
                InitUserAttr();
                break;
            default:
                break;
        }
    }

    //历史记录
    private void InitHistroy()
    {
        if (UseLua("InitHistroy")) return;

        string temStr = string.Empty;
        int num = 0;
        string numStr = string.Empty;
        List<LuckBoxLog> infoList = Singleton<UserDataManager>.Instance.mOADataManager.mOtherLuckUsersList;
        // The label list is rebuilt only when the server list differs in length, order, prize or
        // nickname.
        if (!CompareTwoList(infoList, tempList))
        {
            tempList.Clear();
            for (int i = 0; i < Singleton<UserDataManager>.Instance.mOADataManager.mOtherLuckUsersList.Count; i++)
            {
                tempList.Add(Singleton<UserDataManager>.Instance.mOADataManager.mOtherLuckUsersList[i]);

                // The "×N" suffix is added only when the reward amount is above 1.
                numStr = tempRewList[infoList[i].mLuckIndex - 1].mRewardNum > 1 ? ("×" + tempRewList[infoList[i].mLuckIndex - 1].mRewardNum).ToString() : string.Empty;
                // Rows for tIsRMB entries leave out the amount, as the result panel does.
                if (DownLoadDataManager.Instance.mOA_LuckBoxProDic[infoList[i].mLuckIndex].tIsRMB == 1)
                {
                    temStr = string.Format(LabelDescManager.GetStr("OALuck_RewardInfo"), infoList[i].mNickName + '\n', tempRewList[infoList[i].mLuckIndex - 1].mCard.GetName());
                }
                else
                {
                    temStr = string.Format(LabelDescManager.GetStr("OALuck_RewardInfo"), infoList[i].mNickName + '\n', tempRewList[infoList[i].mLuckIndex - 1].mCard.GetName() + numStr);
                }
                // The label pool grows only when it needs to. Existing labels are reused and shown
                // again.
                if (num >= tempLab.Count)
                {
                    GameObject temp = NGUITools.AddChild(mTable.gameObject, prefab);
                    tempLab.Add(temp.GetComponent<UILabel>());
                }
                tempLab[num].gameObject.SetActive(true);
                tempLab[num].text = temStr;
                num++;
            }
            // Labels left over from a longer earlier list are hidden, not destroyed.
            for (; num < tempLab.Count; )
            {
                tempLab[num].gameObject.SetActive(false);
                num++;
            }
            mTable.repositionNow = true;
            // With more than four rows, the view jumps to the bottom so the newest entries show.
            if (tempList.Count > 4)
            {
                mScrollBar.value = 1f;//从底部开始显示
                // The table repositions in a later frame, so the bottom value is applied again
                // after the layout settles.
                StartCoroutine(Refresh());
            }
        }
    }

    /// <summary>
    /// Returns true only when both lists have the same count and each position matches on both
    /// mLuckIndex and mNickName. A null list would throw.
    /// </summary>
    private bool CompareTwoList(List<LuckBoxLog> list1, List<LuckBoxLog> list2)
    {
        bool tempBool = false;

        if (UseLua<bool, List<LuckBoxLog>, List<LuckBoxLog>>("CheckFunOpen", out tempBool, list1, list2)) return tempBool;

        if (list1.Count == list2.Count)
        {
            for (int j = 0; j < list2.Count; j++)
            {
                if (list1[j].mLuckIndex != list2[j].mLuckIndex ||
                    list1[j].mNickName != list2[j].mNickName)
                {
                    return false;
                }
            }
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Each yield of a non-null value waits one frame, so the scroll value is set again two frames
    /// later.
    /// </summary>
    private IEnumerator Refresh()
    {
        yield return "";
        yield return "";
        mScrollBar.value = 1f;
    }

    //查看
    private void CheckReward(GameObject go)
    {
        if (UseLua("CheckReward", go)) return;

        string temStr = string.Empty;

        // Opens the player's own reward log, making one label per log entry.
        recordPanel.gameObject.SetActive(true);

        // Makes the table hold exactly as many children as there are log entries. Child i is then
        // filled below.
        GlobalCommonFunc.InitGridFunc(Singleton<UserDataManager>.Instance.mOADataManager.mOAGiftLogTypeIdMap.Count, recordPanelTable, prefab);
        for (int i = 0; i < Singleton<UserDataManager>.Instance.mOADataManager.mOAGiftLogTypeIdMap.Count; i++)
        {
            // The log map is read with keys 1 to Count. A missing key in that range would throw.
            OAGiftLog tempLog = Singleton<UserDataManager>.Instance.mOADataManager.mOAGiftLogTypeIdMap[i + 1];
            RewardGoodPro tempPro = DownLoadDataManager.Instance.CreateRewardPro(tempLog.goods);

            temStr = tempPro.mRewardNum > 1 ? ("×" + tempPro.mRewardNum).ToString() : string.Empty;

            // Each row shows the receive time formatted as year/month/day hour:minute, a new line,
            // then the reward text with a "×N" suffix when the amount is above 1.
            recordPanelTable.transform.GetChild(i).GetComponent<UILabel>().text =
                    TimeManager.GetTime(tempLog.tGiftUT.ToString()).ToString("yyyy/MM/dd HH:mm") + '\n' + LabelDescManager.GetStr("OALuck_GotReward") + tempPro.mCard.GetName() + temStr + "[-]";
        }
        // The layout is fixed one frame later, after the new labels exist.
        StartCoroutine(Wait());
    }

    private IEnumerator Wait()
    {
        yield return "";
        recordPanelScrollView.ResetPosition();
        recordPanelTable.repositionNow = true;
        // With fewer than 7 entries the list is shown from the top; otherwise it is scrolled to
        // the bottom.
        if (Singleton<UserDataManager>.Instance.mOADataManager.mOAGiftLogTypeIdMap.Count < 7)
        {
            recordBar.value = 0f;
        }
        else
        {
            recordBar.value = 1f;
        }
    }

    private void CloseRecordPanel(GameObject sender)
    {
        if (UseLua("CloseRecordPanel", sender)) return;

        recordPanel.gameObject.SetActive(false);
    }

    private void ClosePop(GameObject go)
    {
        if (UseLua("ClosePop", go)) return;

        PopViewManager.ClosePopPanel(gameObject);
    }
}






/// <summary>
/// One shop cell. Init fills it from a shop goods row. Clicking the cell opens a detail popup, and
/// clicking buy opens the purchase popup.
/// </summary>
[LuaExport]
public class GoblinGoods : HotFixBridge
{
    /// <summary>
    /// These values are compared with the goods row's tObjectType. Init and GetGoodsNum also handle
    /// other raw values.
    /// </summary>
    public enum ShopGoodsType
    {
        GOODS_TYPE_PROP = 1,   //道具
        GOODS_TYPE_EQUIP = 2,
        GOOD_TYPE_ATTR = 3,
        GOODS_TYPE_HERO = 4,   //英雄
    }

    public UILabel goodsNameLab;
    public UILabel OriPriceLabel;
    public UILabel selledPriceLab;
    public UILabel goodsNumLab;
    public UISprite sellOutSprite;

    public UISprite goodsBorderSpr;
    public UISprite coinIcon_1;
    public UISprite goodsIcon;
    public UISprite goodsGradeIcon;

    public GameObject OriPriceObj;
    public GameObject buyBtn;

    /// <summary>
    /// Set by Init. When false, clicking buy does nothing.
    /// </summary>
    public bool isOnSale = true;    //指示商品是否售罄

    private ShopGoodsPro mshopGoodsPro;
    private int tempNum;

    /// <summary>
    /// Read once in Start. The detail popup is placed one depth above it.
    /// </summary>
    private int depth;    //深度控制

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(buyBtn).onClick = Perchase;
        UIEventListener.Get(this.gameObject).onClick = ShowDesc;
        depth = DepthManager.nextUnusedDepth;
    }

    public void Init(ShopGoodsPro shopGoodsPro)
    {
        if (UseLua("Init", shopGoodsPro)) return;

        goodsGradeIcon.gameObject.SetActive(false);
        mshopGoodsPro = shopGoodsPro;
        // tDiscounThoFactor is in thousandths. 1000 means full price, so the original-price label
        // is hidden.
        if (mshopGoodsPro.tDiscounThoFactor == 1000)
            OriPriceObj.SetActive(false);
        else
            OriPriceObj.SetActive(true);

        OriPriceLabel.text = mshopGoodsPro.tConsumeValue.ToString();
        // Sale price = price * factor / 1000, truncated. For example, 200 at 750 gives 150, and 99
        // at 333 gives 32.967, shown as 32.
        selledPriceLab.text = ((int)(mshopGoodsPro.tConsumeValue * (float)mshopGoodsPro.tDiscounThoFactor / 1000)).ToString();

        switch (shopGoodsPro.tObjectType)
        {
            case (int)ShopGoodsType.GOODS_TYPE_PROP://道具

                // Both branches produce the same name and a "×count" label; for a count of 1 the
                // label is "×1".
                if (shopGoodsPro.tObjectNum != 1)
                {
                    goodsNameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
                    goodsNumLab.text = ("×" + shopGoodsPro.tObjectNum).ToString();
                }
                else
                {
                    goodsNameLab.text = DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].GetName();
                    goodsNumLab.text = ("×" + 1).ToString();
                }
                // The border sprite is named after the item's color value.
                KitBagAtlasManager.SetSprite(goodsBorderSpr, DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tItemColor.ToString());
                switch ((ItemType)DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tItemType)
                {
                    // Chip and debris items get an extra mask over the icon.
                    case ItemType.ITEM_EQUIP_CHIP:
                    case ItemType.ITEM_HERO_DEBRIS:
                        GlobalCommonFunc.AddChipMask(goodsIcon);
                        break;
                    default:
                        break;
                }
                KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.itemProList[shopGoodsPro.tObjectId].tStrItemIcon);
                break;
            case (int)ShopGoodsType.GOODS_TYPE_EQUIP://装备
                int num = 0;
                goodsNameLab.text = DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId].tName;
                foreach (EquipData elem in Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Values)
                {
                    if (elem.tEquipProID == shopGoodsPro.tObjectId)
                    {
                        num++;
                    }
                }
                EquipPro tempPro = DownLoadDataManager.Instance.equipProList[shopGoodsPro.tObjectId];
                KitBagAtlasManager.SetSprite(goodsIcon, tempPro.GetIcon());
                KitBagAtlasManager.SetSprite(goodsBorderSpr, tempPro.GetBoundIcon());
                break;
            case (int)ShopGoodsType.GOODS_TYPE_HERO://英雄

                // Every hero reward whose tHeroRewardId matches is applied in turn, so the last
                // match is what shows.
                foreach (KeyValuePair<int, RewardHeroPro> getElems in DownLoadDataManager.Instance.mRewardHeroProDic)
                {
                    if (getElems.Value.tHeroRewardId == shopGoodsPro.tObjectId)
                    {
                        goodsNameLab.text = DownLoadDataManager.Instance.heroDic[getElems.Value.tHeroProId].tName;
                        KitBagAtlasManager.SetSprite(goodsIcon, DownLoadDataManager.Instance.heroDic[getElems.Value.tHeroProId].SmallPic);
                        KitBagAtlasManager.SetSprite(goodsBorderSpr, getElems.Value.GetColorIcon());
                        goodsGradeIcon.gameObject.SetActive(true);
                        goodsGradeIcon.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[getElems.Value.tGrade].tStrHeroGradeIcon;
                    }
                }
                break;
            default:
                break;
        }

        // Only gold and coin costs set the currency icon. For other types the sprite is left
        // unchanged.
        switch (shopGoodsPro.tConsumeType)
        {
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_GOLD:
                coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_GOLD].GetIcon();
                break;
            case (int)CurrencyTypeEnum.CURRENCY_TYPE_ENUM_COIN:
                coinIcon_1.spriteName = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_COIN].GetIcon();
                break;
            default:
                break;
        }

        // The player's buy count for this goods row, looked up by shop id and then by goods id.
        // Throws if either key is missing.
        tempNum = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[mshopGoodsPro.tGoodsShopId].mUserShopGoods[mshopGoodsPro.tGoodsProId].tGoodsBuyNum;

        // A limit of 0 means no limit. Otherwise the cell is sold out once the buy count reaches
        // the limit.
        if (tempNum >= shopGoodsPro.tBuyNumLimit && shopGoodsPro.tBuyNumLimit != 0)
        {
            //售罄
            isOnSale = false;
            sellOutSprite.gameObject.SetActive(true);
        }
        else
        {
            isOnSale = true;
            sellOutSprite.gameObject.SetActive(false);
        }
    }

    private void Perchase(GameObject sender)
    {
        if (isOnSale)
        {
            // The popup's ShoppingInter receives the goods row once the popup object exists.
            Action<GameObject> cb = (GameObject obj) =>
            {
                //根据ShopId和goodsId，在字典查找，确定购买条数，使用UserShopGoods可提供数据
                ShoppingInter tmpShoppingInter = obj.GetComponent<ShoppingInter>();
                tmpShoppingInter.InitSpecialShopping(mshopGoodsPro);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShoppingPanel, cb);
        }
    }

    /// <summary>
    /// Returns how many of this goods the player owns, or 0 for types it does not handle. Type 7
    /// reads the mark table and gives 0 when the player has no such mark.
    /// </summary>
    private int GetGoodsNum()
    {
        int temNum = 0;
        switch (mshopGoodsPro.tObjectType)
        {
            case (int)ShopGoodsType.GOODS_TYPE_PROP:
                ItemPro tempItemPro = DownLoadDataManager.Instance.itemProList[mshopGoodsPro.tObjectId];
                // Items are counted through the resource check by item pro id.
                temNum = DownLoadDataManager.Instance.CheckResource(tempItemPro.GetProID());
                break;
            case (int)ShopGoodsType.GOODS_TYPE_EQUIP:
                foreach (EquipData elem in Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Values)
                {
                    if (elem.tEquipProID == mshopGoodsPro.tObjectId)
                    {
                        temNum++;
                    }
                }
                break;
            case 7:
                MarkPro tempPro = DownLoadDataManager.Instance.mMarkProDic[mshopGoodsPro.tObjectId];
                if (Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.ContainsKey(tempPro.GetProID()))
                    temNum = Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[tempPro.GetProID()].tNum;
                break;
            case (int)ShopGoodsType.GOOD_TYPE_ATTR:
                // For attribute goods, tObjectId is used directly as the attribute type.
                temNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr((AttrType)mshopGoodsPro.tObjectId);
                break;
            default:
                temNum = 0;
                break;
        }
        return temNum;
    }

    /// <summary>
    /// Opens the detail popup with the cell's current name, icon and border sprites, plus the owned
    /// count from GetGoodsNum.
    /// </summary>
    private void ShowDesc(GameObject go)
    {
        Action<GameObject> cb = (GameObject obj) =>
        {
            //打开拥有项界面，展现角色的各种属性
            ShowDescPanel tempCurScript = obj.GetComponent<ShowDescPanel>();
            tempCurScript.Init(mshopGoodsPro.tGoodsProId, goodsNameLab.text, goodsIcon.spriteName, GetGoodsNum().ToString(), goodsBorderSpr.spriteName);
            // Sets the popup's panel depth one above the value read in Start.
            tempCurScript.GetComponent<UIPanel>().depth = depth + 1;
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShowDescPopView, cb);
    }
}











/// <summary>
/// Panel for one fixed shop. It lists the goods marked for refresh, counts down the shop's
/// remaining life and closes itself when that time is up.
/// </summary>
[LuaExport]
public class GoblinShopManage : HotFixBridge
{
    public UILabel shopNamelab;
    public UILabel CDlab;
    public GameObject prefab;
    public UIGrid mGrid;
    public GameObject cancelBtn;

    private List<UserShopGoods> mCurShopGoods;

    public int shopID;
    private int refreshTime;
    private int time;
    public UIScrollView mScrollView;
    private CostPro mCostPro;
    private ConsumePro mConsumePro;
    private int neededCoin;
    private int neededHonor;
    public bool isOn = false;
    public UILabel NpcMouse;
    public UILabel NpcTalk;
    public GameObject Npc;
    public RewardGoodPro rewardGoodPro;

    /// <summary>
    /// number is the NPC line currently shown (0 to 2) and _number is the one before it. Both start
    /// at -1, so the first pick can be any line.
    /// </summary>
    private int number = -1;
    private int _number = -1;

    private string tips0 = string.Empty;
    private string tips1 = string.Empty;
    private string tips2 = string.Empty;

    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(cancelBtn).onClick = ClosePanel;
        UIEventListener.Get(Npc).onClick = ShowTips;
        Init();
    }

    /// <summary>
    /// Rebuilds the whole panel. OnReceive calls it again after every purchase.
    /// </summary>
    private void Init()
    {
        if (UseLua("Init")) return;

        // The shop id is fixed. It overwrites any value set on the public field.
        shopID = 4;
        // The countdown label is hidden when the shop's tRefreshTime_3 is 0.
        if (DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_3 == 0)
        {
            CDlab.gameObject.SetActive(false);
        }
        else
        {
            CDlab.gameObject.SetActive(true);
        }
        // Stopping every coroutine first keeps a single countdown running when Init runs again.
        StopAllCoroutines();
        StartCoroutine("CountDown");
        shopNamelab.text = StringParse.MultiLanguageString(DownLoadDataManager.Instance.mShopConfigProDic[shopID].tStrName);

        string tempuserName = Singleton<UserDataManager>.Instance.mUserAttr.tNickName;
        foreach (NpcPro elem in DownLoadDataManager.Instance.mNpcProDic.Values)
        {
            // Only the NPC whose id matches the configured integer provides the name and the three
            // talk lines.
            if (DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GODLIN_SHOP_ID].tValue == elem.tId)
            {
                NpcMouse.text = elem.tName;
                // Each line is the first dialogue entry of its chat id, with "{####}" replaced by
                // the player's nickname.
                tips0 = StringParse.MultiLanguageString(DownLoadDataManager.Instance.mDialogueProDic[elem.tChat1][0].tContent).Replace("{####}",tempuserName);
                tips1 = StringParse.MultiLanguageString(DownLoadDataManager.Instance.mDialogueProDic[elem.tChat2][0].tContent).Replace("{####}", tempuserName);
                tips2 = StringParse.MultiLanguageString(DownLoadDataManager.Instance.mDialogueProDic[elem.tChat3][0].tContent).Replace("{####}", tempuserName);
            }
        }
        EnterTips();
        List<UserShopGoods> temp = new List<UserShopGoods>();

        // Only goods with tIfRefresh equal to 1 are listed.
        foreach (UserShopGoods elem in Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopID].mUserShopGoods.Values)
        {
            if (elem.tIfRefresh == 1)
            {
                temp.Add(elem);
            }
        }
        temp.Sort(ShopGoodsManage.SortGoods);
        mCurShopGoods = temp;
        // Resizes the grid so child i lines up with mCurShopGoods[i].
        GlobalCommonFunc.InitGridFunc(mCurShopGoods.Count, mGrid, prefab);
        if (mCurShopGoods.Count != 0)
        {
            for (int i = 0; i < mCurShopGoods.Count; i++)
            {
                mGrid.transform.GetChild(i).GetComponent<GoblinGoods>().Init(DownLoadDataManager.Instance.mShopGoodsProDic[mCurShopGoods[i].tGoodsProId]);
            }
        }
    }

    /// <summary>
    /// Picks the next refresh time from the three configured times, compared with the current time,
    /// and starts Auto_Refresh. It stops the other coroutines first, including CountDown.
    /// </summary>
    private void VipGoblin()
    {
        if (UseLua("VipGoblin")) return;
        int tempRefreshTime = Int32.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn()));

        // If the time is past tRefreshTime_2 (and that time is set), the target is tRefreshTime_3,
        // or tRefreshTime_1 once tRefreshTime_3 has also passed. Otherwise the target is
        // tRefreshTime_2.
        if (tempRefreshTime > DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2
            && DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2 != 0)
        {
            if (tempRefreshTime > DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_3)
            {
                refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_1.ToString());
            }
            else
            {
                refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_3.ToString());
            }
        }
        else
        {
            refreshTime = TimeManager.GetNowDayEpochFromString(DownLoadDataManager.Instance.mShopProDic[shopID].tRefreshTime_2.ToString());
        }
        StopAllCoroutines();
        StartCoroutine("Auto_Refresh");
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    public void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) return;

        switch (opCode)
        {
            case Opcodes.BUY_GOODS:
                GoodsDownManager.ShowDown(null);
                Init();
                break;
            default:
                break;
        }
    }

    private IEnumerator Auto_Refresh()
    {
        while (true)
        {
            yield return new WaitForSeconds(0f);
            if (refreshTime <= TimeManager.GetEpochSyn())
            {
                // A target already passed is pushed forward one day (86400 seconds). Example: a
                // target 100 s ago gives 86300.
                time = refreshTime + 86400 - TimeManager.GetEpochSyn();
            }
            else
            {
                time = refreshTime - TimeManager.GetEpochSyn();
            }
            CDlab.text = TimeManager.GetTimeString(time);
            // Goods are requested again only on a frame where the remaining seconds are exactly 0.
            if (time == 0)
            {
                Singleton<SendPacket>.Instance.GET_GOODS(shopID);
            }
        }
    }

    /// <summary>
    /// Every 0.1 s shows the shop's time left: create time + lifetime - now. For example, created
    /// at 1000 with a 600 s lifetime, at 1500 it shows 100.
    /// </summary>
    private IEnumerator CountDown()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.1f);
            time = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopID].tShopCreateTime + DownLoadDataManager.Instance.mShopProDic[shopID].tLastTimeSecond - TimeManager.GetEpochSyn();
            CDlab.text = TimeManager.GetTimeString(time);
            // Once the time runs out, the label is hidden, the countdown stops and the panel
            // closes itself.
            if (time < 0)
            {
                CDlab.gameObject.SetActive(false);
                StopCoroutine("CountDown");
                isOn = false;
                PopViewManager.ClosePopPanel(gameObject);
            }
        }
    }
    /// <summary>
    /// Closes every open popup, not only this one.
    /// </summary>
    private void ClosePanel(GameObject sender)
    {
        PopViewManager.Instance.CloseAllPop();
    }

    //客人对话
    private void ShowTips(GameObject obj)
    {
        EnterTips();
    }

    /// <summary>
    /// Shows the talk line chosen by GetNum. The values 0 to 2 map to tips0 to tips2.
    /// </summary>
    private void EnterTips()
    {
        GetNum();
        if (number == 0)
        {
            NpcTalk.text = tips0;
        }
        if (number == 1)
        {
            NpcTalk.text = tips1;
        }
        if (number == 2)
        {
            NpcTalk.text = tips2;
        }
    }

    /// <summary>
    /// Draws 0, 1 or 2 until the result differs from the previous line, so the same line never
    /// shows twice in a row.
    /// </summary>
    private void GetNum()
    {
        _number = number;
        number = UnityEngine.Random.Range(0, 3);
        if (_number == number)
        {
            GetNum();
        }
        else
            return;
    }
}
//人间道具商店
[LuaExport]
public class GoodsPrefabScript : HotFixBridge
{
    /// <summary>
    /// The two cells of one row, filled in order.
    /// </summary>
    public List<ShopGoodsElem> goodsPrefabList = new List<ShopGoodsElem>();

    /// <summary>
    /// Fills row index with goods index*2 and index*2+1. A second cell with no goods stays hidden.
    /// </summary>
    public void Init(List<UserShopGoods> shopElemList, int index)
    {
        if (UseLua("Init", shopElemList, index)) return;

        foreach (ShopGoodsElem elem in goodsPrefabList)
        {
            elem.gameObject.SetActive(false);
        }
        // Row 1 starts at goods index 2.
        int i = index * 2;
        for (int j = 0; j < 2; j++)
        {
            // The list is exhausted, so the rest of the row stays hidden.
            if (i == shopElemList.Count)
            {
                return;
            }
            goodsPrefabList[j].Init(DownLoadDataManager.Instance.mShopGoodsProDic[shopElemList[i++].tGoodsProId]);
            goodsPrefabList[j].gameObject.SetActive(true);
            // i has already been incremented, so row 1 names its cells "0003" and "0004".
            goodsPrefabList[j].name = "000" + i;
        }
    }

    /// <summary>
    /// Same layout as the other overload, but it takes goods rows directly instead of looking them
    /// up by id.
    /// </summary>
    public void Init(List<ShopGoodsPro> shopElemList, int index)
    {
        if (UseLua("Init", shopElemList, index)) return;

        foreach (ShopGoodsElem elem in goodsPrefabList)
        {
            elem.gameObject.SetActive(false);
        }
        int i = index * 2;
        for (int j = 0; j < 2; j++)
        {
            if (i == shopElemList.Count)
            {
                return;
            }
            goodsPrefabList[j].Init(shopElemList[i++]);
            goodsPrefabList[j].gameObject.SetActive(true);
            goodsPrefabList[j].name = "000" + i;
        }
    }
}
