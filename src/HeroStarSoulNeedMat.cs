/*
 * Fills one material slot in the star soul synthesis cost list and reports whether the bag holds
 * enough of that material. Init stores the consume id, the click callback and the RewardGoodPro,
 * then sets the icon, frame and name. Only item-type cards compare the bag count with the required
 * count. That comparison drives the count label, the add marker and the can-sweep marker. A click
 * on the slot hands the card to the callback that Init stored.
 */
using System;
using UnityEngine;

public class HeroStarSoulNeedMat:HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public GameObject addSpriteObj;
    public UILabel nameLab;
    public UILabel numLab;
    public GameObject canSweepObj; //可以扫荡
    private Action<ICard> SelectMatFunc;
    private RewardGoodPro rewardGoodPro;
    private int consumeId;

    /// <summary>
    /// Returns true only for an item card whose bag count reaches mRewardNum; every other object
    /// type leaves materialEnough at its starting false. Example: need 5, own 3 gives "3/5" with a
    /// separate color tag before each number, shows the add marker and returns false; owning 5
    /// returns true.
    /// </summary>
    public bool Init(RewardGoodPro tRewardGoodPro, Action<ICard> SelectMatFunc,int consumeId)
    {
        bool result;
        if (UseLua("Init", out result, tRewardGoodPro, SelectMatFunc, consumeId))
            return result;


        Boolean materialEnough = false;
        this.consumeId = consumeId;
        this.SelectMatFunc = SelectMatFunc;
        rewardGoodPro = tRewardGoodPro;

        //材料消耗数据
        KitBagAtlasManager.SetSprite(iconSprite, rewardGoodPro.IconName);
        KitBagAtlasManager.SetSprite(iconSpriteBg, rewardGoodPro.BoundName);
        nameLab.text = rewardGoodPro.mCard.GetName();
        int num = 0;
        switch (rewardGoodPro.mCard.GetObjectType())
        {
		    case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                ItemData data = null;
                // A material missing from the bag leaves data null, so num stays 0 and the slot
                // counts as short.
                Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(rewardGoodPro.mCard.GetProID(), out data);
                if (data != null)
                {
                    num = data.tNum;
                }

                numLab.color = Color.white;
                if (num < rewardGoodPro.mRewardNum)
			    {
                    numLab.text = string.Format("{0}{1}/{2}{3}", "[D4380E]", num, "[744C1C]", rewardGoodPro.mRewardNum);
                    addSpriteObj.SetActive(true);
                    materialEnough = false;
			    }
                else
                {
                    numLab.text = string.Format("{0}{1}/{2}", "[744C1C]", num, rewardGoodPro.mRewardNum);
                    addSpriteObj.SetActive(false);
                    materialEnough = true;
                }

                // The cast to ItemPro is only reached in the item branch.
                if (HeroStarMapManager.HaveThreeStarGate((ItemPro)rewardGoodPro.mCard))
                {
                    canSweepObj.SetActive(true);
                }else
                {
                    canSweepObj.SetActive(false);

                }


			    break;
		    case ObjectTypeEnum.OBJECT_TYPE_HERO:
			    break;
		    case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                // A user-attribute entry in a consume package is logged as a config error with its
                // consume id, and the slot reports not enough.
                Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", consumeId));
			    break;
		    case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
			    break;
		    case ObjectTypeEnum.OBJECT_TYPE_GATE:
			    break;
		    case ObjectTypeEnum.OBJECT_MARK:
			    break;
        }
        // Assigning onClick replaces the previous handler, so repeated Init calls on a reused slot
        // do not stack clicks.
        UIEventListener.Get(this.gameObject).onClick = OnClickFunc;
        return materialEnough;
    }
    private void OnClickFunc(GameObject sender)
    {
        if (UseLua("OnClickFunc", sender))
            return;
	    // Before Init runs, both fields are null and clicks do nothing.
	    if (SelectMatFunc!=null && rewardGoodPro!=null)
	    {
	    	SelectMatFunc(rewardGoodPro.mCard);
	    }
    }

}
