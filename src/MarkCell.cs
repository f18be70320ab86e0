/*
 * Shows one mark slot of a hero. Init records the mark ID, seat and hero. If the seat's
 * tIsWeakMark flag is set it draws the mark's sprites; otherwise it shows an underlined state
 * text, which is a pulsing prompt with a plus sign when the user owns a mark with that ID and a
 * plain prompt when not. Clicking the cell stores the seat in MarkManage.seatID and opens the
 * equip pop-up, initialised with the same ID, seat and hero.
 */
using UnityEngine;
using LitJson;
using System;

public class MarkCell : HotFixBridge {

	public UILabel state;
	public UISprite markSprite;
	public UISprite markBound;
	public UISprite markAttrSr;
	public UISprite plusSpr;

	public TweenAlpha labTween;
	
	int tID;
	int tSeatID;
	HeroData heroData;

	protected override void Start() {
		if(UseLua("Start")){
			return;
		}

		UIEventListener.Get (this.gameObject).onClick = OnClickEvent;
	}
	
	public void Init(int markID , int seatID , HeroData mHeroData)
	{
		if(UseLua("Init",markID,seatID,mHeroData)){
			return;
		}

		heroData = mHeroData;
		tID = markID;
		tSeatID = seatID;
		
		MarkPro mMarkPro = DownLoadDataManager.Instance.mMarkProDic[markID];
		this.state.gameObject.SetActive (true);
		this.plusSpr.gameObject.SetActive (false);
		if (heroData.mMarkInHero.mMarkInSeat[seatID].tIsWeakMark) {
			this.state.gameObject.SetActive (false);
			this.markSprite.spriteName = mMarkPro.GetIcon ();
			KitBagAtlasManager.SetSprite (this.markBound, mMarkPro.GetBoundIcon ());
			this.markAttrSr.spriteName = mMarkPro.GetAttrIcon ();
		}
		else {
			this.state.text = "[u]"+LabelDescManager.GetStr ("Mark_CanGet");
			state.alpha = 1.0f;
			labTween.enabled = false;
			// Each non-matching mark resets the cell to the plain prompt, and the loop stops at
			// the first match, so only whether some owned mark has this ID decides the result.
			// With no owned marks, the defaults set just above stay.
			foreach (var mark in Singleton<UserDataManager>.Instance.mMarkDataManager.mMarkDic.Values) {
				if (mark.GetProID()==markID) {
					this.state.text="[u]"+LabelDescManager.GetStr ("Mark_ToMark");
					this.plusSpr.gameObject.SetActive(true);
					labTween.enabled = true;
					labTween.PlayForward();
					break;
				}
				else{
                    state.text = "[u]" + LabelDescManager.GetStr("Mark_CanGet");
                    state.alpha = 1.0f;
                    labTween.enabled = false;
				}
			}
        }
	}
	
	private void OnClickEvent( GameObject go)
	{
		MarkManage.seatID = tSeatID;
		Action<GameObject> enterPop = (obj) => {
			MarkEquipManage manage = obj.GetComponent<MarkEquipManage>();
			manage.Init(tID,tSeatID,heroData);
		};
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkEquipPanel,enterPop);
	}
	
	public void InitNull(){
		if(UseLua("InitNull")){
			return;
		}

		state.text = string.Empty;
		markSprite.spriteName = string.Empty;
		markBound.spriteName = string.Empty;
		markAttrSr.spriteName = string.Empty;
	}
}
