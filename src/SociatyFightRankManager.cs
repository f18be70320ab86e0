/*
 * Shows the guild war personal ranking, using the sort list captured in Awake. Start wires the
 * close button, adds the pop-up tween and calls Init. Init warns when the list is empty, hands the
 * entries to the scroll list with their rank numbers, and fills the player's own row only when the
 * player appears in the list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 工会大乱斗排行榜
/// </summary>
[LuaExport]
public class SociatyFightRankManager : HotFixBridge {
	
	public CommonScrollList commonScrollList;
    public GameObject fightCloseBtn;
    public UILabel selfRankLab;
    public UILabel selfName;
    public UILabel selfKilledNum;
    public UILabel selfScore;
    public UILabel selfSociatyName;
    List<UserLeagueSort> userLeagueSort;
    protected override void Awake() {
        LuaInit();
        if(UseLua("Awake")) return;
        // The list reference is taken in Awake, so the ranking reply must already be stored before
        // this panel is instantiated.
        userLeagueSort = Singleton<UserDataManager>.Instance.mLeagueDataManager.mUserLeagueSortList;        
    }
	protected override void Start () {
        if(UseLua("Start")){
            base.Start(); return;
        }
        UIEventListener.Get(fightCloseBtn).onClick = ClosePanelFunc;
        // 弹出窗口效果
        PopViewManager.AddPopTween(gameObject);
       
        Init();
    }
    private void ClosePanelFunc(GameObject sender) {
        PopViewManager.ClosePopPanel(gameObject);
    }
	/**
	 * 初始化
	 */
    public void Init() {
        if (UseLua("Init")) return;
        // An empty list shows a tip but still continues, leaving the scroll list empty and the
        // self row untouched.
        if(userLeagueSort.Count == 0) {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("Sociaty_Boss_NoRankNum"));
        }
        int uId = Singleton<UserDataManager>.Instance.mUserAttr.tUserId;
        SetData();
        // 当前玩家信息
        for (int i = 0; i < userLeagueSort.Count; i++) {
            if (uId == userLeagueSort[i].tUserId) {
                selfName.gameObject.SetActive(true);
                selfName.text = userLeagueSort[i].tStrName;
                selfScore.gameObject.SetActive(true);
                selfScore.text = userLeagueSort[i].tWarUserPoint.ToString();
                selfKilledNum.gameObject.SetActive(true);
                selfKilledNum.text = userLeagueSort[i].tWarWinCount.ToString();
                selfSociatyName.gameObject.SetActive(true);
                selfSociatyName.text = userLeagueSort[i].tStrLeagueName;
                break;
            }
        }
    }
    /// <summary>
    /// 排名数据
    /// </summary>
    private void SetData() {
        if (UseLua("SetData")) return;
        // The copy keeps the received order, so each entry's rank is its index plus 1, and the
        // player's rank label is set as a side effect.
        List<UserLeagueSort> damageRank = userLeagueSort.Select((UserLeagueSort obj) => obj).ToList();
        List<object[]> datas = new List<object[]>();
        for (int i = 0; i < damageRank.Count; i++) {
            object[] data = new object[] { damageRank[i], i + 1 };

            if (damageRank[i].tUserId == Singleton<UserDataManager>.Instance.mUserAttr.tUserId) {
                selfRankLab.gameObject.SetActive(true);
                selfRankLab.text = (i + 1).ToString();
            }
            datas.Add(data);
        }
        commonScrollList.SetDataSource(datas);
    }
}
