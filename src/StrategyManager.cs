/*
 * Builds the strategy hub panel: a close button and three buttons that each open one strategy
 * sub-panel (partner, equipment, plot). On Awake each button whose game function is locked is
 * greyed, and all three open buttons share one click handler that picks the target by the clicked
 * object's name. Opening goes through a second check that closes every pop view and creates the
 * chosen panel only when the function is open. Each method first offers its call to Lua through
 * UseLua and skips its C# body when that reports the call handled.
 */
using UnityEngine;

//攻略
public class StrategyManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject partnerBtn;
    public GameObject equipBtn;
    public GameObject plotBtn;

    protected override void Awake()
    {
        LuaInit();

        // When Lua handles Awake, none of the listeners or grey-outs below are set up in C#.
        if (UseLua("Awake"))
            return;

        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        // The three open buttons share one handler, so their GameObject names must match the cases
        // in OnOpenBtnClick's switch.
        UIEventListener.Get(partnerBtn).onClick = OnOpenBtnClick;
        UIEventListener.Get(equipBtn).onClick = OnOpenBtnClick;
        UIEventListener.Get(plotBtn).onClick = OnOpenBtnClick;

        // A locked button is only greyed here and keeps its click listener, so the click path
        // checks the function again before opening.
        CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_HERO, partnerBtn);
        CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_EQUIP, equipBtn);
        CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_PLOT, plotBtn);
    }

    /// <summary>
    /// 检查功能是否开启
    /// </summary>
    /// <param name="mFunctionType"></param>
    /// <param name="obj"></param>
    void CheckFunctionOpen(FunctionType mFunctionType,GameObject obj)
    {
        if (UseLua("CheckFunctionOpen", mFunctionType, obj))
            return;
        
        // Only the button's UITexture is greyed; a button without one gets nothing from
        // GetComponent.
        if (!LobbyManager.Instance.CheckFunOpen(mFunctionType))
        {
            //置灰不可点
            TextureToGray.ChangeToGray(obj.GetComponent<UITexture>());
        }
    }

    /// <summary>
    /// 检查功能是否开启
    /// </summary>
    /// <param name="mFunctionType"></param>
    /// <param name="mLobbyPopEnum"></param>
    void CheckFunctionOpen(FunctionType mFunctionType, LobbyPopEnum mLobbyPopEnum)
    {
        if (UseLua("CheckFunctionOpen", mFunctionType, mLobbyPopEnum))
            return;
        
        // Pop views are closed before the target panel is created, and neither happens when the
        // function is not open.
        if (LobbyManager.Instance.CheckFunOpen(mFunctionType, true))
        {
            PopViewManager.Instance.CloseAllPop();
            PopViewManager.CreatePopPanel(mLobbyPopEnum);
        }
    }

    /// <summary>
    /// 打开窗口
    /// </summary>
    /// <param name="sender"></param>
    void OnOpenBtnClick(GameObject sender)
    {
        if (UseLua("OnOpenBtnClick", sender))
            return;
        

        // A sender whose name matches none of the cases is ignored.
        switch (sender.name)
        {
            case "PartnerStrategy":
                CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_HERO, LobbyPopEnum.Lobby_StrategyHeroPanel);
                break;
            case "EquipStrategy":
                CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_EQUIP, LobbyPopEnum.Lobby_StrategyEquipPanel);
                break;
            case "PlotStrategy":
                CheckFunctionOpen(FunctionType.FUNCTION_TYPE_STRATEGY_PLOT, LobbyPopEnum.Lobby_StrategyPlotPanel);
                break;
        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    /// <param name="sender"></param>
    void OnCloseBtnClick(GameObject sender) {
        if (UseLua("OnCloseBtnClick", sender))
            return;

        // The panel is closed through PopViewManager instead of being destroyed here.
        PopViewManager.ClosePopPanel(gameObject);
    }
}
