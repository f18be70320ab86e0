/*
 * A top tab button for one activity id: Init caches both activity dictionaries, shows the activity
 * name and sets the red circle, which RedCircleDisplay also refreshes later and which reads the
 * dictionaries cached by Init.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeekToggleScript : HotFixBridge
{
    public UILabel descLab;
    public UISprite redCircle;
    public int id;
    public UILabel disShowLab;
    private Dictionary<int, OAData> oaDataMap;
    private Dictionary<int, Dictionary<int, OAPro>> OAdataDic;

    public void Init(int id)
    {
        if (isUseLua)
        {
            CallMethod<int>("Init", id);
            return;
        }
        this.id = id;
        OAdataDic = DownLoadDataManager.Instance.mOADataDic;
        oaDataMap = Singleton<UserDataManager>.Instance.mOADataManager.mOADataMap;
        if (OAdataDic.ContainsKey(id) && oaDataMap.ContainsKey(id))
        {
            // Picks the smallest config key in 1 to Count, falling back to 1, as CheckKey does in
            // the manager.
            int index = 1;
            for (int i = 1; i <= OAdataDic[id].Count; i++)
            {
                if (OAdataDic[id].ContainsKey(i))
                {
                    index = i;
                    break;
                }
            }
            descLab.text = OAdataDic[id][index].tName.ToString();
            disShowLab.text = OAdataDic[id][index].tName.ToString();
        }

        RedCircleDisplay();
    }

    public void RedCircleDisplay()
    {
        if (isUseLua)
        {
            CallMethod("RedCircleDisplay");
            return;
        }
        // With no data or config for this id, the circle is hidden.
        if (!oaDataMap.ContainsKey(id) || !OAdataDic.ContainsKey(id))
        {
            redCircle.gameObject.SetActive(false);
            return;
        }
        SubOAData subData = null;
        // Looks up config under this button's own id with the entry's sub index. The first
        // discount entry reached decides alone: the circle shows unless it is claimed. Before
        // that, any claimable entry lights the circle.
        foreach (var item in oaDataMap[id].mOneOADic.Values)
        {
            subData = oaDataMap[id].mOneOADic[item.subIndex];
            if (subData != null)
            {
                if (OAdataDic[id][item.subIndex].tType == (int)OAType.OA_Type_DiscountGoods)//复合型区域特殊处理
                {
                    if (subData.mButtonStatus != OAButtonStatus.HAS_GET)
                    {
                        redCircle.gameObject.SetActive(true);
                    }
                    else
                    {
                        redCircle.gameObject.SetActive(false);
                    }
                    return;
                }
                else if (subData.mButtonStatus == OAButtonStatus.NOT_GET_AND_CAN_GET)
                {
                    redCircle.gameObject.SetActive(true);
                    return;
                }
            }
        }
        redCircle.gameObject.SetActive(false);


    }
}
