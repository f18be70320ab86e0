/*
 * Runs the practice detail popup for one practice type. Init stores the entries and builds a
 * recycled scroll list whose rows WrapUpdate binds; when isGate is set, it also scrolls to the row
 * matching the last battle gate. A row click sets selectId and sends a SetChooseSpr message with
 * its entry. OnLocalRecive stores that entry, and SetChooseSpr highlights the matching rows and
 * loads that gate's monsters into mEnemy. FightTroop then opens the lineup panel and hands it the
 * chosen entry's battle data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

[LuaExport]
public class PractiseDetailManager : HotFixBridge
{
    public UIWrapContent mUIWrap;
    public UIScrollView mScroll;
    public PracDetailItem mPracDetailItem;
    public List<GroundEnemy> mEnemy = new List<GroundEnemy>(); 
    public GameObject fightReadyBtn;
     
    public GameObject closeBtn;
    public GameObject facebook;
    //是否进入关卡
    public bool isGate;
    //选择ID
    public int selectId;
    //副本通用表
    CommonPracticePro commonPracticePro;
    //副本序号
    int gateNum;

    List<CommonPracticePro> mNeedList = new List<CommonPracticePro>();
    List<PracDetailItem> mPracDetailItemList = new  List<PracDetailItem>();
    /// <summary>
    /// Set false after the first bound row is clicked, so the list opens with an entry already
    /// selected.
    /// </summary>
    bool isFirst = true;
    Vector3 scrollVec = new Vector3();
    
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        scrollVec = mScroll.transform.localPosition;
        UIEventListener.Get(fightReadyBtn).onClick += FightTroop;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(facebook).onClick += ToFaceBook;
    }
    void ToFaceBook(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        SdkBridge.Instance.ShowFbShare();
    }
    void ClosePop(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        PopViewManager.ClosePopPanel(this.gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PractisePanel);
    }
    void TopInfo_ClosePop()
    {
        if (this.UseLua())
        {
            return;
        }
        PopViewManager.ClosePopPanel(this.gameObject);
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_PractisePanel);
    }
    //进队
    void FightTroop(GameObject go)
    {
        if (this.UseLua(go))
        {
            return;
        }
        // Runs once the lineup panel exists and fills the battle data from commonPracticePro, so
        // an entry must already be chosen.
        Action<GameObject> action = (obj) =>
          {
              Troops troops = obj.GetComponent<Troops>();
              Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.Practise;
              Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = commonPracticePro.tCommonGateID;
              Singleton<UserDataManager>.Instance.mBattleDataManager.practiceId = commonPracticePro.tType;
              troops.InitEnemy(commonPracticePro.tCommonGateID, this);
          };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, action);
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    public void Init(List<CommonPracticePro> mNeedList)
    {
        if (this.UseLua(mNeedList))
        {
            return;
        }
        this.mNeedList = mNeedList;
        if (isGate)
        {
            // Counts the entries before the first one whose gate equals the stored battle gate id;
            // a match at the third entry gives gateNum 2.
            foreach (var item in mNeedList)
            {
                if (item.tCommonGateID == Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId)
                {
                    break;
                }
                gateNum++;
            }
        }
        GlobalCommonFunc.InitWrapFunc(mScroll, mUIWrap, mPracDetailItem.gameObject, null, mNeedList, 1, WrapUpdate);
        if (isGate)
        {
            // The target y is start y + gateNum * itemSize + 60, e.g. 0 + 2 * 100 + 60 = 260.
            // isGate stays true until the spring finishes, so WrapUpdate can click the row at
            // gateNum in the meantime.
            SpringPanel.Begin(mScroll.gameObject, new Vector3(-2,scrollVec.y + gateNum * mUIWrap.itemSize + 60), 8).onFinished = delegate
            {
                isGate = false;
            };
        } 
    }
    /// <summary>
    /// 设置英雄
    /// </summary>
    void SetHero(CommonPracticePro commonPracticePro)
    {
        if (this.UseLua(commonPracticePro))
        {
            return;
        }
        // Slots are cleared first, then monsters with id 0 are skipped so the rest fill mEnemy
        // from index 0 without gaps.
        foreach (var item in mEnemy)
        {
            item.InitClear();
        }
        CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[commonPracticePro.tCommonGateID];
        int num = 0;
        foreach (var item in commonGatePro.mCommonGateInfoList)
        {
            if (item.monsterId == 0)
            {
                continue;
            }
            mEnemy[num].Init(item);
            num += 1;
        }
    }
    void WrapUpdate(GameObject go, int wrapIndex, int realIndex)
    {
        if (this.UseLua(go, wrapIndex, realIndex))
        {
            return;
        }
        // realIndex can be negative from the wrap content, so its absolute value indexes
        // mNeedList.
        int index = Mathf.Abs(realIndex); 
        PracDetailItem item = go.GetComponent<PracDetailItem>(); 
        item.Init(mNeedList[index], this);
        if (isFirst)
        {
              item.ClickItem(null);
              isFirst = false;
        }
        // Each pooled row is tracked once so SetChooseSpr can toggle the highlight on all of them.
        if (!mPracDetailItemList.Contains(item))
        {
            mPracDetailItemList.Add(item);
        }
        if (index == gateNum && isGate)
        {
            item.ClickItem(null);
        }
        SetChooseSpr();
    }
    void SetChooseSpr()
    {
        if (this.UseLua())
        {
            return;
        }
        foreach (var item in mPracDetailItemList)
        {
            if (item.selectId == selectId)
            {
                item.selectSpr.gameObject.SetActive(true); 
            }
            else
            {
                item.selectSpr.gameObject.SetActive(false); 
            }
        }
        // SetHero reads the gate of commonPracticePro, which OnLocalRecive sets from the message
        // payload.
        SetHero(commonPracticePro);
    }
    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            return;
        }
        // Subscribing only while enabled means row messages are not handled while the popup is
        // hidden; OnDisable removes the same handler.
        LocalMessage.OnLocalRecive += OnLocalRecive;
    }
    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            return;
        }
        LocalMessage.OnLocalRecive -= OnLocalRecive;
    }
    void OnLocalRecive(LocalOpcodes arg1, string arg2, object[] arg3)
    {
        if (this.UseLua(arg1, arg2, arg3))
        {
            return;
        }
        // Only the SetChooseSpr name on this manager's opcode is handled; its first payload item
        // is the selected entry.
        if (arg1 == LocalOpcodes.PractiseDetailManager)
        {
            switch (arg2)
            {
                case "SetChooseSpr":
                    commonPracticePro = (CommonPracticePro)arg3[0]; 
                    SetChooseSpr();
                    break;
            } 
        }
    }
}
