/*
 * Shows a purchase confirmation popup with the remaining purchase count and the next cost for a
 * cost id, and runs the caller's action on confirm. Show opens the panel and calls Init once it
 * exists, while Start wires the buttons and lifts the panel above the others. Confirming closes
 * the panel first. It then either sends the player toward VIP top-up when no purchases remain, or
 * runs the action when gold suffices.
 */
using System;
using LitJson;
using UnityEngine;


[LuaExport]
public class CostManager : HotFixBridge
{
    public UILabel costLab;
    public UILabel canBuyTime;
    public GameObject confirmBtn;
    public GameObject quitBtn;
    public GameObject closeBtn;
    public GameObject timeBg;

    private int cost;
    private Action callBack;
    private int maxCanBuyTime;
    private int hasCostBuyTime;
    public static void Show(int costId, string str, Action onConfirm)
    {
        Action<GameObject> callBack = (GameObject obj) =>
        {
            // Init runs from the creation callback, so the popup prefab must carry this component.
            obj.GetComponent<CostManager>().Init(costId, str, onConfirm);
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_CostPanel, callBack);
    }

    protected override void Start()
    {
        if (UseLua("Start"))
            return;
        UIEventListener.Get(quitBtn).onClick = ClosePanel;
        UIEventListener.Get(closeBtn).onClick = ClosePanel;
        UIEventListener.Get(confirmBtn).onClick = ConfirmBuyMaunal;

        // Reading nextUnusedDepth also re-raises the return button panels above this depth.
        gameObject.GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
    }

    public void Init(int costId, string str, Action onConfirm)
    {
        if(this.UseLua("Init", costId, str, onConfirm))
            return;
        callBack = onConfirm;
    
        timeBg.SetActive(true);

        DownLoadDataManager.Instance.GetLastCanCostCount(costId, out maxCanBuyTime, out hasCostBuyTime);

        // Computes the remaining purchases; max 10 with 3 used shows "7/10".
        string other = (maxCanBuyTime - hasCostBuyTime).ToString();

        string realConut = other + "/" + maxCanBuyTime.ToString();

        canBuyTime.text = string.Format(LabelDescManager.GetStr("Buy_StrengthTime"), realConut);

        cost = DownLoadDataManager.Instance.GetNextCostNum(costId);

        costLab.text = string.Format(str, cost);
    }

    void ClosePanel(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    void ConfirmBuyMaunal(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);

        // This check comes before the gold check, so the top-up route is offered even when gold
        // would cover the cost.
        if(maxCanBuyTime - hasCostBuyTime <= 0)
        {
            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("BuySkillPointManager_TimeNotEnoughSkipToVIP")), () => {
                LoadGoldRecharge();
            });
            return;
        }

        // The caller's action only runs when gold covers the cost.
        if (GlobalModule.Instance.IsGoldEnough(cost, false))
        {
            if (callBack != null)
                callBack();

        }
    }

    void LoadGoldRecharge()
    {
        Action<GameObject> action = (GameObject obj) =>
        {
            obj.GetComponent<VIPManage>().JumpTopUpOrVIP(TopUpOrVIPEnum.TopUp);
        };
        LobbyManager.Instance.SwitchPopView(LobbyPopEnum.Lobby_VIPPanel, action);
    }

}
