/*
 * One row of the reward list. Init shows the explore's level, name and background sprite, and
 * keeps a close callback. Clicking the button opens the reward panel. Once that panel is created,
 * the callback closes the list and hands the explore's hero IDs to the panel's GetRewardGain.
 */
using UnityEngine;
using System;

[LuaExport]
public class GetRewardShow : HotFixBridge
{
    public UILabel gradeLable;
    public UILabel raskNameLable;
    public GameObject GetBtn;

    private FollowerExplore mFollowerExplore;
    private Action CloseSelfPanel;
    public UISprite bg;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(GetBtn).onClick += OnClickBtn;
    }
    public void Init(FollowerExplore mFollowerExplore, Action CloseSelfPanel)
    {
        if (UseLua("Init", mFollowerExplore, CloseSelfPanel))
        {
            return;
        }
        this.mFollowerExplore = mFollowerExplore;
        // The background sprite comes from the explore config entry keyed by tExploreID. The name
        // is read from that entry, not from mFollowerExplorePro.
        bg.spriteName = DownLoadDataManager.Instance.mFollowerExploreProDic[mFollowerExplore.tExploreID].tStrTaskChoeseBackground.ToString();
        this.CloseSelfPanel = CloseSelfPanel;
        gradeLable.text = mFollowerExplore.mFollowerExplorePro.tExploreLv.ToString();
        raskNameLable.text = mFollowerExplore.mFollowerExplorePro.tExploreName;
    }

    private void OnClickBtn(GameObject sender)  
    {
        Debuger.Log("打开领取奖励面板");
        Action<GameObject>  mCreateNewPeopleFinishCall = (GameObject obj) => {
            // The close callback may be null. The hero IDs are passed to the new panel after the
            // list has been closed.
            if (CloseSelfPanel != null)
            {
                CloseSelfPanel();
            }
  
            obj.GetComponent<GetRewardGain>().heroIdListTemp = mFollowerExplore.mHeroIdList;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FollowerGetRewardShowPanel, mCreateNewPeopleFinishCall, null);
    }
}
