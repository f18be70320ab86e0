/*
 * Shows one guild technology row from an [entry, isMaxLevel] pair and sends the level-up request.
 * SetData fills the icons and text and hides the button at max level or when the user level is too
 * low. SetBtnStatu tints the button white or black by league and user level, and redoes this
 * whenever a level-up packet arrives while the row is enabled. UpBtnFunc reads the cost back from
 * gxNeedLabel and compares it with the user's current donation before sending.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public class SociatyTechnologyPrefab : ListItemBase
{
    public UISprite technologyIcon;
    public UISprite professionIcon;
    public UILabel technologyName;
    public UILabel technologyDesc;
    public UILabel upNeedLv;
    public UILabel technologyLv;
    public UILabel gxNeedLabel;//贡献
    public GameObject upBtn;
    public GameObject upBtnBorderSpr;
    public LeagueSciencePro leagueSciPro;
    public GameObject technologyPanel;
    public UISprite btnSpri;
    #region Module
    private Dictionary<int, Dictionary<int, List<LeagueSciencePro>>> mLeagueSciencePro;
    private Dictionary<int, Dictionary<int, UserLeagueScience>> mUserLeagueScienceMap;
    #endregion
    /// <summary>
    /// Copied from the row data; it stops a level-up request from being sent for a maxed
    /// technology.
    /// </summary>
    private bool isMaxLevel;
    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
            return;
        mLeagueSciencePro = DownLoadDataManager.Instance.mLeagueScienceProMap;
        mUserLeagueScienceMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mUserLeagueScienceMap;
        btnSpri = upBtn.GetComponent<UISprite>();
    }
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(upBtn).onClick = UpBtnFunc;
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
        {
            base.OnEnable();
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
        {
            base.OnDisable();
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    private void OnReceive(Opcodes opcode)
    {
        if (UseLua<int>("OnReceive", (int)opcode))
            return;
        switch (opcode)
        {
            case Opcodes.LEAGUE_SCIENCE_UP_LV:
                SetBtnStatu();
                break;
        }
    }
    private void UpBtnFunc(GameObject sender)
    {
        if (UseLua<GameObject>("UpBtnFunc", sender))
            return;
        int userId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        Dictionary<int, UserLeague> userLeagueMap = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.mUserLeagueMap;
        UserLeague currentUserLeague = userLeagueMap[userId];
        // gxNeedLabel must hold an integer string (SetData writes tLearnConsumeID there), or
        // int.Parse throws, and userLeagueMap must contain the user's id. For example, a cost of
        // 300 with 250 donated stops here.
        if (int.Parse(gxNeedLabel.text) > currentUserLeague.tNowDonate)
        {
            // The tip offering the donate panel appears only when HaveItem returns false; either
            // way, no request is sent.
            if (!GlobalCommonFunc.HaveItem(AttrType.ATTR_LEAGUE_DONATE))
                GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("Sociaty_Technology_DonateNotEnough"), GoDonatePanel);
            return;
        }
        if (!isMaxLevel)
            Singleton<SendPacket>.Instance.LEAGUE_SCIENCE_UP_LV(leagueSciPro.tScienId, leagueSciPro.tScienLv);
    }
    private void GoDonatePanel()
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SociatyDonatePanel);
    }
    public override void SetData(object data)
    {
        if (UseLua("SetData", data))
            return;
        base.SetData(data);
        object[] objs = (object[])data;
        leagueSciPro = (LeagueSciencePro)objs[0];
        isMaxLevel = (bool)objs[1];
        technologyIcon.spriteName = leagueSciPro.tScienIcon;
        professionIcon.spriteName = DownLoadDataManager.Instance.professionDic[leagueSciPro.tScienProfession].tStrProfessionIcon;
        string tStrName = DownLoadDataManager.Instance.mHeroAttributeProDic[leagueSciPro.tAttType].tStrName;
        technologyName.text = leagueSciPro.tScienName;
        // tScienDesc is a format string that takes the attribute name and the attribute value.
        technologyDesc.text = string.Format(leagueSciPro.tScienDesc,tStrName, leagueSciPro.tAttValue);
        technologyLv.text = string.Format(LabelDescManager.GetStr("FollowLvTip"), leagueSciPro.tScienLv.ToString());
        upNeedLv.text = string.Format(LabelDescManager.GetStr("League_Sceine_Need_LV"), leagueSciPro.tLearnNeedUserLv);
        gxNeedLabel.text = leagueSciPro.tLearnConsumeID.ToString();
        if (isMaxLevel)
        {
            upBtn.SetActive(false);
            upBtnBorderSpr.SetActive(false);
            upNeedLv.gameObject.SetActive(true);
            // At max level, upNeedLv is reused to show the max-level text, so it is made visible
            // and given a new font size.
            upNeedLv.fontSize = 25;
            upNeedLv.text = LabelDescManager.GetStr("Sociaty_Technology_UpMax");
        }
        else
        {
            btnDisplay();
        }
        SetBtnStatu();
    }
    private void SetBtnStatu()
    {
        if (UseLua("SetBtnStatu"))
            return;
        int level = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        int leagueLevel = Singleton<UserDataManager>.Instance.mLeagueDataManager.mLeague.tLeagueLv;
        // White needs both the league level and the user level to meet the entry's requirements;
        // otherwise the button is black. SetData calls this for max-level rows too, even though
        // their button is hidden.
        if (leagueLevel >= leagueSciPro.tLearnNeedLeagueLv && level >= leagueSciPro.tLearnNeedUserLv)
            btnSpri.color = Color.white;
        else
            btnSpri.color = Color.black;
    }

    private void btnDisplay()
    {
        if (UseLua("btnDisplay"))
            return;

        int level = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // Below the required user level, the button is hidden and the requirement label is shown
        // instead.
        bool isShowupBtn = level >= leagueSciPro.tLearnNeedUserLv ? true : false;
        upBtn.SetActive(isShowupBtn);
        upBtnBorderSpr.SetActive(isShowupBtn);
        upNeedLv.gameObject.SetActive(!isShowupBtn);
    }
}
