/*
 * Opens a lobby pop-up chosen by popEnum when its GameObject is clicked, unless Lua takes over
 * Start. Start may hide the button based on table flags. A click is ignored for a locked building,
 * shows a tip for None, or passes a setup callback for the weekly activity panel.
 */
using UnityEngine;
using System;

public class PopViewButton : HotFixBridge
{
    public LobbyPopEnum popEnum;

    private FunctionControl fc;

    protected override void Start()
    {
        // When UseLua handles Start, fc stays null and this code attaches no click handler.
        if (UseLua("Start"))
        {
            return;
        }
        fc = GetComponent<FunctionControl>();
        UIEventListener.Get(gameObject).onClick = OnPopViewBtn;
        // The strategy button stays visible only when INT_GONGLUE_OPEN is non-zero, and the box
        // button is hidden when INT_SHIELDING_BOXSYSTEM is 1.
        if ( popEnum == LobbyPopEnum.Lobby_StrategyPanel)
        {
            if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GONGLUE_OPEN].tValue == 0)
            {
                gameObject.SetActive(false);
            }
        }
        if (popEnum == LobbyPopEnum.Lobby_BoxPanel)
        {
            if ((int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_SHIELDING_BOXSYSTEM].tValue == 1)
            {
                gameObject.SetActive(false);
            }
        }

    }

    protected virtual void OnPopViewBtn(GameObject sender)
    {

        if (fc != null && fc.IsBuildingNotOpen())
        {
            return;
        }
        if (popEnum == LobbyPopEnum.None)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Function_UnOpen"));
        }
        else
        {
            // Only the WeekRewardBtn and WeekForCreatBtn names open this panel, and any other name
            // does nothing. Each passes a callback that sets mOASystem and mEntrancePanel, 3 and 2
            // or 4 and 4, on the WeekActivityManager of the GameObject it receives.
            if (popEnum == LobbyPopEnum.Lobby_WeekOaPanel)
            {
                if (gameObject.name == "WeekRewardBtn")
                {
                    Action<GameObject> WeekXYZ = (obj) =>
                                                        {
                                                            WeekActivityManager manager = obj.GetComponent<WeekActivityManager>();
                                                            manager.mOASystem = 3;
                                                            manager.mEntrancePanel = 2;
                                                        };
                    LobbyManager.Instance.SwitchPopView(popEnum, WeekXYZ);
                }
					if (gameObject.name == "WeekForCreatBtn")
                {
                    Action<GameObject> WeekXYZ = (obj) =>
                                                        {
                                                            WeekActivityManager manager = obj.GetComponent<WeekActivityManager>();
                                                            manager.mOASystem = 4;
                                                            manager.mEntrancePanel = 4;
                                                        };
                    LobbyManager.Instance.SwitchPopView(popEnum, WeekXYZ); 
                }
            }
            else
            {
                LobbyManager.Instance.SwitchPopView(popEnum);
            }
        }
    }
}
