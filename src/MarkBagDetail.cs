/*
 * Fills the detail pane for one selected mark and offers to sell it. Init looks up the mark's
 * MarkPro in DownLoadDataManager and its owned count in the user's mark dictionary. It then writes
 * name, description, sell price and sprites through InitICard, and stores the mark and the hide
 * callback. OnReceiveRefresh re-reads the same mark after a change: if the mark is still owned the
 * pane is rebuilt, otherwise the stored hide callback clears it. InitNull blanks every field and
 * removes the sell click handler.
 */
using UnityEngine;
using LitJson;
using System;

public class MarkBagDetail : HotFixBridge {
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UILabel nameLab;
    public UILabel OtherLab;
    public UILabel infoLab;
    public UILabel priceLab;
    public UISprite attrSpr;
    public GameObject decomposeBtn;
    public GameObject easyDecomposeBtn;
    /// <summary>
    /// Set by Init and read by OnReceiveRefresh and DecomposeFunc, so both expect Init to have run
    /// first.
    /// </summary>
    Mark markData;
    Action HideDetailsInfo;

    public UIPanel easyDecomposePanel;

    protected override void Start() {
        if (UseLua("Start")) {
            return;
        }
        UIEventListener.Get(easyDecomposeBtn).onClick = EasyDecomposeFunc;
        easyDecomposePanel.gameObject.SetActive(false);
    }

    public void OnReceiveRefresh() {
        if (UseLua("OnReceiveRefresh")) {
            return;
        }
        if (Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.ContainsKey(markData.GetProID()) == true) {
            Mark mMarkData = Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[markData.GetProID()];
            // Passing null keeps the previously stored HideDetailsInfo, because Init only replaces
            // it when it is given a non-null callback.
            Init(mMarkData, null);
        } else {
            if (HideDetailsInfo != null) {
                HideDetailsInfo();
            }
        }
    }

    public void Init(Mark markData , Action HideDetailsInfo)
	{
		if(UseLua("Init",markData,HideDetailsInfo)){
			return;
		}

		MarkPro mMarkPro = DownLoadDataManager.Instance.mMarkProDic[markData.GetProID()];
        // The count comes from the user's live mark dictionary, not from markData, so it shows
        // current stock. The indexer requires the mark's ID to be present.
        this.OtherLab.text = string.Format(LabelDescManager.GetStr("Mark_Num"), Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic[markData.GetProID()].tNum);
  		this.InitICard(mMarkPro);
		UIEventListener.Get(decomposeBtn).onClick = DecomposeFunc;
		this.markData = markData;
		if (HideDetailsInfo!=null)
		{
			this.HideDetailsInfo = HideDetailsInfo;
		}

	}

	public void InitNull()
	{
		if(UseLua("InitNull")){
			return;
		}

		this.iconSprite.spriteName=string.Empty;
		this.iconBoundSprite.spriteName = string.Empty;
	    this.nameLab.text = string.Empty;
        this.OtherLab.text = string.Empty;
        this.infoLab.text = string.Empty;
        this.priceLab.text = string.Empty;
		this.attrSpr.spriteName = string.Empty;
		UIEventListener.Get(decomposeBtn).onClick = null;
	}

	private void InitICard(ICard iCard)
	{
		if(UseLua("InitICard",iCard)){
			return;
		}

		this.nameLab.text = iCard.GetName();
		// The cast expects iCard to be a MarkPro, which is what Init passes in.
		MarkPro mMarkPro=(MarkPro)iCard;
		this.infoLab.text = iCard.GetDesc();
		this.priceLab.text=string.Format(LabelDescManager.GetStr("Mark_DecomposeNum"),iCard.GetSellMoney());
		KitBagAtlasManager.SetSprite(iconSprite,iCard.GetIcon());
		KitBagAtlasManager.SetSprite(iconBoundSprite,iCard.GetBoundIcon());
		KitBagAtlasManager.SetSprite(this.attrSpr,mMarkPro.GetAttrIcon());
	}

	private void DecomposeFunc(GameObject sender)
	{
		// The callback receives the new sell pop-up's object. It reads markData when it runs and
		// hands that mark to MarkDecompose.
		Action<GameObject> backAction = (obj) => {
			MarkDecompose mMarkDecompose = obj.GetComponent<MarkDecompose>();
			mMarkDecompose.Init(markData);
		};

		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkDecomposePanel, backAction);
	}

    private void EasyDecomposeFunc(GameObject sender)
    {
        // Shows the easy-decompose panel that Start hid, then initialises its EasyDecomposeScript.
        this.easyDecomposePanel.gameObject.SetActive(true);
        this.easyDecomposePanel.GetComponent<EasyDecomposeScript>().Init();
    }
}
