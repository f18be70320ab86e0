/*
 * Shows a hero's skills as pooled NewSkillItem rows. For the player's own hero it also shows the
 * skill point count and a countdown to the next point recovery. Init stores the hero and the
 * isSelf flag so OnReceive can rebuild the list when a HERO_UP_SKILL reply arrives. OnEnable and
 * OnDisable add and remove the global timer and packet handlers, so the countdown and rebuilds
 * only run while the object is enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HeroNewSkillManager : HotFixBridge
{
    public GameObject addPoint;
    public UITable mTable;
    public UIScrollView mScrollView;
    public NewSkillItem mNewSkillItem;
    public UILabel mlabel;
    public UILabel mpointLab;
    public UILabel timeLab;
    [HideInInspector]
    public List<NewSkillItem> mskillItemList = new List<NewSkillItem>();
    HeroData herodata;
    int heroId;
    bool isSelf;
    protected override void Start()
    {
        if(UseLua("Start")) return;

        UIEventListener.Get(addPoint).onClick += AddPoint;
    }
    void AddPoint(GameObject go)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_BuySkillPointPanel);
    }
    public void Init(HeroData curHeroData, bool isSelf)
    {
        if (this.UseLua<HeroData, bool>("Init", curHeroData, isSelf)) return;

        herodata = curHeroData;
        this.isSelf = isSelf;
        // Scroll is reset only when a different hero is shown; heroId starts at 0, so the first
        // Init also resets unless the hero id is 0.
        if (heroId != curHeroData.mHeroId)
        {
            mScrollView.ResetPosition();
            heroId = curHeroData.mHeroId;
        }
        UpdateTimes();
        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[herodata.mHeroProId];
        if(isSelf)
        {
            mlabel.gameObject.SetActive(true);
            // Builds "<localized skill point text>:" with empty strings in the outer slots; the
            // count itself goes into mpointLab.
            mlabel.text = string.Format("{0}{1}:{2}", string.Empty,LabelDescManager.GetStr("SkillStudyNewManager_SkillPoint"), string.Empty);
            mpointLab.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT).ToString();
        }
        else
        {
            mlabel.gameObject.SetActive(false);
            timeLab.gameObject.SetActive(false);
        }
        int j = 0;
        foreach (var item in herodata.mHeroSkill)
        {
            switch (item.Key)
            {
                // Active_2 and Active_3 skills get no row; every other skill entry takes the next
                // pooled row.
                case SkillTypeEnum.Skill_Type_Enum_Active_2:
                case SkillTypeEnum.Skill_Type_Enum_Active_3:
                    continue;
                default:
                    if (j >= mskillItemList.Count)
                    {
                        NewSkillItem newitem = NGUITools.AddChild(mTable.gameObject, mNewSkillItem.gameObject).GetComponent<NewSkillItem>();
                        mskillItemList.Add(newitem);
                    }
                    mskillItemList[j].Init(item.Value, herodata, isSelf);
                    mskillItemList[j].gameObject.SetActive(true);
                    j++;
                    break;
            }

        }
        // Hides rows left over from a hero that had more listed skills.
        for (int i = j; i < mskillItemList.Count; i++)
        {
            mskillItemList[i].gameObject.SetActive(false);
        }
        mTable.repositionNow = true;
    }

    protected override void OnEnable()
    {
        if(UseLua("OnEnable")) return;

        GlobalModule.Instance.timer += UpdateTimes;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if(UseLua("OnDisable")) return;

        GlobalModule.Instance.timer -= UpdateTimes;
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    void UpdateTimes()
    {
        // Starts from the recovery interval in seconds from config.
        int timeSecond = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tRecoverySpeed;
        // Seconds left until the next point = last recovery time + interval - current server
        // epoch. Example: last 1000, interval 300, now 1150 gives 150 seconds left.
        timeSecond = Singleton<UserDataManager>.Instance.mCountRecoveryDataManager.mCountRecoveryDic[CountRecoveryType.CRCY_SKILL_POINT].tLastRecoveryUT + timeSecond - TimeManager.GetEpochSyn();
        int maxNum = DownLoadDataManager.Instance.mCountRecoveryProDic[CountRecoveryType.CRCY_SKILL_POINT].tMaxCount;
        int mNum = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_SKILL_POINT);
        // The countdown is shown only while time remains and the points are below the configured
        // cap; otherwise the label is blank.
        if (timeSecond > 0 && mNum < maxNum)
        {
            timeLab.text = TimeManager.GetTimeString(timeSecond, "HH:mm:ss");
        }
        else
        {
            timeLab.text = string.Empty;
        }
    }

    void OnReceive(Opcodes opCode)
    {
        if(this.UseLua<Opcodes>("OnReceive", opCode)) return;
        switch (opCode)
        {
            // A skill upgrade reply rebuilds the list with the stored hero and flag so levels and
            // points refresh.
            case Opcodes.HERO_UP_SKILL://升级技能返回
                Init(herodata, isSelf);
                break;
            default:
                break;
        }
    }
}
