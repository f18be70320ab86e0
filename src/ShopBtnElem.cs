/*
 * Keeps a shop tab button's two labels and its red dot in step: Init stores the shop id, writes
 * the name to both the selected and unselected labels and then evaluates the dot. ChangeRedPoint
 * only ever switches the dot on, so ClosePoint is the only C# path that hides it.
 */
using UnityEngine;

[LuaExport]
public class ShopBtnElem : HotFixBridge
{
    /// <summary>
    /// 选中的文字
    /// </summary>
    public UILabel       selectLab;
    /// <summary>
    /// 未选中的文字
    /// </summary>
    public UILabel       noSelectLab;
    public UISprite      redPoint;
    int shopID;

    /// <summary>
    /// 初始化按钮
    /// <param name="shopName">商店名称</param>
    /// <param name="id">配表Id</param>
    /// </summary>
    public void Init(string shopName, int id)
    {
        // When UseLua returns true the C# body is skipped, so shopID and the labels are not set
        // here.
        if (this.UseLua<string, int>("Init", shopName, id))
        {
            return;
        }

        // Must be stored before ChangeRedPoint runs, because that method looks the shop up by
        // shopID.
        shopID          = id;

        selectLab.text              = shopName;
        noSelectLab.text            = shopName;
        ChangeRedPoint();
    }
    
    /// <summary>
    /// 改变红点
    /// </summary>
    public void ChangeRedPoint()
    {
        if (this.UseLua("ChangeRedPoint"))
        {
            return;
        }
        ShopPro shopPro = DownLoadDataManager.Instance.mShopProDic[shopID];
        // With no saved data for this shop the dot turns on; otherwise it turns on if any set
        // refresh time has already passed and is later than the last refresh. Example:
        // tRefreshTime_2 = 1000, now 1500 and tShopRefreshTime 900 turns it on.
        if (Singleton<UserDataManager>.Instance.mShopDataManager.mShopData.ContainsKey(shopID) == true)
        {
            ShopData tempShopData   = Singleton<UserDataManager>.Instance.mShopDataManager.mShopData[shopID];
            if( shopPro.tRefreshTime_3 > 0 && int.Parse(TimeManager.GetEpochSecondString(TimeManager.GetEpochSyn()))    > shopPro.tRefreshTime_3 &&
                tempShopData.tShopRefreshTime < shopPro.tRefreshTime_3)
            {
                redPoint.gameObject.SetActive(true);
            }
            else if(shopPro.tRefreshTime_2 > 0 && int.Parse(  TimeManager.GetEpochSecondString(  TimeManager.GetEpochSyn()))         > shopPro.tRefreshTime_2 &&
                tempShopData.tShopRefreshTime < shopPro.tRefreshTime_2)
            {
                redPoint.gameObject.SetActive(true);
            }
            else if(shopPro.tRefreshTime_1 > 0 && int.Parse(  TimeManager.GetEpochSecondString(  TimeManager.GetEpochSyn()))         > shopPro.tRefreshTime_1 &&
                tempShopData.tShopRefreshTime < shopPro.tRefreshTime_1)
            {
                redPoint.gameObject.SetActive(true);
            }
                    
        }
        else
        {
            redPoint.gameObject.SetActive(true);
        }

    }
    public void ClosePoint()
    {
        redPoint.gameObject.SetActive(false);
    }
}
