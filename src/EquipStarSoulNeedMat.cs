/*
 * Fills one row for an item needed by star-soul synthesis: the item's icon, its name and a
 * held/needed count, a plus marker when the user is short, and a sweep marker when a gate the item
 * drops from has been cleared with full stars. Init fills the row and reports whether enough is
 * held. Clicking the row forwards the item to the selection callback passed to Init.
 */
using System;
using UnityEngine;

//星够合成所需要道具的条目类
public class EquipStarSoulNeedMat:HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public GameObject addSpriteObj;
    public UILabel nameLab;
    public UILabel numLab;
    public GameObject canSweepObj;

    private Action<ICard> SelectMatFunc;
    private RewardGoodPro rewardGoodPro;
    private int consumeId;

    /// <summary>
    /// 初始化
    /// </summary>
    public bool Init(RewardGoodPro rewardGoodPro,Action<ICard> SelectMatFunc,int consumeId)
    {
        bool returnValue;
        if (UseLua("Init", out returnValue, rewardGoodPro, SelectMatFunc, consumeId)) 
            return returnValue;
        bool haveEnough = false;

        this.consumeId = consumeId;
        this.SelectMatFunc = SelectMatFunc;
        this.rewardGoodPro = rewardGoodPro;

        KitBagAtlasManager.SetSprite(iconSprite, this.rewardGoodPro.IconName);
        KitBagAtlasManager.SetSprite(iconSpriteBg, this.rewardGoodPro.BoundName);
        nameLab.text = this.rewardGoodPro.mCard.GetName();

        int valueNum = 0;
        ObjectTypeEnum eType = this.rewardGoodPro.mCard.GetObjectType();
        if (eType != ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            Debuger.LogError(string.Format("ConsumePro表格配错,ID:{0}", this.consumeId));
        }
        else
        {
            ItemData itemdata = null;
            Singleton<UserDataManager>.Instance.mBagDataManager.mBagItemNum.TryGetValue(this.rewardGoodPro.mCard.GetProID(), out itemdata);
            if (itemdata != null)
            {
                valueNum = itemdata.tNum;
            }

            numLab.color = Color.white;
            // The held count is compared with the required count; NGUI color tags in the text give
            // the shortfall case a different color for the held number.
            if (valueNum < this.rewardGoodPro.mRewardNum)
            {//不足 不开放 数量显示格式为  当前数量/合成需求数量
                numLab.text = string.Format("{0}{1}/{2}{3}", "[D4380E]", valueNum, "[744C1C]", this.rewardGoodPro.mRewardNum);
                addSpriteObj.SetActive(true);
                haveEnough = false;
            }
            else
            {//足够 开放 数量显示格式为  当前数量/合成需求数量 只是各显示各的颜色
                numLab.text = string.Format("{0}{1}/{2}", "[744C1C]", valueNum, this.rewardGoodPro.mRewardNum);
                addSpriteObj.SetActive(false);
                haveEnough = true;
            }


            CheckCondition((ItemPro)this.rewardGoodPro.mCard);
        }
        UIEventListener.Get(gameObject).onClick = OnClickFunc;

        return haveEnough;
    }
    /// <summary>
    /// 扫荡功能开启判断
    /// </summary>
    private void CheckCondition(ItemPro itemPro)
    {
        if (UseLua("CheckCondition", itemPro))
            return;
        bool isFirst = false;

        for (int i = 0; i < itemPro.getWayTypes.Length; i++)
        {
            switch (itemPro.getWayTypes[i])
            {
                case FunctionType.FUNCTION_TYPE_COMMON_GATE:
                case FunctionType.FUNCTION_TYPE_ELITE_GATE:
                    int gateId = itemPro.getWayValues[i];
                    if (gateId != 0)
                    {
                        Errcode functionData = Singleton<UserDataManager>.Instance.mFunctionDataManager.mFunctionOpenDic[itemPro.getWayTypes[i]];
                        if (functionData == Errcode.ERR_SUCCESS)
                        {
                            if (Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.ContainsKey(gateId))
                            {
                                GateData gateData = Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic[gateId];
                                if (gateData.tStarLv >= 3)
                                {
                                    isFirst = true;
                                }
                            }
                        }
                    }
                    break;
            }
            
            if (isFirst)
            {
                break;
            }
        }

        canSweepObj.SetActive(isFirst);
    }

    private void OnClickFunc(GameObject sender)
    {
        if (UseLua("OnClickFunc", sender))
            return;
        // Ignored until Init has stored both the callback and the item.
        if (SelectMatFunc != null && rewardGoodPro != null)
        {
            SelectMatFunc(rewardGoodPro.mCard);
        }
    }
}
