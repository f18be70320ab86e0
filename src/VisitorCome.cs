/*
 * Visitor pop-up for three cases: newly opened functions, a random shop or a random gate. Init
 * reads type, fightVisitor and isfunctionOpen, so they must be set before Start wires the buttons,
 * raises the panel depth, records it in the static depth and calls Init. Closing works through
 * GlobalModule.visitorObj: the front visitor is hidden and removed, then the next one is shown or
 * the list is cleared. The go button closes all pop-ups, opens the gate or shop panel and closes
 * this one after the scale tween.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class VisitorCome:HotFixBridge
{

    public GameObject mask;

    public UILabel visitorNameLab;//贵宾名字
    public UILabel contaimLab;
    public UILabel functionOpenLab;
    public string visitorName;
    public string contaimString;
    public string fuctunOpenString;
    public bool isfunctionOpen;

    public GameObject closeBtn;

    public GameObject girlSpr;
    public GameObject randomSpr;
    public GameObject golinSpr;

    public GameObject funTipLab;

    /// <summary>
    /// Shared by all instances: 5 after any Awake, then the depth of the last started panel, and 0
    /// after OnDestroy.
    /// </summary>
    public static int depth = 0;
    public VisitorType type;
    public string visitorStr;
    public string containStr;
    public bool haveGate;
    public bool haveShop;

    public GameObject gotoPanelBtn;

    public TweenScale popviewScale;

    public VisitorEnum visitorSprEnum = VisitorEnum.golin;

    public bool fightVisitor;
    protected override void Awake()
    {
		LuaInit ();
		if (UseLua ("Awake")) {
			return;
		}
        depth = 5;
    }


    protected override void Start()
    {
		if (UseLua ("Start")) {
			base.Start ();
			return;
		}
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(gotoPanelBtn).onClick = GoPanel;
        UIPanel panel = GetComponent<UIPanel>();
        // One above the next unused depth, so this visitor draws over the other panels.
        panel.depth = UIPanel.nextUnusedDepth + 1;
        depth = panel.depth;
        Init();
    }

    protected override void OnEnable()
	{
		if (UseLua ("OnEnable")) {
			base.OnEnable ();
			return;
		}
        // Plays the open animation on every enable.
        popviewScale.PlayForward();
    }


    void Init()
    {
		if (UseLua ("Init")) {
			return;
		}
        string funStr = string.Empty;
        int funNum = 0;
        mask.SetActive(true);
        gotoPanelBtn.SetActive(false);
        funTipLab.SetActive(false);

        // A function-open visitor shows only the function list; the other types show the name and
        // content labels.
        functionOpenLab.gameObject.SetActive(isfunctionOpen);
        contaimLab.gameObject.SetActive(!isfunctionOpen);
        visitorNameLab.gameObject.SetActive(!isfunctionOpen);

        // All sprites are hidden first, and the matching case turns on one.
        girlSpr.SetActive(false);
        randomSpr.SetActive(false);
        golinSpr.SetActive(false);

        switch (type)
        {
            case VisitorType.FunctionOpen:
                List<FunctionType> mListFun = new List<FunctionType>();
                mListFun = Singleton<UserDataManager>.Instance.mFunctionDataManager.mNewOpenFun;
                Dictionary<FunctionType, FunctionPro> mDic = DownLoadDataManager.Instance.mFunctionProDic;
                List<string> mStrList = new List<string>();

                for (int i = 0; i < mListFun.Count; i++)
                {
                    // Only functions with tShowInVisitor equal to 1 are listed. mDic is indexed
                    // directly, so each new function needs an entry or a KeyNotFoundException is
                    // thrown.
                    if (mDic[mListFun[i]].tShowInVisitor.Equals(1))
                    {
                        mStrList.Add(mDic[mListFun[i]].tStrName);
                    }            
                }

                // Joins the names with newlines and no trailing newline; funNum ends equal to
                // mStrList.Count.
                for (int i = 0; i < mStrList.Count; i++)
                {
                    if (i < mStrList.Count - 1)
                    {
                        funStr = funStr + mStrList[i] + "\n";
                        funNum++;
                    }
                    else if (i == mStrList.Count - 1)
                    {
                        funStr += mStrList[i];
                        funNum++;
                    }

                }             

                mask.SetActive(false);
                girlSpr.SetActive(true);
                // Spacing shrinks as lines are added: 1 line gives 9, 2 give 6, 3 give 3 and 4
                // give 0, while 5 gives 3 again because of Abs.
                functionOpenLab.spacingY = Mathf.Abs(3 * (4 - funNum));

                funTipLab.SetActive(true);
                // The tip moves down 22 for each extra line: 1 line puts it at y -32, 3 lines at y
                // -76.
                funTipLab.transform.localPosition = new Vector3(120, -32 - (funNum - 1) * 22, 0);
              
                break;


            case VisitorType.RandomShop:
                visitorName = LabelDescManager.GetStr("Sweep_RandomLab");
                contaimString = LabelDescManager.GetStr("Sweep_Random_Contain_Lab");

                randomSpr.SetActive(true);
                // The go button appears only for fight visitors.
                gotoPanelBtn.SetActive(fightVisitor);
                break;
            case VisitorType.RandomGate:

                visitorName = LabelDescManager.GetStr("Sweep_Random_Gate_Open");
                contaimString = string.Empty;
                golinSpr.SetActive(true);
                gotoPanelBtn.SetActive(fightVisitor);
                break;
        }
        //判断升级解锁和贵族解锁同时触发
        if (GlobalModule.Instance.upLvAndVisitor)
        {
            // Overrides the go button set by the switch, for every type.
            gotoPanelBtn.SetActive(false);
        }

        // For FunctionOpen, the name and content keep their preset values but their labels are
        // hidden.
        visitorNameLab.text = visitorName;
        contaimLab.text = contaimString;
        functionOpenLab.text = funStr;
    }

    void Close(GameObject sender)
    {
		if (UseLua ("Close", sender)) {
			return;
		}
        // Closes and removes the front of the shared queue, which may be a different object from
        // this one.
        if (GlobalModule.Instance.visitorObj.Count >= 1)
        {
            GlobalModule.Instance.visitorObj[0].SetActive(false);
            PopViewManager.ClosePopPanel(GlobalModule.Instance.visitorObj[0]);
            GlobalModule.Instance.visitorObj.RemoveAt(0);
        }
        // Shows the next queued visitor, or clears the list once it is empty.
        if (GlobalModule.Instance.visitorObj.Count >=1)
        {
            GlobalModule.Instance.visitorObj[0].SetActive(true);
        }
        else if (GlobalModule.Instance.visitorObj.Count <= 0)
        {
            GlobalModule.Instance.ClearVisitorList();
        }      
    }

    void CloseHaveGate(GameObject sender)
    {
		if (UseLua ("CloseHaveGate", sender)) {
			return;
		}
        // Only changes the sender's fields; the display changes only if Init runs again.
        VisitorCome visit = sender.GetComponent<VisitorCome>();
        visit.type = VisitorType.RandomGate;
        visit.visitorSprEnum = VisitorEnum.golin;
		
    }
    void GoPanel(GameObject sender)
    {
		if (UseLua ("GoPanel", sender)) {
			return;
		}
        // Closes every pop-up before opening the target panel.
        PopViewManager.Instance.CloseAllPop();
        if (type == VisitorType.RandomGate)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GoldGoblinPanel);
        }
        if(type == VisitorType.RandomShop)
        {
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GoblinShopPanel);
        }
        // Plays the tween again, and the coroutine closes this panel once its duration has passed.
        popviewScale.PlayForward();
        StartCoroutine(CloseAnima(popviewScale));
    }

    IEnumerator CloseAnima(TweenScale tween)
    {
        yield return new WaitForSeconds(tween.duration);
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
		// When isUseOnDestroy is set, the static depth is not reset.
		if (isUseOnDestroy) {
			return;
		}
        depth = 0;
    }

}
