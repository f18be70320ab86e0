/*
 * Drives one chapter entry in a scrolling gate-chapter list. IniGatePointInfo receives a chapter's
 * gate list, stores it in reverse order, and from the player's gate data fills the entry's star
 * total, title, difficulty art and cleared-gate label, then checks for claimable reward boxes. A
 * click marks the chapter's reminder as known, points the parent NewGateManager at this chapter,
 * and opens the gate middle panel. When that panel is created, SuccessTroops passes it the stored
 * gate list. Each method first calls UseLua and skips its C# body when that returns true.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
[LuaExportAttribute]
public class NewGateChapterInfo : HotFixBridge {
	public List<CommonGatePro> currChapterInfo = new List<CommonGatePro>();

	public GameObject gatePointPre;
	public UILabel currChapterIdLba;
	public UILabel currChapterNameLab;
	public NewGateManager newGateManager;
	private UIGrid gatePointGrid;
	private UIScrollView gatePointScroview;
	private List<NewGatePiontInfo> saveGatePiont;
	public UILabel currChapterGateNumLab;
	public UITexture centerTex;
	public UITexture nomarlTexturePro;
	public UITexture eliteTexturePro;
	public UILabel chapterDesLab;
	public UILabel chapterDesNumLab;
	private int fightGateNum;
	public GameObject framTex;
	public int fisrtGateId;
	private int newChapterMarkGateId;
	public UISprite newChapterMarkSpr;
	public GameObject gatePintPro;
	private UIToggle framTexTog;

	//星星数量
	public UILabel starNumLab;
	public GameObject starRedPiont;

	private int chpaterId;
	/// <summary>
	/// The Lua path calls base.Start before returning; the C# path fetches the parent manager and
	/// toggle that GateOnclick and SuccessTroops rely on.
	/// </summary>
	protected override void Start () {
		if (UseLua("Start")) {
			base.Start();
			return;
		}
		newGateManager = GetComponentInParent<NewGateManager> ();
		UIEventListener.Get (gameObject).onClick = GateOnclick;
		framTexTog = GetComponent<UIToggle> (); 
	}

	protected override void OnEnable () {
		if (UseLua("OnEnable")) {
			base.OnEnable();
			return;
		}
		PacketManager.OnReceiveEvent += OnReceive;
		// chpaterId stays 0 until IniGatePointInfo has run, so a re-enabled entry only recounts
		// reward boxes once it has chapter data.
		if (chpaterId != 0) {
			GetRewardBoxNum ();
		}
	}

	protected override void OnDisable () {
		if (UseLua("OnDisable")) {
			base.OnDisable();
			return;
		}
		// Removing the handler here keeps subscriptions paired with OnEnable, so a disabled entry
		// receives no packet events.
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	void OnReceive (Opcodes code){
		if (this.UseLua("OnRecevei", (int)code)) {
			return;
		}
		switch (code) {
		case Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE:
			break;
		case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:
			break;
		}
	}

	/// <summary>
	/// 加载章节内每个关卡信息
	/// </summary>
	public void IniGatePointInfo(List<CommonGatePro> dataInfo){
		// Precondition: dataInfo is non-empty and every gate tId is a key of mGateDataDic, because
		// the method indexes [0] and looks up each gate without checks.
		if (this.UseLua("IniGatePointInfo", dataInfo)) {
			return;
		}

		starRedPiont.SetActive (false);

		int starNumAll = 0;
		// The first input gate's tNeedRemind flag decides whether the new-chapter sprite shows;
		// GateOnclick later clears that same gate's reminder.
		newChapterMarkGateId = dataInfo [0].tId;


		chpaterId = dataInfo [0].tChapterId;

		// Naming the object after its chapter id makes each pooled entry identifiable; the manager
		// resets these names to "0" when it rebuilds the list.
		name = chpaterId.ToString();
		if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic [newChapterMarkGateId].tNeedRemind.Equals (1)) {
			newChapterMarkSpr.gameObject.SetActive(true);
		} else {
			newChapterMarkSpr.gameObject.SetActive(false);
		}
		currChapterInfo.Clear ();
		var  gateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
		// The list is stored reversed, so currChapterInfo[0] is the last input gate and the last
		// element is dataInfo[0]. For input [g1,g2,g3], the stored list is [g3,g2,g1].
		for (int i = dataInfo.Count-1; i >=0; i--) {
			currChapterInfo.Add(dataInfo[i]);	
		}

		for (int j = 0; j < currChapterInfo.Count; j++) {
			GateData gate = gateDataDic[currChapterInfo[j].tId];
			starNumAll += gate.tStarLv;
		}

		starNumLab.text = starNumAll.ToString()+"/36";

		fightGateNum=DownLoadDataManager.Instance.GetIntProValue (IntProEnum.INT_GATECHAPTERNUM);
		// A zero from INT_GATECHAPTERNUM falls back to the per-chapter gate count for this
		// chapter.
		if (fightGateNum == 0) {
			fightGateNum = DownLoadDataManager.Instance.chapterContainGateNum[dataInfo[0].tChapterId];
		}
		// fisrtGateId ends up as dataInfo[0].tId. The manager compares it with onclickChapterName
		// to decide which entry shows its frame.
		fisrtGateId = currChapterInfo [currChapterInfo.Count - 1].tId;
			if (currChapterInfo.Count >= 1) {
				ResoursesManager.SetTex (centerTex, TexSubPath.GateMonsterTex, currChapterInfo[0].tChapterPic.ToString(), false, true);
				currChapterIdLba.text = currChapterInfo [0].tChapterNum.ToString ();
				// Only difficulties 1 and 2 set the name label and textures; any other value
				// leaves them as they were on this pooled object.
				if (currChapterInfo [0].tDifficulty.Equals (2)) {
					currChapterNameLab.transform.localPosition = new Vector3 (-1.0f, 116.0f, 0);
					currChapterNameLab.text = "[763712]" + currChapterInfo [0].tChapterNameId.ToString ();
				}
				if (currChapterInfo [0].tDifficulty.Equals (1)) {
					currChapterNameLab.transform.localPosition = new Vector3 (-1.0f, 116.0f, 0);
					currChapterNameLab.text = "[744C1C]" + currChapterInfo [0].tChapterNameId.ToString ();
				}

				chapterDesLab.text = currChapterInfo [0].tChapterDescribe.ToString ();

				GateData getGateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[currChapterInfo [0].tId];
				string chapterNumColor = string.Empty;
				// The first number drops by one when the last input gate has no stars. With 5
				// gates and fightGateNum 5, the label reads "5-5" if that gate has stars.
				// Otherwise it shows "4", then the tag and "-5". The two branches differ only in
				// where the color tag and space sit.
				if (currChapterInfo.Count.Equals (fightGateNum)) {
					if (getGateData.tStarLv <= 0) {
						chapterNumColor = (currChapterInfo.Count - 1).ToString () + "[744C1C] -" + fightGateNum.ToString ();
					} else {
						chapterNumColor = (currChapterInfo.Count).ToString () + "-" + fightGateNum.ToString ();
					}
				} else {
					if (getGateData.tStarLv <= 0) {
						chapterNumColor = (currChapterInfo.Count - 1).ToString () + "[744C1C]-" + fightGateNum.ToString ();
					} else {
						chapterNumColor = (currChapterInfo.Count).ToString () + "[744C1C]-" + fightGateNum.ToString ();
					}
				}
				chapterDesNumLab.text = string.Format ("[744C1C]" + LabelDescManager.GetStr ("Gate_Chapter_Name"), chapterNumColor);
			}
		
		if (currChapterInfo [0].tDifficulty.Equals (2)) {
			nomarlTexturePro.gameObject.SetActive (false);
			eliteTexturePro.gameObject.SetActive (true);
		} 
		if(currChapterInfo [0].tDifficulty.Equals (1)){
			nomarlTexturePro.gameObject.SetActive (true);
			eliteTexturePro.gameObject.SetActive (false);
		}
		GetRewardBoxNum ();

	}
	
	private void StartInitInfo() {
		if (UseLua("StartInitInfo")) {
			return;
		}
		// Reports this chapter's id to the manager, taken from the last stored element, which is
		// the first input gate.
		newGateManager.currChapterId = currChapterInfo [currChapterInfo.Count - 1].tChapterId;
	}

	public void ChangeSenceGateOnclick(){
		if (UseLua("ChangeSenceGateOnclick")) {
			return;
		}
		GateOnclick (gameObject);
	}

	void GateOnclick (GameObject sender){
		if (this.UseLua<GameObject>("GateOnclick", sender)) {
			return;
		}
		// Clicking hides the new-chapter sprite locally and tells the gate data manager the
		// reminder has been seen.
		if (newChapterMarkSpr.gameObject.activeInHierarchy) {
			newChapterMarkSpr.gameObject.SetActive(false);
		}
		Singleton<UserDataManager>.Instance.mGateDataManager.AlreadyKnownRemind (newChapterMarkGateId);

		// This id must match fisrtGateId so that SetChpaterFram, called from SuccessTroops, frames
		// this entry.
		newGateManager.onclickChapterName = currChapterInfo [currChapterInfo.Count - 1].tId;
		fisrtGateId = currChapterInfo [currChapterInfo.Count - 1].tId;
		// SuccessTroops runs as a callback once the middle panel has been created under the
		// manager's transform.
		PopViewManager.CreateChildPopPanel (LobbyPopEnum.Lobby_GatedMiddlePanel, PopViewInOutAnim.None, newGateManager.gameObject.transform, SuccessTroops);
		StartInitInfo ();
	}

	void SuccessTroops(GameObject obj){
		if (this.UseLua("SuccessTroops", obj)) {
			return;
		}

		// Re-fetches the manager before use, since this callback touches the manager's chapter
		// container and frame logic.
		newGateManager = GetComponentInParent<NewGateManager>();
		framTexTog.value = true;
		NewGatePointInfoShow pointPro = obj.GetComponent<NewGatePointInfoShow>();
		newGateManager.chapterContain.SetActive (false);
		// The panel receives the reversed list, so its first element is this chapter's last input
		// gate.
		pointPro.InifoGatePiont (currChapterInfo,0,false,0.0f,false);
		newGateManager.SetChpaterFram ();

	}

	/// <summary>
	/// 获取章节奖励宝箱数量
	/// </summary>
	private void GetRewardBoxNum(){
		if (UseLua ("GetRewardBoxNum")) {
			return;
		}

		List<int> getRewardStarNumList = new List<int>();
		int getBoxRewardNum = 0;
		int starNumAll = 0;
		// A chapter with no reward configuration logs an error and leaves the red dot as it was.
		if (DownLoadDataManager.Instance.mChapterRewardProDic.ContainsKey (chpaterId)) {
			ChapterRewardPro chapterPro = DownLoadDataManager.Instance.mChapterRewardProDic [chpaterId];
			// Only nonzero thresholds are kept, in field order. The list index, not the field
			// number, selects the matching mReceiveRewardLog entry below.
			if (chapterPro.tTotalStarNum1 != 0) {
				getRewardStarNumList.Add (chapterPro.tTotalStarNum1);
			}
			if (chapterPro.tTotalStarNum2 != 0) {
				getRewardStarNumList.Add (chapterPro.tTotalStarNum2);
			}
			if (chapterPro.tTotalStarNum3 != 0) {
				getRewardStarNumList.Add (chapterPro.tTotalStarNum3);
			}
			if (chapterPro.tTotalStarNum4 != 0) {
				getRewardStarNumList.Add (chapterPro.tTotalStarNum4);
			}
			if (chapterPro.tTotalStarNum5 != 0) {
				getRewardStarNumList.Add (chapterPro.tTotalStarNum5);
			}
		} else {
			Debuger.LogError ("dont contain this Key: " + chpaterId.ToString ());
			return;
		}

		var  gateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
		for (int j = 0; j < currChapterInfo.Count; j++) {
			GateData gate = gateDataDic[currChapterInfo[j].tId];
			starNumAll += gate.tStarLv;
		}

		for(int i = 0;i<getRewardStarNumList.Count;i++){
			// A box counts when its log entry is 0 and the star total reaches its threshold.
			// Example: thresholds [10,20,30], 22 stars, log [1,0,0]. Box 0 is already received,
			// box 1 is met, box 2 is short, so the count is 1 and the dot shows.
			if (Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog [chpaterId].mReceiveRewardLog [i].Equals (0)&&starNumAll>=getRewardStarNumList[i]) {
				getBoxRewardNum += 1;
			}
		}

		if (getBoxRewardNum > 0) {
			starRedPiont.SetActive (true);
		} else {
			starRedPiont.SetActive (false);
		}
	}
}
