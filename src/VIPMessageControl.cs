/*
 * Shows one VIP level's page: the state of the claim button, the background and icon textures, the
 * reward icons, the privilege text and the features unlocked at each VIP level. Init(level)
 * rebuilds all of this and stores the level in rewardId. OnEnable re-runs Init with the stored
 * level and subscribes to packet events, so recharge and reward replies refresh the page;
 * OnDisable unsubscribes. The button sends a claim for rewardId. Most methods first offer the call
 * to Lua through UseLua and skip the C# body when it returns true.
 */
using UnityEngine;
using System.Collections.Generic;


public class VIPMessageControl:HotFixBridge
{

    public UILabel      vipPrivilegeTitle;
    public UILabel      privilegeText;

    public UILabel      openFunctionText;
    public UIScrollView scroll;
    public GameObject   bgTex;

    public UITexture    tex;

    public GameObject   rewardPre;

    public UIScrollView rewardView;

    public UIGrid       rewardGrid;

    public UISprite getRewardBtn;//领取

    public GameObject btnEffect;

    public UILabel btnLab;

    private VipLvAboutPro currVip;//贵族等级
    private List<RewardGoodPro> reward;//奖励
    private BoxCollider btnCollider;

    /// <summary>
    /// Level last passed to Init. It starts at 0, so the first OnEnable before any outside Init
    /// shows level 0.
    /// </summary>
    private int rewardId=0;

    private List<string> itemList = new List<string>(); 
    /// <summary>
    /// Pool of reward icons kept across Init calls. It only grows, and entries beyond the current
    /// reward count are hidden.
    /// </summary>
    private List<RewardIconInfo> rewardList = new List<RewardIconInfo>();

    List<int> idHaveReward = new List<int>();
     

    protected override void Awake() {
		LuaInit ();
		if (UseLua ("Awake")) {
			return;
		}
        // Cached so Init can switch the claim button's clickability on and off.
        btnCollider = getRewardBtn.GetComponent<BoxCollider>();
    }

    protected override void Start ()
	{
		if (UseLua ("Start")) {
			base.Start ();
			return;
		}
        // Assigned with = so it replaces any handler already set on the button.
        UIEventListener.Get(getRewardBtn.gameObject).onClick = GetReward;
    }

    protected override void OnEnable ()
	{
		if (UseLua ("OnEnable")) {
			base.OnEnable ();
			return;
		}
		Init (rewardId);
        // Subscribed after the first Init, so replies refresh a page that is already built.
        PacketManager.OnReceiveEvent += OnRecive;
    }

    protected override void OnDisable ()
	{
		if (UseLua ("OnDisable")) {
			base.OnDisable ();
			return;
		}
        PacketManager.OnReceiveEvent -= OnRecive; 
    }

    void OnRecive(Opcodes codes)
    {
		if (UseLua ("OnRecive", (int)codes)) {
			return;
		}
        // Recharge and claim replies each rebuild the current level, so a new VIP level or a
        // claimed reward updates the button.
        switch (codes)
        {
            case Opcodes.RECHARGE:
            case Opcodes.RECHARGE_SC_SUCCESS:
            case Opcodes.VIP_GET_REWARD:
                
                Init(rewardId);
                break;
        }
    }

    public void Init(int i)
	{
		if (UseLua ("Init", i)) {
			return;
		}
        // Resets the button to no effect and the free-claim label; the checks below then adjust
        // it.
        btnEffect.SetActive(false);
        btnLab.text = LabelDescManager.GetStr("VipMessage_FreedomGetBtn");

        VipLvDataManager vipLvDataMgr = Singleton<UserDataManager>.Instance.mVipLvDataManager;
        // Claimable case: the reward is untaken and the level is at or below the player's VIP
        // level. For example, with player VIP 3 and unclaimed i=2, the button is white, clickable
        // and shows the effect.
        if(vipLvDataMgr.GetVipRewardState(i) == false && (i <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV)))
        {
            getRewardBtn.color = Color.white;
            btnCollider.enabled = true;
            btnEffect.SetActive(true);

        }else if(i > Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV) || vipLvDataMgr.GetVipRewardState(i))
        {
            // Either the level is above the player's or the reward is already taken, so the button
            // turns black and its collider is off.
            getRewardBtn.color = Color.black;
            btnCollider.enabled = false;
        }

        if(vipLvDataMgr.GetVipRewardState(i) == true && (i <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_VIP_LV))){

            // Claimed at a reached level: only the label changes to the claimed text.
            btnLab.text = LabelDescManager.GetStr("VipMessage_HadGetBtn");

        }

        Dictionary<int, VipLvAboutPro> vipDic = DownLoadDataManager.Instance.mVipLvAboutProDic;
        // Stored even when the level has no config entry, so later refreshes and claim requests
        // still use it.
        rewardId = i;
        if (vipDic.ContainsKey(i))
        {
            currVip = vipDic[i];

            // A tVipIconChose of "1" shows the background texture.
            if (currVip.tVipIconChose == "1")
            {
                bgTex.SetActive(true);
            }
            else
            {
                bgTex.SetActive(false);

            }

            // An icon of "0" means none: both textures are hidden, overriding the bgTex choice
            // made just above.
            if (currVip.tVipIcon != "0")
            {
                tex.gameObject.SetActive(true);
                ResoursesManager.SetTex(tex, TexSubPath.VipTex, currVip.tVipIcon, true, true);
            }
            else
            {
                bgTex.SetActive(false);
                tex.gameObject.SetActive(false);
            }

            //重用奖励图标，赋值
            if (!currVip.tVipReward.Equals(0))
            {
                reward = DownLoadDataManager.Instance.GetReward(currVip.tVipReward);

                int num = 0;
                // Reuses pooled icons. With 3 rewards and 1 pooled icon, 2 children are added;
                // with 5 pooled and 3 rewards, indexes 3 and 4 are hidden.
                for (int n = 0; n < reward.Count; n++)
                {
                    if (num >= rewardList.Count)
                    {
                        GameObject go = NGUITools.AddChild(rewardGrid.gameObject, rewardPre);
                        rewardList.Add(go.GetComponent<RewardIconInfo>());
                    }
                    rewardList[num].gameObject.SetActive(true);  
                    rewardList[num].IniRewardInfo(reward[n], false);
                    num++;
                }
                for (int n = reward.Count; n < rewardList.Count; n++)
                {
                    rewardList[n].gameObject.SetActive(false);
                }
                // Asks the grid to lay out its children again after the visibility changes.
                rewardGrid.repositionNow = true;
            }

            // Levels above mMaxVipLv keep the button and reward setup but skip the title and text.
            if (i <= VipLvAboutPro.mMaxVipLv)
            {
                gameObject.name = i.ToString();
                vipPrivilegeTitle.text = "vip" + i;
                privilegeText.text = null;
                openFunctionText.text = null;
                string openFunctionStr = string.Empty;
                string desStr = string.Empty;

                Dictionary<int, VipLvAboutPro> vipLvDic = DownLoadDataManager.Instance.mVipLvAboutProDic;
                Dictionary<string, ExtractPro> extraDic = DownLoadDataManager.Instance.extractDic;

                if (vipLvDic.ContainsKey(rewardId))
                {
                    // If tVipFunDesc is a key of extractDic, that one string is the whole
                    // description. Otherwise lines are built from every authority entry.
                    if (extraDic.ContainsKey(vipLvDic[rewardId].tVipFunDesc))//判断文本中是否有${}
                    {
                        desStr = StringParse.MultiLanguageString(vipLvDic[rewardId].tVipFunDesc);
                    }
                    else
                    {
                        foreach (VipAuthorityPro data in DownLoadDataManager.Instance.mVipAuthorityProDic.Values)
                        {
                            // Adds a line for each authority whose description is not "0" and
                            // whose value at this level is nonzero; the value plus "[-]" fills the
                            // format placeholder.
                            if (data.tDesc.Trim() != "0" 
                                && i != -1 && i <= VipLvAboutPro.mMaxVipLv 
                                && i != VipLvAboutPro.mMaxVipLv + 1 
                                && data.mVipAuthorityList[i] != 0)  
                            {
                                desStr += string.Format(StringParse.MultiLanguageString(data.tDesc), data.mVipAuthorityList[i] + "[-]") + "\n";
                            }
                        }
                    }
                }

                privilegeText.text = desStr;
                // Covers every VIP level, not only the shown one, so the text lists the unlocks of
                // all levels.
                foreach (VipLvAboutPro item in DownLoadDataManager.Instance.mVipLvAboutProDic.Values)
                {
                    itemList = item.tOpenFuctionList;
                    // A list that is exactly ["0"] means no features. That level gets no heading,
                    // and "0" items are skipped below.
                    if (itemList.Count != 1 || itemList[0] != "0")
                    {
                        // Prepends the colour code to the text built so far and appends a "VIPn"
                        // heading.
                        openFunctionStr = "[a81c1b]" + openFunctionStr + "VIP"
                                + item.tVipLv + "    " +
                                "";
                    }
                    for (int k = 0; k < itemList.Count; k++)
                    {
                        if (itemList[k] != "0")
                        {
                            // Items after the first are indented to line up under the heading; the
                            // last item ends with a plain newline.
                            if (k < itemList.Count - 1)
                            {
                                openFunctionStr = openFunctionStr + StringParse.MultiLanguageString(itemList[k])
                                        + "\n             ";
                            }
                            else
                            {
                                openFunctionStr = openFunctionStr + StringParse.MultiLanguageString(itemList[k])
                                        + "\n";
                            }
                        }
                    }


                }
                openFunctionText.text = openFunctionStr;
                // Resets the scroll view after its text changes so it starts at the top.
                scroll.ResetPosition();

            }
        }
    }

    void GetReward(GameObject sender)
    {
        Debuger.Log("---");
        // The server's VIP_GET_REWARD reply reaches OnRecive, which re-runs Init and updates the
        // button.
        SendPacket.Instance.VIP_GET_REWARD(rewardId);
    }

}
