/*
 * One equipment slot in the bag grid. Init either shows the item's icon and quality frame and
 * wires a click that passes the item to the wear callback, or, for a null entry, blanks the slot.
 * Every method first offers the call to UseLua and skips its own body when that returns true.
 */
using UnityEngine;
using System;

public class HeroEquipBagItem : HotFixBridge 
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    /// <summary>
    /// 此装备的数据
    /// </summary>
    EquipData equipData;
    /// <summary>
    /// 穿戴装备或切换装备
    /// </summary>
    System.Action<EquipData> WearEquipSend;
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="equipData"></param>
    public void Init(EquipData equipData,System.Action<EquipData> WearEquipSend)
    {
        if (this.UseLua<EquipData, System.Action<EquipData>>("Init", equipData, WearEquipSend))
        {
            return;
        }

        if (equipData == null)
        {
            InitNull();
        }
        else
        {
            this.equipData = equipData;
            this.WearEquipSend = WearEquipSend;

            // Both the icon and the frame sprite come from the equipment config entry looked up by
            // tEquipProID.
            KitBagAtlasManager.SetSprite(iconSprite, DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].GetIcon());
            KitBagAtlasManager.SetSprite(iconBoundSprite, DownLoadDataManager.Instance.equipProList[equipData.tEquipProID].tColor);
            UIEventListener.Get(gameObject).onClick = WearEquipFunc;
        }

    }
    /// <summary>
    /// 初始化空
    /// </summary>
    void InitNull()
    {
        if (UseLua("InitNull"))
        {
            return;
        }
        // Earlier equipData and callback fields are left as they were, but removing the click
        // handler keeps them from being used.
        iconSprite.spriteName = string.Empty;
        iconBoundSprite.spriteName = string.Empty;
        UIEventListener.Get(gameObject).onClick = null;
    }
    
    /// <summary>
    /// 穿戴此装备
    /// </summary>
    /// <param name="sender"></param>
    void WearEquipFunc(GameObject sender)
    {
        if (this.UseLua<GameObject>("WearEquipFunc", sender))
        {
            return;
        }
        if(WearEquipSend != null)
            WearEquipSend(equipData);
    }
  

}
