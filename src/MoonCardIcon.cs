/*
 * Fills one card tile of the card-purchase panel from a table entry. Init looks up the price and
 * reward row by the entry's tValue, shows the days left from the player's purchase record, and
 * picks the layout by the entry's tId. The remaining seconds are kept in sec, which SetState reads
 * to decide whether the troop-switch button appears and which texts it shows. Recharge packets
 * re-run Init with the stored entry, and SYSTEM_SWITCH packets re-run SetState. Buying either
 * requests an order id or, on the offline platform, sends RECHARGE after a confirm prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class MoonCardIcon : HotFixBridge
{
    public UISprite titleNameSpr;

    public UILabel getNumImdLab;

    public GameObject normalCardComtain;
    public UILabel getNumDayLab;

    public GameObject superCardComtain;
    public UILabel getNumDaySuperLab;

    public UILabel properLab;

    public UILabel cardDayLab;

    public UILabel surpCardSkill;
    public UISprite cardBgContain;

    public GameObject buyBtn;
    public UILabel costLab;

    /// <summary>
    /// Recharge row found by Init; Buy and LoadRechargePanel read its tRechargeId, so they need
    /// Init to have found a row first.
    /// </summary>
    private RechargePro info;

    /// <summary>
    /// Entry passed to the last Init, kept so recharge packets can rebuild the tile with the same
    /// entry.
    /// </summary>
    private IntPro data;

    public UISprite boxSpri;

    public UILabel timeLab;

    public UISprite skillBtn;
    /// <summary>
    /// Skill opened by ShowSkill; it is only set for the 1832 card.
    /// </summary>
    private SkillData skill;

    public GameObject changeTroopBtn;
    public UILabel troopLab;
    /// <summary>
    /// Seconds until the purchase ends, as computed by Init; SetState hides the troop button while
    /// this is zero or less.
    /// </summary>
    private int sec;

    public UILabel skillTipLab;

    protected override void Start()
    {
        if (UseLua()) return;

        UIEventListener.Get(buyBtn).onClick += Buy;
        UIEventListener.Get(skillBtn.gameObject).onClick += ShowSkill;
        UIEventListener.Get(changeTroopBtn).onClick += SetChangeTroop;
    }

    protected override void OnEnable()
    {
        if (UseLua()) return;

        PacketManager.OnReceiveEvent += Receive;
    }

    protected override void OnDisable()
    {
        if(UseLua()) return;

        PacketManager.OnReceiveEvent -= Receive;
    }

    private void Receive(Opcodes code)
    {
        if (UseLua((int)code)) return;

        switch (code)
        {
            case Opcodes.RECHARGE:
            case Opcodes.RECHARGE_SC_SUCCESS:
                // Rebuilds from the stored entry so the reward and time labels reflect the new
                // purchase.
                Init(data);
                break;
            case Opcodes.SYSTEM_SWITCH:
                SetState();
                break;
            default:
                break;
        }
    }

    public void Init(IntPro data)
    {
        if(UseLua(data)) return;

        this.data = data;

        // Texts are filled only when the recharge table has a row for tValue; otherwise these
        // labels keep their previous text.
        if (DownLoadDataManager.Instance.mRechargeProDic.ContainsKey(data.tValue))
        {
            info = DownLoadDataManager.Instance.mRechargeProDic[data.tValue];
            boxSpri.spriteName = info.tStrIcon;
            getNumImdLab.text = info.tGetGoldNum.ToString();
            getNumDayLab.text = string.Format(LabelDescManager.GetStr("MoonCard_GetDaimod"),info.tDailyGetGoldNum.ToString());
            getNumDaySuperLab.text = string.Format(LabelDescManager.GetStr("MoonCard_GetDaimod"), info.tDailyGetGoldNum.ToString());
            cardDayLab.text = string.Format(LabelDescManager.GetStr("MoonCard_TimeLab"), info.tGetDays.ToString());
            // tPriceShowType is itself the format string, with the price as its one argument.
            costLab.text = string.Format(info.tPriceShowType,info.tCostRMB.ToString());
        }

        if (Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap.ContainsKey(data.tValue))
        {
            UserRecharge recharge = Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap[data.tValue];
            int daySec = 86400;
            // GetFitureSyn turns the stored end time into seconds left; the result also drives
            // SetState through sec.
            sec = TimeManager.GetFitureSyn(recharge.tEndTime);
            // The integer division runs before the float cast, so for a positive sec days = whole
            // days of (sec - 10) plus one; e.g. sec = 90000 gives 1 + 1 = 2. Otherwise days = 0.
            timeLab.text = string.Format(LabelDescManager.GetStr("MoonCard_HaveTime"), (sec <= 0 ? 0f : Mathf.Ceil((float)((sec-10) / daySec)) + 1));
        }
        else
        {
            // Without a purchase record the time label shows zero.
            timeLab.text = string.Format(LabelDescManager.GetStr("MoonCard_HaveTime"), "0");
        }

        // tId picks the layout: 1801 and 1833 use the normal container, 1832 the super one, and
        // any other id leaves the tile's layout as it was.
        if (data.tId == 1801 || data.tId == 1833)
        {
            normalCardComtain.SetActive(true);
            superCardComtain.SetActive(false);
            if (data.tId == 1801)
            {
                titleNameSpr.spriteName = "putongyueka";
                surpCardSkill.gameObject.SetActive(false);
            }
            else if(data.tId == 1833)
            {
                titleNameSpr.spriteName = "yongjiuzhizunka";
                cardDayLab.text = LabelDescManager.GetStr("MoonCard_ExtremeCard_Tip");
                // Replaces the day count computed above with a blank, so this card shows no time
                // left.
                timeLab.text = " ";
            }

            // Both normal cards share these background and button positions.
            cardBgContain.transform.localPosition = new Vector3(0, -60, 0);
            buyBtn.transform.localPosition = new Vector3(1, -144, 0);
        }
        else if (data.tId == 1832)
        {
            int nowMainHeroId = Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId;
            Dictionary<int, HeroData> heroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
            // A fresh SkillData is the fallback when the hero or its month skill is missing, so
            // after this branch ShowSkill gets either the month skill or an empty one, not one
            // left from an earlier call.
            skill = new SkillData();
            if (heroMap.ContainsKey(nowMainHeroId))
            {
                if(heroMap[nowMainHeroId].mHeroSkill.ContainsKey(SkillTypeEnum.Skill_Type_Enum_Month))
                {
                    skill = heroMap[nowMainHeroId].mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Month];
                    skillBtn.spriteName = skill.GetIcon();
                    // The first attack factor is divided by 10000 and reduced modulo 100 before
                    // the percent sign is added; e.g. 250000 gives 25 and shows 25%.
                    properLab.text = (skill.mFightTalentEffectPro.mAttFactorArr[0] / 10000 % 100).ToString() + "%";
                }
                else
                {
                    Debuger.Log("SkillTypeEnum.Skill_Type_Enum_Month");
                }
            }

            normalCardComtain.SetActive(false);
            superCardComtain.SetActive(true);
            titleNameSpr.spriteName = "chaojiyueka";
            cardDayLab.gameObject.SetActive(false);

            // The super card resizes the background and shifts it left, while the normal cards
            // only move it.
            cardBgContain.SetDimensions(261,40);
            cardBgContain.transform.localPosition = new Vector3(-18, -60, 0);
            surpCardSkill.gameObject.SetActive(true);
            surpCardSkill.text = LabelDescManager.GetStr("MoonCard_SkillLab");

            buyBtn.transform.localPosition = new Vector3(1, -144, 0);
        }

        // Runs last so the troop button reflects the sec value just computed.
        SetState();
    }

    private void SetState()
    {
        if (UseLua()) return;

        // With no time left the button is hidden and the switch texts are left as they were.
        if (sec <= 0)
        {
            changeTroopBtn.SetActive(false);
            return;
        }

        UserSwitch sw = new UserSwitch();
        // The switch state picks the text keys: when on, the button uses the Down text with the Up
        // skill tip; when off, the reverse.
        if (Singleton<UserDataManager>.Instance.mNormalDataManager.mUserSwitchMap.TryGetValue(SwitchTypeEnum.SWITCH_TYPE_MOONCARD, out sw))
        {
            if (sw.tSwitchState == BoolEnum.BOOL_TRUE)
            {
                troopLab.text = LabelDescManager.GetStr("MoonCard_ChangeTroop_Down");
                skillTipLab.text = LabelDescManager.GetStr("MoonCard_ChangeTroop_Up_Skill");
            }
            else
            {
                troopLab.text = LabelDescManager.GetStr("MoonCard_ChangeTroop_Up");
                skillTipLab.text = LabelDescManager.GetStr("MoonCard_ChangeTroop_Down_Skill");
            }
        }
        else
        {
            changeTroopBtn.SetActive(false);
        }

        // Whenever sec is positive this check sets the button's visibility either way, so a table
        // value of 1 decides it even when the switch lookup above failed.
        if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_MOONCARD_SKILL_USEBTN_SHOW).Equals(1))
            changeTroopBtn.SetActive(true);
        else
            changeTroopBtn.SetActive(false);
    }

    private void Buy(GameObject sender)
    {
        if (UseLua(sender)) return;

        // On the offline platform a confirm prompt comes first and RECHARGE is sent only from its
        // callback; any other platform requests an order id instead.
        if (Singleton<PlatDataManager>.Instance.SdkPlatEnum == PlatEnum.PlatEnumOffLine)
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("MoonCard_BuyLab"),()=> 
            {
                LoadRechargePanel();
            });
            return;
        }

        Singleton<SendPacket>.Instance.PAY_GET_ORDER_ID(info.tRechargeId);
        return;
    }

    private void LoadRechargePanel()
    {
        if (UseLua()) return;

        Singleton<SendPacket>.Instance.RECHARGE(info.tRechargeId);
    }
    private void ShowSkill(GameObject sender)
    {
        if (UseLua(sender)) return;

        Action<GameObject> OpenFunc = (GameObject obj) =>
        {
            // Runs when the skill panel is created and hands it the skill prepared by Init.
            obj.GetComponent<SkillInforShow>().Init(skill, null);
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SkillInforPanel, OpenFunc);
    }

    private IEnumerator WaitTime()
    {
        UserRecharge recharge = new UserRecharge();
        int daySec = 86400;
        if (Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap.ContainsKey((int)data.tValue))
        {
            recharge = Singleton<UserDataManager>.Instance.mRechargeDataManager.mUserRechargeMap[(int)data.tValue];
            sec = TimeManager.GetFitureSyn(recharge.tEndTime);
            if (sec > 0)
            {
                while (true)
                {
                    yield return new WaitForSeconds(3f);
                    sec = TimeManager.GetFitureSyn(recharge.tEndTime);
                    timeLab.text = string.Format(LabelDescManager.GetStr("MoonCard_HaveTime"), (sec <= 0 ? 0f : Mathf.Ceil((float)((sec - 10) / daySec))+1));

                    if (sec <= 0)
                    {
                        StopCoroutine("WaitTime");
                        SetState();
                        break;
                    }
                }
            }
        }
    }

    private void SetChangeTroop(GameObject sender)
    {
        // Sends a switch request for the card switch type; Receive refreshes the texts through
        // SetState when a SYSTEM_SWITCH packet arrives.
        Singleton<SendPacket>.Instance.SYSTEM_SWITCH(SwitchTypeEnum.SWITCH_TYPE_MOONCARD);
    }
}
