/*
 * Draws one grid cell of the mark bag: the owned count, icon, frame and attribute sprite of a
 * mark, or an empty cell when given null. Init stores the mark and the click callback, and wires a
 * click on the cell to pass the mark back through that callback. InitNull clears the sprites and
 * removes the click handler, so an empty cell does nothing when clicked.
 */
using UnityEngine;
using LitJson;
using System;

public class MarkBagElem : HotFixBridge {
	public UILabel lab;
	public UISprite iconSprite;
	public UISprite iconBoundSprite;
	Mark markData;
	public UISprite attrSpr;

    Action<Mark> ShowMarkDetailsInfo;
	
	public void InitNull()
	{
		if(UseLua("InitNull")){
			return;
		}

		lab.text=string.Empty;
		iconSprite.spriteName=string.Empty;
		iconBoundSprite.spriteName = string.Empty;
		attrSpr.spriteName = string.Empty;
		UIEventListener.Get(this.gameObject).onClick=null;
	}
	
	public void Init(Mark markData  , Action<Mark> ShowMarkDetailsInfo)
	{
		if(UseLua("Init",markData,ShowMarkDetailsInfo)){
			return;
		}

		// Null entries pad every bag page to a full row count, so this path is the normal one for
		// empty cells.
		if(markData==null){
			this.InitNull();
			return;
		}
		this.ShowMarkDetailsInfo = ShowMarkDetailsInfo;
		this.markData=markData;
		lab.text=markData.tNum.ToString();
		MarkPro mMarkPro=DownLoadDataManager.Instance.mMarkProDic[this.markData.GetProID()];
		InitCard(mMarkPro);
		UIEventListener.Get(this.gameObject).onClick=OnClickFunc;
	}

	private void InitCard(ICard iCard)
	{
		if(UseLua("InitCard",iCard)){
			return;
		}

		if(markData==null){
			this.InitNull();
			return;
		}
		MarkPro mMarkPro=(MarkPro)iCard;
		iconSprite.spriteName=iCard.GetIcon();
		attrSpr.spriteName=mMarkPro.GetAttrIcon();
		KitBagAtlasManager.SetSprite(iconBoundSprite,mMarkPro.GetBoundIcon());
	}

	private void OnClickFunc(GameObject sender)
	{
		ShowMarkDetailsInfo(markData);
	}
	
}
