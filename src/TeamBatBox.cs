/*
 * One lucky box of the box event. The panel passes itself and the box's index to
 * Init(TeamBatBoxEve, int). A click records that index on the panel, stops the automatic pick and
 * sends the finish packet. Init() is called later to reveal the reward on the chosen box.
 */
using UnityEngine;

public class TeamBatBox : HotFixBridge {

    public UISprite rewardIcon;
    public UISprite rewardKug;
    public TweenPosition mTpos;
    public TweenScale mTsca;
    public UILabel rewardNameLab;

    public int boxId;

    private TeamBatBoxEve teamBatBoxEve;

    protected override void Start()
    {
        if (UseLua("Start"))
            return;

        UIEventListener.Get(gameObject).onClick += ButtonClick;
    }

    public void ButtonClick(GameObject go)
    {
        if (UseLua("ButtonClick", go))
            return;

        if (!Singleton<UserDataManager>.Instance.mBattleDataManager.isBotting && Singleton<UserDataManager>.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife != 0)
        {
            LocalMessage.SendLocalMessage(LocalOpcodes.TeamBattlePlayManager, "StopBotting");
        }

        // The panel's ShowReward uses this index to choose which box reveals the reward.
        teamBatBoxEve.clickBox = boxId;
        teamBatBoxEve.StopChooseBox();
        Singleton<SendPacket>.Instance.TEAM_BATTLE_FINISH_LUCKY_BOX();
    }

    public void Init(TeamBatBoxEve teamBatBoxEve, int count)
    {
        if (UseLua("Init", teamBatBoxEve, count))
            return;

        boxId = count;
        this.teamBatBoxEve = teamBatBoxEve;
        // Resets the box for a new round: clickable, toggle off, reward hidden, and both tweens
        // back at their start.
        gameObject.GetComponent<BoxCollider>().enabled = true;
        gameObject.GetComponent<UIToggle>().value = false;
        rewardIcon.gameObject.SetActive(false);
        
        mTpos.ResetToBeginning();
        mTsca.ResetToBeginning();
    }

    public void Init()
    {
        if (UseLua("Init"))
            return;

        // Shows the first entry of the show list, which must not be empty, then plays the reveal
        // tweens.
        RewardGoodPro mRewardGood = Singleton<UserDataManager>.Instance.mShowMsgDataManager.GetShowList()[0];
        KitBagAtlasManager.SetSprite(rewardIcon, mRewardGood.mCard.GetIcon());
        KitBagAtlasManager.SetSprite(rewardKug, mRewardGood.mCard.GetBoundIcon());
        rewardNameLab.text = mRewardGood.mCard.GetName();
        rewardIcon.gameObject.SetActive(true);
        mTpos.PlayForward();
        mTsca.PlayForward();
    }
}
