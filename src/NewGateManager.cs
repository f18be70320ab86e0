/*
 * Runs the gate-chapter selection screen, with normal and elite tabs. Selecting a tab sets
 * currDiffType and runs SetChapterInfo, then InitChapterInfo, then OnUpdataItem. That sizes a pool
 * of chapter objects under a UIWrapContent and hooks OnUpdaTeItemGood, which feeds each visible
 * item its chapter's gates through NewGateChapterInfo.IniGatePointInfo. onclickChapterName holds
 * the selected chapter's first gate id, and SetChpaterFram uses it to frame the matching pooled
 * item. AllControlChangeSen jumps straight to a chapter's gate panel. Packet events refresh the
 * reward-box red dots counted by GateRewardBoxNum.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
[LuaExportAttribute]
public class NewGateManager : HotFixBridge {

	public GameObject gatePiontPro;
	public GameObject gateChapterPre;

	public UISprite normalTypeBtnBg;
	public GameObject normalTypeBtn;
	public UISprite eliteTypeBtnBg;
	public GameObject eliteTypeBtn;

	public UIWrapContent gateChapterGrid;
	public UIScrollView chapterScrollView;
	public UIGrid gatePointGrid;
	public UIScrollView gatePointScrollview;
	public GameObject chapterContain;
	public GameObject gatePiontContain;
	public GameObject showGatePointReward;
	public GameObject currChapterOnclick;
	public GameObject closeChapterBtn;
	public GameObject closeGateBtn;

	private CommonGateDiffcultyType currDiffType = CommonGateDiffcultyType.Normal;
	private List<NewGateChapterInfo> chapterList = new List<NewGateChapterInfo>();
	
	public List<NewGatePiontInfo> saveGatePiont = new List<NewGatePiontInfo>();
	//store chapter Info
	private List<CommonGatePro> currCommonList = new List<CommonGatePro>();
	public int currChapterId;
	private int gridCount;

	//已经开启的章节数量
	private int eliteChapterCount;
	private int normalChapterCount;
	private List<GameObject> saveChapterGoList = new List<GameObject>();

	public int onclickChapterName;
	public GameObject gatePiontGo;

	private bool jumpScen = false;
	private float waitTime;

	//有NPC的点击任务GameObject
	public GameObject questGo;

	//点NPC时候的特效
	public GameObject qusetGameObject;
	public int SaveGateId;
	public BoxCollider chapterBoxCollider;
	private UISprite eliteGateType;
	private UISprite normalgateType;
	private NewGatePointInfoShow newGateShow;

	//主城任务NPC GameObject
	public GameObject npcGameObject;
	public GameObject newMark;
	
	protected override void Awake (){
		LuaInit();
		if (UseLua ("Awake")) {
			return;
		}
		// Gate info is loaded before the reward checks. Awake only turns the red dots on; OnRecive
		// can later turn them off.
		DownLoadDataManager.Instance.LoadGateInfo();
		DownLoadDataManager.Instance.DelQuestGateId ();

		if (GateRewardBoxNum (CommonGateDiffcultyType.Elite) > 0) {
			EliteRedRewardSpr.SetActive (true);
		}
		if (GateRewardBoxNum (CommonGateDiffcultyType.Normal) > 0) {
			NonRedRewardSpr.SetActive (true);
		}
	}
	
	protected override void Start () {
		if (UseLua("Start")) {
			base.Start();
			return;
		}
		// Building the normal-tab list runs before the click handlers are bound. currChapterId is
		// then reset to 0.
		gameOverIniGate ();
		currChapterId = 0;
		UIEventListener.Get (normalTypeBtn).onClick = IniNormalInfo;
		UIEventListener.Get (eliteTypeBtn).onClick = IniEliteInfo;
		UIEventListener.Get (closeChapterBtn).onClick = CloseChapterGate;
		if (!LobbyManager.Instance.CheckFunOpen (FunctionType.FUNCTION_TYPE_ELITE_GATE, false)) {
			eliteTypeBtn.SetActive (false);
		}

		ShowNpc ();

		CheckNewMark ();
	}
	
	protected override void OnEnable() {
		if (UseLua("OnEnable")) {
			base.OnEnable();
			return;
		}
		PacketManager.OnReceiveEvent += OnRecive;
	}

	protected override void OnDisable () {
		if (UseLua("OnDisable")) {
			base.OnDisable();
			return;
		}
		PacketManager.OnReceiveEvent -= OnRecive;
	}

	private void OnRecive(Opcodes codes) {
		if (this.UseLua("OnRecive", (int)codes)) {
			return;
		}
		switch (codes) {

		//完成任务时接收的数据
		case Opcodes.QUEST_FINISH_QUEST:
			DownLoadDataManager.Instance.CheckQuestId ();
			break;
		//接取任务时接收的数据
		case Opcodes.NPC_GET_QUEST:
			DownLoadDataManager.Instance.CheckQuestId ();
			break;
		case Opcodes.FUNCTION_SET_FUN_NOT_FIRST:
			CheckNewMark();break;

		//关卡章节宝箱领取verify
		case Opcodes.GATE_COMMON_CHAPTER_REWARD_RECEIVE:
			// After a reward claim, recounting claimable boxes for that difficulty sets its red
			// dot on or off.
			if(GateRewardBoxNum (CommonGateDiffcultyType.Normal) >0){
				NonRedRewardSpr.SetActive (true);
			}else{
				NonRedRewardSpr.SetActive (false);
			}
			break;
		case Opcodes.GATE_ELITE_CHAPTER_REWARD_RECEIVE:
			if(GateRewardBoxNum (CommonGateDiffcultyType.Elite) >0){
				EliteRedRewardSpr.SetActive (true);
			}else{
				EliteRedRewardSpr.SetActive (false);
			}
			break;
		}
	}

	//刷新关卡章节新开启stage提醒
	void CheckNewMark () {
		if (this.UseLua ("CheckNewMark")) {
			return;
		}
		FunctionDataManager functionData = Singleton<UserDataManager>.Instance.mFunctionDataManager;
		// The mark shows while the elite function is open but not yet in the already-open list.
		// IniEliteInfo sends FUNCTION_SET_FUN_NOT_FIRST in that state, and its reply re-runs this
		// check.
		newMark.SetActive (LobbyManager.Instance.CheckFunOpen (FunctionType.FUNCTION_TYPE_ELITE_GATE, false) && functionData.mFunctionAlreadyOpenList.IndexOf (FunctionType.FUNCTION_TYPE_ELITE_GATE) == -1);
	}

	//gameOver 回到关卡
	private void gameOverIniGate(){
		if (UseLua ("gameOverIniGate")) {
			return;
		}
		IniNormalInfo (normalTypeBtn);
	}

	private void SetChapterInfo (){//current Type and Count
		if (UseLua ("SetChapterInfo")) {
			return;
		}

		eliteChapterCount = DownLoadDataManager.Instance.mChapterDic [CommonGateDiffcultyType.Elite].Count;
		normalChapterCount = DownLoadDataManager.Instance.mChapterDic [CommonGateDiffcultyType.Normal].Count;

		// The elite button is shown only when elite chapters exist, which can re-show a button
		// that Start hid.
		if (eliteChapterCount > 0) {
			eliteTypeBtn.SetActive(true);
		} else {
			eliteTypeBtn.SetActive(false);
		}

		for (int i = 0; i < chapterList.Count; i++) {
		
			chapterList [i].gameObject.SetActive (false);

			chapterList [i].gameObject.name = "0";
		}

		// Only the active difficulty's chapter count sizes the list.
		if (currDiffType == CommonGateDiffcultyType.Normal) {
			InitChapterInfo (currDiffType, normalChapterCount);
		}
		
		if (currDiffType == CommonGateDiffcultyType.Elite) {
			InitChapterInfo (currDiffType, eliteChapterCount);
		}
	}
		
	private void InitChapterInfo(CommonGateDiffcultyType diffType,int chapterNum){
		if (this.UseLua("InitChapterInfo", (int)diffType, chapterNum)) {
			return;
		}

		// Resetting onclickChapterName lets OnUpdaTeItemGood pick the newest chapter as the
		// default selection.
		onclickChapterName = 0;
		chapterBoxCollider.enabled = true;
		UIPanel wrapContentBg = gateChapterGrid.GetComponentInParent<UIPanel>();

		// The pool covers the visible rows plus 3, capped at the chapter count. For example, a
		// panel height of 500 and itemSize 120 give ceil(4.17)+3 = 8; with 6 chapters, 6 objects
		// are used.
		int length = Mathf.CeilToInt (wrapContentBg.height/(gateChapterGrid.itemSize)) + 3;
		int getLength = length > chapterNum ? chapterNum : length;

		// The list grows by instantiating prefab children up to getLength. When the counts are
		// equal, the loop adds nothing.
		if(saveChapterGoList.Count <= getLength){
			//When there is no Created
			for (int i = saveChapterGoList.Count; i<getLength; i++) {
				var obj = NGUITools.AddChild (gateChapterGrid.gameObject, gateChapterPre);
				if (!saveChapterGoList.Contains (obj)) {
					saveChapterGoList.Add (obj);
				}
			}
		}else{
			//When there is more Created so destroyObj

			for (int i = getLength; i < saveChapterGoList.Count; i++) {
				// Surplus objects are destroyed at once and then removed from the list, so the
				// pool size matches getLength. With chapterNum 0 the pool empties, and the
				// indexing after WrapReset needs at least one item.
				DestroyImmediate(saveChapterGoList[i].gameObject);
			}
			int removeCount =saveChapterGoList.Count - getLength;

			saveChapterGoList.RemoveRange(getLength, removeCount);

		}
		// The index range and item callback are set up before WrapReset repositions the pooled
		// items.
		OnUpdataItem ();
		gateChapterGrid.WrapReset (false);
		saveChapterGoList[saveChapterGoList.Count -1].gameObject.GetComponent<UIToggle>().value = true;
		for (int i = 0; i < saveChapterGoList.Count; i++) {
			saveChapterGoList[i].gameObject.GetComponent<UIDragScrollView>().enabled =true;
		}
		// With 3 or fewer chapters, dragging is disabled on those items and the scroll collider is
		// turned off, so the short list stays fixed.
		if (chapterNum <= 3) {
			for (int i = 0; i < chapterNum; i++) {
				saveChapterGoList[i].gameObject.GetComponent<UIDragScrollView>().enabled =false;
			}
			chapterBoxCollider.enabled = false;
		}
	}

	private void OnUpdataItem(){
		if (this.UseLua ("OnUpdataItem")) {
			return;
		}
		gateChapterGrid.enabled = true;
		gateChapterGrid.minIndex = 0;
		if (currDiffType.Equals (CommonGateDiffcultyType.Normal)) {
			// maxIndex of count-1 limits realIndex to 0 through count-1, which OnUpdaTeItemGood
			// maps onto chapters.
			gateChapterGrid.maxIndex = normalChapterCount - 1;
		}
		if (currDiffType.Equals (CommonGateDiffcultyType.Elite)) {
			gateChapterGrid.maxIndex = eliteChapterCount - 1;
		}
		gateChapterGrid.onInitializeItem = OnUpdaTeItemGood;
	}

	//检测是否显示主城NPC
	public void ShowNpc () {	
		if (this.UseLua ("ShowNpc")) {
			return;
		}

		bool show = false;
		foreach (var item in Singleton<UserDataManager>.Instance.mNpcDataManager.mMainCityNpcMap){
			// The NPC object is shown if any main-city NPC has quests to accept, in progress or
			// finished.
			if (item.Value.mCanGetQuestIdList.Count > 0 || item.Value.mDoingQuestList.Count > 0 || item.Value.mFinishedQuestIdList.Count > 0){
				show = true;
			}
		}

		if (show) {
			npcGameObject.SetActive (true);
			// Adding a UIPanel if missing and setting its depth 10 above this screen's panel draws
			// the NPC above the list. SetDirty and the off/on toggle then make the change show.
			UIPanel currPanle = NGUITools.AddMissingComponent<UIPanel> (npcGameObject);
			UIPanel fatherPanle = npcGameObject.GetComponent<UIPanel> ();
			currPanle.depth = gameObject.GetComponent<UIPanel> ().depth + 10;
			currPanle.SetDirty ();
			
			npcGameObject.SetActive (false);
			npcGameObject.SetActive (true);
		}
	}

	private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex){
		if (this.UseLua("OnUpdaTeItemGood", go, wrapIndex, realIndex)) {
			return;
		}

		NewGateChapterInfo dataInfo = go.GetComponent<NewGateChapterInfo>();
		List<CommonGatePro> getGroupInfo = new List<CommonGatePro>();
		if (DownLoadDataManager.Instance.mChapterDic[currDiffType].Count <= 0) {
			return;
		}

		if (currDiffType == CommonGateDiffcultyType.Normal) {
			// Items are mapped in reverse. With 5 chapters, realIndex 0 shows chapter 4 (the last
			// in mChapterDic) and realIndex 4 shows chapter 0.
			getGroupInfo = DownLoadDataManager.Instance.mChapterDic [currDiffType] [Mathf.Abs (normalChapterCount-1-realIndex)].mCommonGatePro;
		}
		if (currDiffType == CommonGateDiffcultyType.Elite) {
			getGroupInfo = DownLoadDataManager.Instance.mChapterDic [currDiffType] [Mathf.Abs (eliteChapterCount-1-realIndex)].mCommonGatePro;
		}
		// On the first fill after a reset, item 0 (the newest chapter) becomes the selection.
		// getGroupInfo[0].tId equals the fisrtGateId that IniGatePointInfo sets for that item, so
		// it gets framed.
		if (realIndex.Equals(0)&&onclickChapterName.Equals(0)) {
			onclickChapterName = getGroupInfo [0].tId;
		}
		dataInfo.IniGatePointInfo (getGroupInfo);
		SetChpaterFram ();
	}

	public void SetChpaterFram(){
		if (UseLua ("SetChpaterFram")) {
			return;
		}
		for (int i = 0; i < saveChapterGoList.Count; i++) {
			var SaveChapterGoInfo = saveChapterGoList [i].GetComponent<NewGateChapterInfo> ();
			// Only pooled items whose fisrtGateId matches the selection show their frame; all
			// others hide it.
			if (SaveChapterGoInfo.fisrtGateId.Equals (onclickChapterName)) {
				SaveChapterGoInfo.framTex.SetActive (true);
			} else {
				SaveChapterGoInfo.framTex.SetActive (false);
			}
		}
	}
	public void AllControlChangeSen(CommonGateDiffcultyType gateType,int chapterId, int gateId,bool jump = false,float changeTime = 0f){//current gateId
		
		if (this.UseLua("AllControlChangeSen", (int)gateType, chapterId, gateId,jump,changeTime)) {
			return;
		}
		Debuger.Log ("CommonGateDiffcultyType gateType: " + gateType.ToString () + "  chapterId:" + chapterId.ToString () + "  gateId:" + gateId.ToString ());
		SaveGateId = gateId;
		jumpScen = jump;
		waitTime = changeTime;

		// A chapterId of 0 only switches tabs, one frame later. Elite is used only if elite
		// chapters exist; otherwise the normal tab opens.
		if (chapterId.Equals (0)) {
			if (gateType.Equals(CommonGateDiffcultyType.Elite)) {
				if ((DownLoadDataManager.Instance.mChapterDic[CommonGateDiffcultyType.Elite]).Count > 0) {
					StartCoroutine (JumpChapter (gateType));
				} else {
					StartCoroutine (JumpChapter (CommonGateDiffcultyType.Normal));
				}
			}else{
				StartCoroutine (JumpChapter (CommonGateDiffcultyType.Normal));
			}
		} else {
		
			// A gateId missing from the player's gate data disables the jump and opens the last
			// chapter of that type. SaveGateId becomes the last gate in that chapter's list.
			if (!Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey (gateId)) {
				jumpScen = false;
				int currLength = DownLoadDataManager.Instance.mChapterDic [gateType].Count;

				if (currLength <= 0) {
					return;
				}
				currCommonList = DownLoadDataManager.Instance.mChapterDic [gateType] [currLength - 1].mCommonGatePro;
				SaveGateId = currCommonList [currCommonList.Count - 1].tId;
			} else {

                int firstGateId = DownLoadDataManager.Instance.mChapterDic[gateType][0].tChapterId;
				// The index assumes chapter ids run contiguously from the first chapter. For
				// example, a first tChapterId of 101 and a chapterId of 103 give index 2.
				currCommonList = DownLoadDataManager.Instance.mChapterDic [gateType] [chapterId - firstGateId].mCommonGatePro;
			}
			Singleton<UserDataManager>.Instance.mGateDataManager.AlreadyKnownRemind (currCommonList [0].tId);
			PopViewManager.CreateChildPopPanel (LobbyPopEnum.Lobby_GatedMiddlePanel, PopViewInOutAnim.None, gameObject.transform, SuccessTroops);
		}
	}
	
	void SuccessTroops(GameObject obj){
		if (this.UseLua("SuccessTroops", obj)) {
			return;
		}

		chapterContain.SetActive (false);
		newGateShow = obj.GetComponent<NewGatePointInfoShow>();
		List<CommonGatePro> sortList = new List<CommonGatePro> ();
		// The list is reversed into the same newest-first order that NewGateChapterInfo passes.
		// The stored gate id, jump flag and wait time go with it.
		for (int i = currCommonList.Count - 1; i >= 0; i--) {
			sortList.Add (currCommonList [i]);	
		}
		newGateShow.InifoGatePiont (sortList,SaveGateId,jumpScen,waitTime,true);
		
	}
	
	IEnumerator JumpChapter(CommonGateDiffcultyType gateType){
		// Waiting to the end of the frame delays the tab switch until after the current frame's
		// work.
		yield return new WaitForEndOfFrame ();

		if (gateType.Equals(CommonGateDiffcultyType.Normal)) {
			IniNormalInfo (normalTypeBtn);
		}
		if (gateType.Equals(CommonGateDiffcultyType.Elite)) {
			IniEliteInfo(eliteTypeBtn);
		}	
	}
	//normal gate info(ui bg, currDiffType and count);
	void IniNormalInfo(GameObject sender){
		if (this.UseLua("IniNormalInfo", sender)) {
			return;
		}
		currDiffType = CommonGateDiffcultyType.Normal;
		normalTypeBtn.GetComponent<UIToggle> ().value = true;
		eliteTypeBtnBg.gameObject.SetActive (false);
		normalTypeBtnBg.gameObject.SetActive (true);
		SetChapterInfo ();
	}

	//elite gate info(ui bg, currDiffType and count);
	void IniEliteInfo(GameObject sender){
		if (this.UseLua("IniEliteInfo", sender)) {
			return;
		}
		// If the elite function is closed, the button is hidden and currDiffType stays unchanged.
		if (!LobbyManager.Instance.CheckFunOpen (FunctionType.FUNCTION_TYPE_ELITE_GATE, true)) {
			eliteTypeBtn.SetActive (false);
			return;
		}
		currDiffType = CommonGateDiffcultyType.Elite;
		eliteTypeBtn.GetComponent<UIToggle> ().value = true;
		eliteTypeBtnBg.gameObject.SetActive (true);
		normalTypeBtnBg.gameObject.SetActive (false);
		SetChapterInfo ();
		if (LobbyManager.Instance.CheckFunOpen (FunctionType.FUNCTION_TYPE_ELITE_GATE, true)) {
			if (Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionAlreadyOpenList.IndexOf (FunctionType.FUNCTION_TYPE_ELITE_GATE) == -1) {
				Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST (FunctionType.FUNCTION_TYPE_ELITE_GATE);
			}
		}
	}

	void CloseChapterGate(GameObject sender){
		if (this.UseLua("CloseChapterGate", sender)) {
			return;
		}
		// Clearing autoFightVip and closing any auto-fight tip goes with closing this screen.
		// TopInfo_ClosePop performs the same steps.
		Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
		PopViewManager.ClosePopPanel (gameObject);
		if (AutoFightTipMan.Instance != null) {
			PopViewManager.ClosePopPanel (AutoFightTipMan.Instance.transform.gameObject);
		}
	}

	void TopInfo_ClosePop(){
		if (this.UseLua("TopInfo_ClosePop")) {
			return;
		}
		Singleton<UserDataManager>.Instance.mGateDataManager.autoFightVip = false;
		PopViewManager.ClosePopPanel (gameObject);
		if (AutoFightTipMan.Instance != null) {
			PopViewManager.ClosePopPanel (AutoFightTipMan.Instance.transform.gameObject);
		}
	}
	
	public void CloseGatePoint(){
		if (this.UseLua("CloseGatePoint")) {
			return;
		}
		// Re-shows the chapter list that SuccessTroops hid when the gate panel opened.
		chapterContain.SetActive (true);
	}

	public GameObject NonRedRewardSpr;
	public GameObject EliteRedRewardSpr;

	//检测章节宝箱是否有可领取的
	public int GateRewardBoxNum (CommonGateDiffcultyType GateType) {
		// Unlike the other methods, there is no UseLua check here. Gate info is reloaded before
		// counting.
		DownLoadDataManager.Instance.LoadGateInfo ();

		var chpaterInfoList = DownLoadDataManager.Instance.mChapterDic [GateType];
	
		Debuger.Log (DownLoadDataManager.Instance.mChapterDic [CommonGateDiffcultyType.Normal].Count);
		List<GateChapter> distinctChapters = new List<GateChapter> ();
		// Contains drops repeated chapter entries, so each chapter's boxes are counted once.
		foreach(GateChapter item in chpaterInfoList){
			if (!distinctChapters.Contains (item)) {
				distinctChapters.Add (item);
			}
		}

		int getBoxRewardNum = 0;
		for (int i = 0; i < distinctChapters.Count; i++) {

			int starNumAll = 0;

			List<int> getRewardStarNumList = new List<int>();

			if (DownLoadDataManager.Instance.mChapterRewardProDic.ContainsKey (distinctChapters [i].tChapterId)) {
				ChapterRewardPro chapterPro = DownLoadDataManager.Instance.mChapterRewardProDic [distinctChapters [i].tChapterId];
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
				Debuger.LogError ("dont contain this Key: " + distinctChapters [i].tChapterId.ToString ());
				// If any chapter lacks reward configuration, the whole difficulty returns 0, even
				// if earlier chapters had claimable boxes.
				return 0;
			}

			var  gateDataDic = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic;
			for (int j = 0; j < distinctChapters[i].mCommonGatePro.Count; j++) {
				GateData gate = gateDataDic[distinctChapters[i].mCommonGatePro[j].tId];
				starNumAll += gate.tStarLv;
			}

			for(int k = 0;k<getRewardStarNumList.Count;k++){
				// Each chapter uses the same rule as NewGateChapterInfo.GetRewardBoxNum, and
				// counts are summed across chapters. Example: chapter A has 1 claimable box and
				// chapter B has 2, so the method returns 3.
				if (Singleton<UserDataManager>.Instance.mGateDataManager.mChapterRewardLog [distinctChapters [i].tChapterId].mReceiveRewardLog [k].Equals (0)&&starNumAll>=getRewardStarNumList[k]) {
					getBoxRewardNum += 1;
				}
			}
		}

		return getBoxRewardNum;
	}
}
