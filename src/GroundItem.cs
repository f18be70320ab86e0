/*
 * Presents one dungeon gate in the ground maze. Init stores the gate info, the owning manager and
 * the click callback, resolves the gate config from commonGateDic, and sets the textures, labels,
 * level mask, lock and rest markers. Clicks are wired in Start on both the item and its mask. A
 * locked or under-levelled gate answers a click with a tip. Otherwise the click records the gate
 * on the manager, runs the callback and sends a GroundMazeDetail local message with the gate data.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 副本场景
/// </summary>
public class GroundItem : HotFixBridge
{
    public int id;

    public UITexture iconTex;
    public UITexture monsterTex;
    public UILabel groundId;
    public UILabel keyLab;
    public UILabel costLab;
    public UILabel lvLimitLab;
    public UISprite kuangSpr;

    //主界面锁定Sprite
    public GameObject lockSpr;
    public GameObject maskSpr;
    public GameObject restSpr;

    private System.Action action;
    private CommonGatePro mGateInfo;
    private GroundMazeInfo mInfo;
    private GroundMazeManager mGroundMazeManager;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // Clicks on the mask reach ClickItem with go == maskSpr, which is how it tells them apart.
        UIEventListener.Get(gameObject).onClick += ClickItem;
        UIEventListener.Get(maskSpr).onClick += ClickItem;
    }

    /// <summary>
    /// 点击事件
    /// </summary>
    public void ClickItem(GameObject go)
    {
        if (UseLua("ClickItem", go))
        {
            return;
        }

        if (lockSpr.activeSelf)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("ManyActivities_IS_Lock"));
            return;
        }
        // The lock check runs first, so a locked gate shows the lock tip even when the level is
        // also too low.
        if (go == maskSpr)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Single_Activity_ShowTips_LvLow"));
            return;
        }

       

        // groudId is set before action runs, so the callback sees this item's id on the manager.
        mGroundMazeManager.groudId = id;
        action();

        bool isMaxAtk = false;

        if (mGroundMazeManager.mGroudType == GroundMazeType.MACROSS_House)
        {
            // Reaching this point means lockSpr is off. Init turns it off only when mGateDataDic
            // has this gate, so the lookup finds the entry unless the lock was toggled elsewhere.
            if(Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[mInfo.tCommGateId].tAtkGateNum == 1)
            {
                isMaxAtk = true;
            }
            else
            {
                isMaxAtk = false;
            }
        }

        LocalMessage.SendLocalMessage(LocalOpcodes.GroundMazeDetail, "Init", mGateInfo, mInfo, mGroundMazeManager, isMaxAtk);  
    }

	/// <summary>
    /// 传入方法委托
    /// </summary>
	public void Init(GroundMazeInfo mInfo,int id, GroundMazeManager mGroundMazeManager, System.Action action)
    {
        if (UseLua("Init", mInfo,id, mGroundMazeManager, action))
        {
            return;
        }

        this.mInfo = mInfo;
        this.id = id;
        this.mGroundMazeManager = mGroundMazeManager;
        // Init must run before a click is accepted, because ClickItem reads mInfo,
        // mGroundMazeManager, action and mGateInfo set here.
        this.action = action;

        string mGateName = LabelDescManager.GetStr("ManyActivities_GateName");
        string mNeedLvLimit = LabelDescManager.GetStr("ManyActivities_LvLimit");
        
        kuangSpr.gameObject.SetActive(false);
        restSpr.SetActive(false);

        Dictionary<int, CommonGatePro> mGateParamesDic = DownLoadDataManager.Instance.commonGateDic;
        if (mGateParamesDic.ContainsKey(mInfo.tCommGateId))
        {
            mGateInfo = mGateParamesDic[mInfo.tCommGateId];
        }
        else
        {
            Debuger.LogError("commonGateDic don't has key:" + mInfo.tCommGateId);
        }


        // A picture id of "0" clears the texture instead of loading one.
        if (mGateInfo.tGateBgPicId != "0")
            ResoursesManager.SetTex(iconTex, TexSubPath.GateMonsterTex, mGateInfo.tGateBgPicId,false,true);
        else
            iconTex.mainTexture = null;

        if (mGateInfo.tGateBossPicId != "0")
            ResoursesManager.SetTex(monsterTex, TexSubPath.GateMonsterTex, mGateInfo.tGateBossPicId , true, true);
        else
            monsterTex.mainTexture = null;

        // Gate numbers are shown one-based: id 0 displays as 1.
        groundId.text = string.Format(mGateName, id + 1);

        // A strength cost of zero hides the cost label's parent.
        if (mGateInfo.tCostStrength == 0)
        {
            costLab.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            costLab.text = (mGateInfo.tCostStrength).ToString();
            costLab.transform.parent.gameObject.SetActive(true);
        }

        if (!mGroundMazeManager.isNeedKey)
        {
            keyLab.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            // Only the first consume entry's amount is shown, so a gate that needs a key must have
            // at least one consume entry.
            List<RewardGoodPro> key = DownLoadDataManager.Instance.GetConsume(mInfo.tConsumeNum);
            keyLab.text = key[0].mRewardNum.ToString();
        }

        if (mGroundMazeManager.mGroudType == GroundMazeType.MACROSS_House)
        {
            SetRestSpr();
        }

        lvLimitLab.text = string.Format(mNeedLvLimit, mGateInfo.tNeedLv);
          //主界面锁定设置
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV) < mGateInfo.tNeedLv)
        {
            maskSpr.SetActive(true);
            lvLimitLab.color = Color.red;
        }
        else
        {
            maskSpr.SetActive(false);
            lvLimitLab.color = Color.green;
        }

        // A gate missing from the user's gate data is locked, and ClickItem checks lockSpr before
        // anything else.
        if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(mInfo.tCommGateId))
        {
            lockSpr.SetActive(false);
        }
        else
        {
            lockSpr.SetActive(true);
        }


    }


    //设置休息
    public void SetRestSpr()
    {
        if (UseLua("SetRestSpr"))
        {
            return;
        }

        //转出关卡数据没有 return
        if (!Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(mInfo.tCommGateId))
            return;
        //攻击的关卡次数是1 显示休息按钮
        if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[mInfo.tCommGateId].tAtkGateNum == 1)
        {
            restSpr.SetActive(true);
        }
        else
        {
            // Any attack count other than 1 hides the marker. With no gate data the method returns
            // early and leaves restSpr as Init left it, hidden.
            restSpr.SetActive(false);
        }
    }
}
