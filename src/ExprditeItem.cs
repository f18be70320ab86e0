/*
 * Shows one gate on the map. Init sets the icon from gate config, grays it if the gate is won,
 * places it, and records tId and isWin for ExpeditionManager's sort and highlight. Clicking an
 * unwon gate opens the enemy panel directly when the enemy is cached; otherwise it asks
 * ExpeditionManager, by local message, to fetch the enemy first.
 */
using UnityEngine;
using System.Collections.Generic;

public class ExprditeItem : HotFixBridge
{
	public UISprite mIcon;

	public GameObject selectSpr;

	public bool isWin;

	public int tId;

	private Dictionary<int, CrusadePro> expeditionDic;

	private CrusadeLog crusadeLog;

	protected override void Start()
	{
		if(UseLua("Start")){return;}
		UIEventListener.Get(gameObject).onClick += ShowHeroDetail;
	}

	/// <summary>
	/// 显示详情
	/// </summary>
	private void ShowHeroDetail(GameObject go)
	{
		if(this.UseLua<GameObject>("ShowHeroDetail",go)){return;}

		if (crusadeLog.tAlreadyWin) {return;}

		if(!Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic.ContainsKey(crusadeLog.tEnemyUserId))
		{
			// The selected state becomes the panel's isLimit, so only the highlighted gate can
			// start a fight.
			LocalMessage.SendLocalMessage(LocalOpcodes.ExpeditionManager, "OnGateClick", crusadeLog, selectSpr.activeSelf);
		}
		else
		{
			PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ExpeditionPlayInfoPanel, (obj) =>
		{
			var panel = obj.GetComponent<ExpeditionPlayInfo>();
			panel.Init(crusadeLog, selectSpr.activeSelf);
		});
		}
	}

	/// <summary>
	/// 初始化
	/// </summary>
	/// <param name="crusadeLog">Gate log.</param>
	public void Init(CrusadeLog crusadeLog)
	{
		if(UseLua("Init", crusadeLog)){return;}
		this.crusadeLog = crusadeLog;
		tId = crusadeLog.tCrusadeId;
		isWin = crusadeLog.tAlreadyWin;
		// Cleared here; ExpeditionManager.ShowSelect turns it on again.
		selectSpr.SetActive(false);
		expeditionDic = DownLoadDataManager.Instance.mCrusadeProDic;
		// The gate config must contain this id.
		CrusadePro crusadePro = expeditionDic[crusadeLog.tCrusadeId];
		mIcon.spriteName = crusadePro.tGateIcon;
		if(crusadeLog.tAlreadyWin)
		{
			TextureToGray.ChangeToGray(mIcon);
		}
		else
		{
			TextureToGray.ChangeToNormal(mIcon);
		}
		gameObject.transform.localPosition = new Vector3(crusadePro.tGatePosX,crusadePro.tGatePosY,0);
	}
}
