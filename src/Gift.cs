/*
 * Shows one gift's icon and name, both read from the gift config entry keyed by giftID.
 */
using UnityEngine;



[LuaExport]
public  class Gift : HotFixBridge
{
    public UISprite Icon;
    public UILabel giftName;
	public void Init(int giftID)
    {
        if (UseLua("Init", giftID))
        {
            return;
        }
		Icon.spriteName = DownLoadDataManager.Instance.mGiftProDic[giftID].tGiftIcon;
        giftName.text = DownLoadDataManager.Instance.mGiftProDic[giftID].tStrName;
    }

}
