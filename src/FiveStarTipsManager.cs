/*
 * Small prompt that opens the rating URL, sends EVALUATE if the player's evaluate status is still
 * at its first value, and then closes; its panel takes the next free depth on Start.
 */
using UnityEngine;

[LuaExport]
public class FiveStarTipsManager : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject closeSpr;
    public GameObject goToBtn;
    public UIPanel mPanel;

    private EvaluateStatusEnum fiveStarStatus;

    protected override void Start()
    {
		if(UseLua("Start")){
			return;
		}
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        UIEventListener.Get(goToBtn).onClick += GoForFiveStar;
        mPanel.depth = UIPanel.nextUnusedDepth;
    }
    private void ClosePop(GameObject go)
    {
		if(this.UseLua<GameObject>("ClosePop",go)){
			return;
		}
        PopViewManager.ClosePopPanel(gameObject);
    }
    private void GoForFiveStar(GameObject go)
    {
		if(this.UseLua<GameObject>("GoForFiveStar",go)){
			return;
		}
		{
        string url = Singleton<PlatDataManager>.Instance.mEvaluateUrl;
        Application.OpenURL(url);
        // The status is read after the URL opens, and the popup closes whatever the status is.
        fiveStarStatus = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvaluateStatus;
        switch (fiveStarStatus)
        {
            case EvaluateStatusEnum.EvaluateStatusEnumInit:
                Singleton<SendPacket>.Instance.EVALUATE();
                break;
        }
        ClosePop(null);
    }
    }
}
