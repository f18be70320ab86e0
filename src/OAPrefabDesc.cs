/*
 * Shows one activity row. SetData stores the OAPro and refreshes the button from the live
 * SubOAData held by the user data manager. It then fills the reward icons and counts, up to
 * rewardList.Length, and shows progress as speed over receive count. Refresh looks the state up
 * again by tIndex and tSubIndex rather than using currentState, so it can be called again after
 * server updates. With isUseLua set, both methods are forwarded to script.
 */
using UnityEngine;
[LuaExport]
public class OAPrefabDesc : HotFixBridge
{
    public UILabel oaTittleLab;                  //活动标题
    public UILabel oaProgressLab;                //活动进度
    public UILabel btnLab;                         //按钮描述
    public UISprite[] rewardList;                  //奖励图标
    public UILabel[] rewardLab;                    //奖励数量
    public GameObject handleBtn;                   //操作按钮
    public OAPro proData;
    public SubOAData currentState;
    protected override void Start()
    { if (isUseLua) { base.Start(); return; }

    
    }
    public void Refresh()
    {
        if (isUseLua) { CallMethod("Refresh"); return; }

        SubOAData tempData = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap[proData.tIndex].mOneOADic[proData.tSubIndex];
        // Each state touches a different component: HAS_GET disables the UIButton,
        // NOT_GET_AND_CAN_GET enables only the Collider, and NOT_GET_AND_CAN_NOT_GET changes only
        // sprite and text.
        switch (tempData.mButtonStatus)
        {
            case OAButtonStatus.HAS_GET:
                handleBtn.GetComponent<UISprite>().spriteName = "xialandi";
                btnLab.text = LabelDescManager.GetStr("OA_AlreadyGetReward");
                handleBtn.GetComponent<UIButton>().isEnabled = false;
                break;
            case OAButtonStatus.NOT_GET_AND_CAN_GET:
                handleBtn.GetComponent<UISprite>().spriteName = "jinji01";
                btnLab.text = LabelDescManager.GetStr("OA_GetReward");
                handleBtn.GetComponent<Collider>().enabled = true;
                break;
            case OAButtonStatus.NOT_GET_AND_CAN_NOT_GET:
                handleBtn.GetComponent<UISprite>().spriteName = "xialandi";
                btnLab.text = LabelDescManager.GetStr("OA_GetReward");
                break;
            default:
                break;
        }
    }
    public void SetData(OAPro pro, OAData oa, SubOAData subOa)
    {
        if (isUseLua) { CallMethod("SetData", pro, oa, subOa); return; }

        proData = pro;
        Refresh();
        if (oaTittleLab != null)
            oaTittleLab.text = StringParse.MultiLanguageString(proData.tDesc);
        // Slots beyond the reward count are hidden: 4 slots with 2 rewards show slots 0 and 1 and
        // hide 2 and 3. rewardLab needs at least as many entries as rewardList.
        for (int n = 0; n < rewardList.Length; ++n)
        {
            if (n < proData.tRewardVec.Count)
            {
                rewardList[n].gameObject.SetActive(true);
                KitBagAtlasManager.SetSprite(rewardList[n], proData.tRewardVec[n].mCard.GetIcon());
                rewardLab[n].text = proData.tRewardVec[n].mRewardNum.ToString();
                rewardLab[n].gameObject.SetActive(true);
            }
            else
            {
                rewardList[n].gameObject.SetActive(false);
                rewardLab[n].gameObject.SetActive(false);
            }
        }
        // Speed 3 with a receive count of 5 shows "3/5".
        oaProgressLab.text = subOa.mSpeed + "/" + pro.tReceiveCount;
        Debug.Log("已完成进度："+subOa.mSpeed+"总次数："+pro.tReceiveCount);

    }
}
