/*
 * Builds a static queue of configured auto-popups and shows them one at a time. Awake fills the
 * queue from the downloaded popup table, leaving out entries the user's popup map marks with value
 * 1. Each StartToPop call dequeues one entry, drops it if IsShow rejects it, and shows it in one
 * of three ways: a prefab panel, a web view of its URL, or a loaded texture. Closing an entry,
 * whether by the close button, the web view closing or the server's tip reply, resets the scale
 * and calls StartToPop again. When the queue is empty, the chain clears objName, turns on the
 * lobby VIP reward flag and AutoGetRewardScript, and closes this panel. OnDestroy resets the
 * shared static state.
 */
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using dg = DG;
using System.Globalization;

public class AutoPopScript : HotFixBridge
{
    /// <summary>
    /// tType values from the config pick how StartToPop and JudgeToPop show an entry.
    /// </summary>
    private enum AutoPopType
    {
        AUTOTYPE_POP = 1,
        AUTOTYPE_URL = 2,
        AUTOTYPE_TEXTURE = 3,
    }

    /// <summary>
    /// tCondition values tested by IsShow; a value of 0 or one not listed here shows the entry with
    /// no check.
    /// </summary>
    private enum ConditionEnum
    {
        Condition_Lv = 1,
        Condition_Vip = 2,
        Condition_Time = 3,
        Condition_CreateTime = 4,
        Condition_ServeCreateTime = 5,
    }

    /// <summary>
    /// tSpecial values tested by ShowPop; values not listed here go straight to JudgeToPop.
    /// </summary>
    private enum SpecaiEvent
    {
        Special_SignIn = 1,
        Special_FirstRecharge = 2,
        Special_WeekActive= 3,
        Special_VIP = 4,
    }

    /// <summary>
    /// The entry most recently dequeued, read by IsShow, ShowPop, JudgeToPop, OnTipsBtn and the
    /// goto click handler; it only holds a value after StartToPop has dequeued.
    /// </summary>
    public PopPanelPro currentPop;

    public UITexture texture;

    public GameObject closeBtn;

    public GameObject pop;

    public GameObject gotoBtn;

    public GameObject tipBtn;

    public GameObject mask;

    public TweenScale tweenScale;

    public UIToggle mToggle;

    /// <summary>
    /// Static, so it is shared by every instance and outlives one object until OnDestroy clears it;
    /// a second Awake without that clear would enqueue the same entries again.
    /// </summary>
    private static Queue<PopPanelPro> popPanelQueue = new Queue<PopPanelPro>();

    public static AutoPopScript Instance;

    /// <summary>
    /// Last path segment of the panel opened by OperateMethod, e.g. "Lobby/VIPPanel" gives
    /// "VIPPanel"; cleared when the queue runs out or on destroy.
    /// </summary>
    public static string objName = string.Empty;

    protected override void Awake()
    {
        LuaInit();

        if(UseLua("Awake"))
            return;

        Instance = this;
        //获取配表数据添加到队列中
        var popPanelProDic = DownLoadDataManager.Instance.mPopPanelProDic.GetEnumerator();
        Dictionary<int, PopPanel> dicMap = UserDataManager.Instance.mNormalDataManager.mPopPanelMap;
        while (popPanelProDic.MoveNext())
        {
            // Only entries with tIsShow 1 qualify; an entry absent from the user's map is queued,
            // and one present is skipped only when its tValue is 1.
            if (popPanelProDic.Current.Value.tIsShow == 1)
            {
                if (dicMap.ContainsKey(popPanelProDic.Current.Value.tID))
                {
					if(dicMap[popPanelProDic.Current.Value.tID].tValue == 1)
					{
						continue;
					}
                }
                popPanelQueue.Enqueue(popPanelProDic.Current.Value);
            }
        }
		popPanelProDic.Dispose();

        // The pop starts hidden at zero scale with a rewound tween, so the first PlayForward grows
        // it from the beginning.
        pop.transform.localScale = Vector3.zero;
        tweenScale.enabled = false;
        tweenScale.ResetToBeginning();
        mask.SetActive(false);
    }

    protected override void Start()
    {
        if(UseLua("Start"))
            return;

        // The close button moves the chain on to the next entry through ClosePop.
        UIEventListener.Get(closeBtn).onClick = ClosePop;
    }

    public void StartToPop()
    {
        if (UseLua("StartToPop"))
            return;

        // Each call handles one entry; an entry that fails IsShow recurses, so a run of N rejected
        // entries nests N calls deep.
        if (popPanelQueue.Count > 0)
        {
            currentPop = popPanelQueue.Dequeue();
            // Rejected entries are dropped, not re-queued.
            if (!IsShow())
            {
                StartToPop();
                return;
            }
            // The goto button starts hidden; only texture entries whose tURL is not "0" turn it
            // on.
            if (gotoBtn != null)
            {
                gotoBtn.SetActive(false);
            }
            switch ((AutoPopType)currentPop.tType)
            {
                case AutoPopType.AUTOTYPE_POP:
                    {
                        ShowPop();
                    }
                    break;
                case AutoPopType.AUTOTYPE_URL:
                    {
                        // The tween is reversed and the mask hidden so the panel stays out of view
                        // behind the web view; the queue only resumes when onWebViewClosed fires.
                        tweenScale.ResetToBeginning();
                        tweenScale.PlayReverse();
                        mask.SetActive(false);
                        Debuger.LogError("AUTOTYPE_URL");
                        SdkBridge.Instance.ShowWebView(currentPop.tURL);
                        // The handler is added once per URL entry and removes itself when it runs.
                        SdkBridge.Instance.onWebViewClosed -= OnWebViewClosed;
                        SdkBridge.Instance.onWebViewClosed += OnWebViewClosed;
                    }
                    break;
                case AutoPopType.AUTOTYPE_TEXTURE:
                    {
                        tweenScale.ResetToBeginning();
                        tweenScale.PlayForward();
                        mask.SetActive(true);
                        // The tip button sends POP_PANNEL_SINGLE for this entry; OnReceive closes
                        // the entry and moves on once the reply arrives.
                        UIEventListener.Get(tipBtn).onClick = OnTipsBtn;
                        if (currentPop.tURL != "0")
                        {
                            string popPath = currentPop.tURL;
                            gotoBtn.SetActive(true);
                            UIEventListener.Get(gotoBtn).onClick = (go) =>
                            {
                                // Clearing the queue first sends ClosePop's StartToPop into the
                                // empty-queue branch, which ends the chain and leaves currentPop
                                // on this entry for TextureToGoto.
                                popPanelQueue.Clear();
                                ClosePop(null);
                                TextureToGoto(popPath, currentPop);
                            };
                        }
                        else
                        {
                            gotoBtn.SetActive(false);
                        }
                        // ShowPop applies the tSpecial check before the texture is requested.
                        ShowPop();
                    }
                    break;
            }
        }
        else
        {
            // Empty-queue branch: it resets the shared name, hands over to the reward flow and
            // closes this popup panel.
            objName = string.Empty;
            Lobby.Instance.needShowVipReward = true;
            AutoGetRewardScript.TurnOn();

            PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_AutoPopPanel);
        }
    }

    private bool IsShow()
    {
        bool result;
        if (this.UseLua("IsShow", out result))
        {
            return result;
        }

        // The two range conditions are inclusive: with values "3" and "5", VIP 4 passes and VIP 6
        // fails.
        if (currentPop.tCondition != 0)
        {
            int min = 0;
            int max = 0;
            switch ((ConditionEnum)currentPop.tCondition)
            {
                case ConditionEnum.Condition_Vip:
                    min = int.Parse(currentPop.getConditionValues[0]);
                    max = int.Parse(currentPop.getConditionValues[1]);
                    int vip = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV);
                    if (vip >= min && vip <= max)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                case ConditionEnum.Condition_Lv:
                    min = int.Parse(currentPop.getConditionValues[0]);
                    max = int.Parse(currentPop.getConditionValues[1]);
                    int level = UserDataManager.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
                    if (level >= min && level <= max)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                case ConditionEnum.Condition_Time:
                    // Both bounds are converted to epoch seconds and compared, inclusive, with the
                    // synced server epoch.
                    min = TimeManager.GetUTFromFullTimeString(currentPop.getConditionValues[0]);
                    max = TimeManager.GetUTFromFullTimeString(currentPop.getConditionValues[1]);
                    int ut = TimeManager.GetEpochSyn();
                    if (ut >= min && ut <= max)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case ConditionEnum.Condition_CreateTime:
                    // InvariantCulture makes "1.5" parse the same on every device locale; 1.5 days
                    // is 129600 seconds, so the entry shows only until 36 hours after tCreateTime.
                    float minDay = float.Parse(currentPop.getConditionValues[0], CultureInfo.InvariantCulture);
                    if (UserDataManager.Instance.mUserAttr.tCreateTime + minDay * 24 * 60 * 60 >= TimeManager.GetEpochSyn())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case ConditionEnum.Condition_ServeCreateTime:
                    float serveMinDay = float.Parse(currentPop.getConditionValues[0], CultureInfo.InvariantCulture);
                    // Same day window as above, but measured from the server open time.
                    if (UserDataManager.Instance.mOADataManager.mOpenSvrUT + serveMinDay * 24 * 60 * 60 >= TimeManager.GetEpochSyn())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                default:
                    return true;
            }
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// Returns the text after the last '/', or the whole string when it contains no '/'.
    /// </summary>
    private string GetObjName(string path)
    {
        string[] pathName = path.ToString().Split('/');
        string objName = pathName[pathName.Length - 1];
        return objName;
    }

    private void ShowPop()
    {
        if (UseLua("ShowPop"))
            return;

        // Each branch either shows the entry through JudgeToPop or skips it by calling StartToPop.
        switch ((SpecaiEvent)currentPop.tSpecial)
        {
            case SpecaiEvent.Special_SignIn:
                {
                    // Sign-in popups show only while tbSign is not BOOL_TRUE.
                    if (UserDataManager.Instance.mDailyActivityData.tbSign != BoolEnum.BOOL_TRUE)
                    {
                        JudgeToPop();
                    }
                    else
                    {
                        StartToPop();
                    }
                }
                break;
            case SpecaiEvent.Special_FirstRecharge:
                {
                    Dictionary<int, OAData> mOADataMap = UserDataManager.Instance.mOADataManager.mOADataMap;
                    // The entry shows only when the first-charge button status is
                    // NOT_GET_AND_CAN_NOT_GET; any other status, or a null mFirstChargeOA, skips
                    // it.
                    if (OAPro.mFirstChargeOA != null)
                    {

                        // If the index or sub-index is missing, the entry is skipped.
                        if (mOADataMap.ContainsKey(OAPro.mFirstChargeOA.tIndex) &&
                            mOADataMap[OAPro.mFirstChargeOA.tIndex].mOneOADic.ContainsKey(OAPro.mFirstChargeOA.tSubIndex))
                        {
                            if (mOADataMap[OAPro.mFirstChargeOA.tIndex].mOneOADic[OAPro.mFirstChargeOA.tSubIndex].mButtonStatus !=
                                OAButtonStatus.NOT_GET_AND_CAN_NOT_GET)
                            {
                                StartToPop();
                            }
                            else
                            {
                                JudgeToPop();
                            }
                        }
                        else
                        {
                            StartToPop();
                        }
                    }
                    else
                    {
                        StartToPop();
                    }
                    break;
                }
            case SpecaiEvent.Special_WeekActive:
                {
                    break;
                }
            case SpecaiEvent.Special_VIP:
                {
                    break;
                }
            default:
                JudgeToPop();
                break;
        }
    }

    private void JudgeToPop()
    {
        if (UseLua("JudgeToPop"))
            return;

        // URL entries need no case here because StartToPop shows them directly.
        switch ((AutoPopType)currentPop.tType)
        {
            case AutoPopType.AUTOTYPE_POP:
                {
                    OperateMethod();
                }
                break;
            case AutoPopType.AUTOTYPE_TEXTURE:
                {
                    OperateTextureMethod();
                }
                break;
        }
    }

    /// <summary>
    /// tPopIndex is used as the panel path; nothing in this method calls StartToPop, so the created
    /// panel, which carries an AutoPopOndestroy component, is where the chain goes on.
    /// </summary>
    private void OperateMethod()
    {
        if (UseLua("OperateMethod"))
            return;

        string popIndex = currentPop.tPopIndex;
        System.Action<GameObject> createCompleted = (go) =>
        {
            go.AddComponent<AutoPopOndestroy>();
        };
        PopViewManager.CreatePopPanel(popIndex, createCompleted);
        // objName is set as soon as creation is requested, which may be before the callback runs.
        objName = GetObjName(popIndex);
    }

    private void OperateTextureMethod()
    {
        if (UseLua("OperateTextureMethod"))
            return;

        // On success the tween, mask and texture are shown and the texture is sized to its pixel
        // size; on error the message is logged and the next entry is tried.
        System.Action<Texture> createCompleted = (tex) =>
        {
            tweenScale.ResetToBeginning();
            tweenScale.PlayForward();
            mask.SetActive(true);
            texture.mainTexture = tex;
            texture.MakePixelPerfect();
        };
        System.Action<string> error = (err) =>
        {
            UnityEngine.Debug.LogError(err);
            StartToPop();
        };
        ResoursesManager.GetTex(TexSubPath.AutoPop, currentPop.tPopIndex, createCompleted, error);
    }

    private IEnumerator GetImage()
    {
        string url = currentPop.tPopIndex;
		var www = new WWW(url);
		yield return www;
        GlobalModule.Instance.CloseLoading();
		pop.SetActive(true);
		Texture2D image = www.texture;
		texture.mainTexture = www.texture;
	}

    private void ClosePop(GameObject go)
    {
        // Zero scale hides the pop before the next entry is shown; the GameObject argument is
        // unused, so callers pass null.
        pop.transform.localScale = Vector3.zero;
        StartToPop();
    }

    private void OnWebViewClosed()
    {
        // Unsubscribing first stops a later web view from calling back into this entry.
        SdkBridge.Instance.onWebViewClosed -= OnWebViewClosed;
        ClosePop(null);
    }
    
    private void OnTipsBtn(GameObject go)
    {
        // Sends the entry id with value 1; the close waits for the server reply.
        SendPacket.Instance.POP_PANNEL_SINGLE(currentPop.tID,1);
    }

    private void TextureToGoto(string popPath, PopPanelPro cp)
    {
        if (this.UseLua("TextureToGoto", popPath, cp))
        {
            return;
        }

        string showOA = "0";
        bool length = false;
        // Config values beyond index 1 carry goto options: index 2 "0" opens the TopUp tab,
        // anything else the VIP tab, with index 3 parsed as the VIP argument, e.g. {..,"1","7"}
        // gives VIP, 7, true.
        length = cp.getConditionValues.Length > 2;
        if(length)
        {
            if (popPath == "Lobby/VIPPanel")
            {
                System.Action<GameObject> action = (go) =>
                {
                    if (cp.getConditionValues[2] != "0")
                    {
                        if (cp.getConditionValues.Length > 3)
                        {
                            go.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.VIP, int.Parse(cp.getConditionValues[3]), true, LobbyPopEnum.None);
                        }
                        else
                        {
                            go.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.VIP, 0, false, LobbyPopEnum.None);
                        }
                    }
                    else
                    {
                        go.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp, 0, false, LobbyPopEnum.None);
                    }
                };
                PopViewManager.CreatePopPanel(popPath, action);
            }
        }
        else
        {
            // With two or fewer values the panel at popPath opens with no callback.
            PopViewManager.CreatePopPanel(popPath, null);
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        // Paired with OnDisable, so packet replies are handled only while this object is active.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    public void OnReceive(Opcodes opCode)
    {
        if (this.UseLua("OnReceive", opCode))
        {
            return;
        }

        if (opCode == Opcodes.POP_PANNEL_SINGLE)
        {
            // A reply to the tip request closes the entry after a short delay.
            StartCoroutine("Wait");
        }
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.3f);
        // Resets the toggle for the next entry, then moves on.
        mToggle.value = false;
        ClosePop(null);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // This unsubscribe runs before the isUseOnDestroy return, so the handler is removed either
        // way.
        SdkBridge.Instance.onWebViewClosed -= OnWebViewClosed;
        if (isUseOnDestroy)
            return;

        // Resetting the static fields gives the next instance's Awake an empty queue to fill.
        Instance = null;
        popPanelQueue.Clear();
        objName = string.Empty;
    }
}
