/*
 * Drives the main lobby HUD: switching between the country and fight sides, the chat toggle, the
 * indent toggle and the home button. The side is chosen every frame in Update from the x position
 * of BackManager's scroll view. BackToCountry and BackToFight are guarded by OnCountry, so their
 * tweens play only when the side changes. Start wires the buttons and sets the opening tween
 * states, and packet events refresh the grid layout and the arrow effects.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport()]
public class MainManager : HotFixBridge
{
    public GameObject goFightBtn;
    public GameObject goCountryBtn;
    public TweenPosition countryTween;
    public TweenPosition fightTween;
    public GameObject headBtn;
    public GameObject returnBtn;
    public GameObject arrowEff1;
    public GameObject arrowEff2;
    public GameObject chatShowBtn;
    public TweenScale chatTween;
    public TweenRotation tweenRotation;
    public UIPanel returnPanel;
    public TweenPosition[] uiTweens;

    UIScrollView backPanel;

    public GameObject suojin;
    public GameObject indentBtn;
    public TweenRotation indentTween;

    public UIGrid topGrid;
    public UIGrid leftGrid;

    Transform mTrans;
    bool OnCountry;
    bool isIndent;
    protected override void Start()
    {
        if (UseLua("Start")) return;

        // 初始化
        backPanel = BackManager.Instance.scrollView;
        mTrans = backPanel.transform;

        UIEventListener.Get(goFightBtn).onClick += BackToFight;
        UIEventListener.Get(goCountryBtn).onClick += BackToCountry;
        // The return button's handler is assigned with =, which replaces any other click handler
        // on it, while the other buttons add theirs with +=.
        UIEventListener.Get(returnBtn).onClick = OnReturnBtn;
        UIEventListener.Get(chatShowBtn).onClick += OnChatShowBtn;
        UIEventListener.Get(indentBtn).onClick += OnIndentBtn;

        countryTween.PlayReverse();
        fightTween.PlayReverse();
        chatTween.PlayForward();
        tweenRotation.PlayForward();
        // OnCountry is still false here, so this call passes the guard and selects the country
        // side without moving the back panel.
        BackToCountry(null);

        AppearUI();
        ArrowEffCheck();

        // After each run of the country tween, CheckBtn shows suojin only while the country side
        // is active.
        countryTween.onFinished.Add(new EventDelegate(CheckBtn));

        RepositionUI();
    }
    void CheckBtn()
    {
        suojin.SetActive(OnCountry);
    }
    void RepositionUI()
    {
        if (UseLua("RepositionUI")) return;

        topGrid.repositionNow = true;
        leftGrid.repositionNow = true;
    }

    public void AppearUI()
    {
        if (UseLua("AppearUI")) return;

        foreach (var item in uiTweens)
        {
            item.PlayReverse();
        }

        ShowHomeButton(false);
    }

    public void DisappearUI()
    {
        if (UseLua("DisappearUI")) return;

        foreach (var item in uiTweens)
        {
            item.PlayForward();
        }

        ShowHomeButton(true);
    }
    public void ShowHomeButton(bool isShow)
    {
        if (UseLua("ShowHomeButton", isShow)) return;

        if (isShow && PopViewManager.HomeVisible)
        {
            returnPanel.gameObject.SetActive(true);
            // The panel depth is the next unused depth, but never below 120: 80 becomes 120 and
            // 150 stays 150. When the panel is hidden, its depth is reset to 1.
            int depth = DepthManager.nextUnusedDepth;
            if (depth < 120)
            {
                depth = 120;
            }
            returnPanel.depth = depth;
        }
        else
        {
            returnPanel.gameObject.SetActive(false);
            returnPanel.depth = 1;
        }
    }

    void OnReturnBtn(GameObject sender)
    {
        PopViewManager.Instance.CloseAllPop();
    }

    public void BackToCountry(GameObject go)
    {
        if (OnCountry) return;

        OnCountry = true;

        // A non-null sender comes from a button click and also moves the back panel. Calls from
        // Start and Update pass null and only play the tweens.
        if (go != null)
        {
            BackManager.Instance.MoveToLeft();
            countryTween.PlayReverse();
            fightTween.PlayReverse();
        }
        else
        {
            countryTween.PlayReverse();
            fightTween.PlayReverse(); 
        }
        RepositionUI();
    }

    void OnChatShowBtn(GameObject sender)
    {
        // The exact comparison with 1 means a tween caught midway, for example at 0.5, is played
        // forward rather than reversed. The red point is cleared either way.
        if (chatTween.transform.localScale.x == 1)
        {
            chatTween.PlayReverse();
            chatTween.GetComponent<MiniChat>().RemoveRedPoint();
            tweenRotation.PlayReverse();

        }
        else
        {
            chatTween.PlayForward();
            chatTween.GetComponent<MiniChat>().RemoveRedPoint();
            tweenRotation.PlayForward();
        }
    }

    void OnIndentBtn(GameObject go)
    {
        if (!isIndent)
        {
            countryTween.PlayForward();
            indentTween.PlayForward();
            isIndent = true;
        }
        else
        {
            countryTween.PlayReverse();
            indentTween.PlayReverse();
            isIndent = false;
        }
    }

    public void BackToFight(GameObject go)
    {
        if (!OnCountry) return;

        OnCountry = false;

        isIndent = false;
        indentTween.PlayReverse();

        if (go != null)
        {
            BackManager.Instance.MoveToRight();

            countryTween.PlayForward();
            fightTween.PlayForward();
        }
        else
        {
            countryTween.PlayForward();
            fightTween.PlayForward();
        }
    }
    void Update()
    {
        // Both calls return at once when the side is unchanged, so the tweens fire only at the
        // crossing. Moving from -440 to -460 calls BackToFight once, and later frames below -450
        // do nothing.
        if (mTrans.localPosition.x < -450)
        {
            BackToFight(null);
        }
        else
        {
            BackToCountry(null);
        }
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

    void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) return;

        switch (opCode)
        {
            // A change of user attributes can change the level that ArrowEffCheck reads, so the
            // arrows are rechecked along with the layout.
            case Opcodes.USER_ATTR_CHANGE:
                ArrowEffCheck();
                RepositionUI();
                break;
            case Opcodes.BAG_SC_ITEM_CHANGE:
                RepositionUI();
                break;
            default:
                break;
        }
    }
    //引导箭头效果检查
    void ArrowEffCheck()
    {
        if (UseLua("ArrowEffCheck")) return;

        int lv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        Dictionary<int, IntPro> intDic = DownLoadDataManager.Instance.intDic;

        // Each arrow shows while the level lies within its configured open and close values, both
        // ends included. With 5 and 20, levels 5 and 20 show it and level 21 hides it. All four
        // keys must exist in intDic.
        arrowEff1.SetActive(lv >= intDic[(int)IntProEnum.INT_MAIN_TASK_ARROW_OPEN].tValue && lv <= intDic[(int)IntProEnum.INT_MAIN_TASK_ARROW_CLOSE].tValue);
        arrowEff2.SetActive(lv >= intDic[(int)IntProEnum.INT_DAILY_TASK_ARROW_OPEN].tValue && lv <= intDic[(int)IntProEnum.INT_DAILY_TASK_ARROW_CLOSE].tValue);
    }
}
