/*
 * Displays one reward mark with its name, icon, frame and attribute sprite, and animates it.
 * MoveToBag flies the cell to a world position with iTween and destroys it on arrival. moveToSite
 * and MoveToOut play the position tween between two points together with the alpha and scale
 * tweens, and moveToSite can also run a callback when the position tween finishes. Clicking the
 * cell opens the mark info pop-up for the stored card.
 */
using UnityEngine;
using System;

public class MarkElem : HotFixBridge {
	
	public UISprite icon;
	public UILabel nameLab;
	public UISprite bound;
	public UISprite attributeSpr;
	public TweenPosition tweenPosition;
	RewardGoodPro rewardGoodPro;
    public TweenAlpha tweenAlpha;
    public TweenScale tweenScale;

	protected override void Start() {
		if(UseLua("Start")){
			return;
		}

		UIEventListener.Get (this.gameObject).onClick = ShowInfo;
	}
	
	public void Init(RewardGoodPro mRewardGoodsPro)
	{
		if(UseLua("Init",mRewardGoodsPro)){
			return;
		}

		rewardGoodPro = mRewardGoodsPro;
		
		nameLab.text = mRewardGoodsPro.mCard.GetName ();
		icon.spriteName = mRewardGoodsPro.IconName;
		KitBagAtlasManager.SetSprite (this.bound, mRewardGoodsPro.mCard.GetBoundIcon ());
		this.attributeSpr.spriteName = DownLoadDataManager.Instance.mMarkProDic [mRewardGoodsPro.mCard.GetProID ()].GetAttrIcon();
	}
	
	
	public void MoveToBag(Vector3 stopPos)
	{
		if(UseLua("MoveToBag",stopPos)){
			return;
		}

		// iTween calls the oncomplete method by name as a message, so it reaches the private
		// Destroy below. Renaming that method would leave the object in place after the move.
		iTween.MoveTo (this.gameObject, iTween.Hash("position", stopPos, "time", 0.6f, "islocal", false, "easeType", "linear","oncomplete","Destroy"));
	}
	
	void Destroy()
	{
		Destroy (this.gameObject);
	}

    public void moveToSite(Vector3 startPos, Vector3 stopPos, Action addEnd = null)
    {
		if(UseLua("moveToSite",startPos,stopPos,addEnd)){
			return;
		}

		tweenPosition.from = startPos;
        tweenPosition.to = stopPos;
        tweenPosition.PlayForward();
        TurnOn();
        if (addEnd != null)
        {
            // Earlier finish handlers are cleared only when a new callback is supplied. Without
            // one, handlers from a previous call stay attached.
            tweenPosition.onFinished.Clear();
            tweenPosition.onFinished.Add(new EventDelegate(() => {
                addEnd();
            }));
        }
    }

    public void MoveToOut(Vector3 startPos, Vector3 stopPos)
    {
		if(UseLua("MoveToOut",startPos,stopPos)){
			return;
		}

		tweenPosition.from = startPos;
        tweenPosition.to = stopPos;
        tweenPosition.PlayForward();
        TurnOn();
    }

    public void TurnOn()
    {
		if(UseLua("TurnOn")){
			return;
		}

		// Both tween objects are activated before playing, so the fade and scale start even if
		// they were hidden.
		tweenAlpha.gameObject.SetActive(true);
        tweenScale.gameObject.SetActive(true);
        tweenAlpha.PlayForward();
        tweenScale.PlayForward();
    }

	private void ShowInfo(GameObject go){
		Action<GameObject> enterPop = (obj) => {
			obj.GetComponent<MarkInfo>().Init(rewardGoodPro.mCard);
		};
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_MarkInfoPanel,enterPop);
	}
}
