/*
 * Drives the rate-the-game reward popup from the player's evaluate status in mDailyActivityData.
 * Init styles the button for the current status and lists the rewards for the reward id stored in
 * intDic. In the first status, a click sends EVALUATE and starts a coroutine that opens the rating
 * URL and, after a configured wait, rebuilds the view if the status has moved to the claim state.
 * In that state, a click sends EVALUATE again, and the reply shows the drop effect and rebuilds.
 * Replies are handled only while the popup is enabled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[LuaExport]
public class FiveStarManager : HotFixBridge
{
    public UITable mTable;
    public FirstItem mFirstItem;
    public GameObject btnEffect;
    public GameObject closeBtn;
    public UISprite mButton;
    public UILabel mBtnLab;
    private EvaluateStatusEnum fiveStarStatus;
    private bool isShow = false;
    private List<FirstItem> mFirstItemList = new List<FirstItem>();

    protected override void Start()
    {
		if(UseLua("Start")){
			base.Start();
			return;
		}
        UIEventListener.Get(mButton.gameObject).onClick += ButtonClick;
        UIEventListener.Get(closeBtn).onClick += ClosePop;
        isShow = false;
        Init();
    }
    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    /// <summary>
    /// 初始化
    /// </summary>
    void Init()
    {
        if(UseLua("Init")){
			return;
		}
        // The status is cached here and read by ButtonClick and OnReceive, so both act on the
        // status as of the last Init.
        fiveStarStatus = Singleton<UserDataManager>.Instance.mDailyActivityData.tEvaluateStatus;
        // The effect starts hidden, so a rebuild from the claim state to the finished state turns
        // it off.
        btnEffect.SetActive(false);
        switch (fiveStarStatus)
        {
            case EvaluateStatusEnum.EvaluateStatusEnumInit:
                mButton.spriteName = "an_B";
                mBtnLab.text = LabelDescManager.GetStr("Task_Main_Go");
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumEnter:
                mButton.spriteName = "anniulanse4";
                mBtnLab.text = LabelDescManager.GetStr("OA_GetReward");
                btnEffect.SetActive(true);
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumFinish:
                mBtnLab.text = LabelDescManager.GetStr("OA_AlreadyGetReward");
                TextureToGray.ChangeToGray(mButton);
                break;
        }
        // The config value is cast to int to give the reward id.
        int itemId = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_EVALUATE_GET_REWARD_ID].tValue;

        List<RewardGoodPro> tList = DownLoadDataManager.Instance.GetReward(itemId, 1000);
        int index = 0;
        foreach (var temp in tList)
        {
            FirstItem mFirst;
            // Reuses FirstItem widgets across rebuilds and creates one only past the end of the
            // pool. Index 0 gets the full-size layout in FirstItem.Init.
            if (index >= mFirstItemList.Count)
            {
                mFirst = NGUITools.AddChild(mTable.gameObject, mFirstItem.gameObject).GetComponent<FirstItem>();
                mFirstItemList.Add(mFirst);
            }
            mFirstItemList[index].gameObject.SetActive(true);
            mFirstItemList[index].Init(temp, index);
            index++;
        }
        for (int i = index; i < mFirstItemList.Count; i++)
        {
            mFirstItemList[i].gameObject.SetActive(false);
        }
        mTable.repositionNow = true;

    }

    private void ButtonClick(GameObject go)
    {
		if(this.UseLua<GameObject>("ButtonClick", go))
			return;
		{
        switch (fiveStarStatus)
        {
            case EvaluateStatusEnum.EvaluateStatusEnumInit:
                Singleton<SendPacket>.Instance.EVALUATE();
                // Stopping by name first means a repeated click restarts the wait instead of
                // running two waits at once.
                StopCoroutine("GoForFiveStar");
                StartCoroutine("GoForFiveStar");
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumEnter:
                Singleton<SendPacket>.Instance.EVALUATE();
                break;
            case EvaluateStatusEnum.EvaluateStatusEnumFinish:
                break;
        }
    }
    }

    private IEnumerator GoForFiveStar()
    {
        // Opens the rating URL at once, waits the configured whole seconds, then rebuilds only if
        // the status has reached the claim state. Example: a config value of 5 waits 5 seconds.
        string url = Singleton<PlatDataManager>.Instance.mEvaluateUrl;
        Application.OpenURL(url);
        int time = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_FIVE_STAR_GETREWARD_TIME].tValue;
        yield return new WaitForSeconds(time);
        if (Singleton<UserDataManager>.Instance.mDailyActivityData.tEvaluateStatus == EvaluateStatusEnum.EvaluateStatusEnumEnter)
        {
            Init();
        }
    }

    protected override void OnEnable()
    {
		if(UseLua("OnEnable")){
			base.OnEnable();
			return;
		}
        PacketManager.OnReceiveEvent += OnReceive;
    }


    /// <summary>
    /// 移除监听
    /// </summary>
	protected override void OnDisable()
    {
		if(UseLua("OnDisable")){
			base.OnDisable();
			return;
		}
        PacketManager.OnReceiveEvent -= OnReceive;
    }


    private void OnReceive(Opcodes opCode)
    {
		if(this.UseLua<Opcodes>("OnReceive", opCode)){
			return;
		}
		{
        switch (opCode)
        {
            case Opcodes.EVALUATE:
                // Branches on the status cached at the last Init. In the claim state the reply
                // shows the drop effect and rebuilds; in the finished state it only rebuilds; in
                // the first status it does nothing here.
                switch (fiveStarStatus)
                {
                    case EvaluateStatusEnum.EvaluateStatusEnumEnter:
                        GoodsDownManager.ShowDown();
                        Init();
                        break;
                    case EvaluateStatusEnum.EvaluateStatusEnumFinish:
                        Init();
                        break;
                }
                break;
        }
    }
    }
}
