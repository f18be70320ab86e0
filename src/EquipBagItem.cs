/*
 * One slot in the equipment replacement list. It shows a candidate piece and compares its config
 * level with the worn piece to pick an up or a down arrow. A click asks for confirmation before it
 * hands the candidate to the supplied callback. Both methods first offer the call to UseLua and
 * skip the C# body when that returns true.
 */
using UnityEngine;

public class EquipBagItem : HotFixBridge
{
    public UISprite iconSprite;                 //图标

    public UISprite iconBoundSprite;            //边框
    public UILabel lvLab;
    public GameObject upObj;                    //向上
    public GameObject downObj;                  //向下
    public GameObject effect;                   //特效

    private EquipData equipdata;            //装备
    private EquipPro equipPro;                  //物品配置数据


    public EquipBagItem()
    {
    }

    /// <summary>
    /// Used for padding slots: every widget is blanked and the click handler is removed, so an
    /// empty slot does nothing.
    /// </summary>
    public void InitNull()
    {
        if (UseLua("InitNull")) return;

        iconSprite.spriteName = string.Empty;
        iconBoundSprite.spriteName = string.Empty;
        lvLab.text = string.Empty;
        upObj.SetActive(false);
        downObj.SetActive(false);
        effect.SetActive(false);
        UIEventListener.Get(this.gameObject).onClick = null;
    }
    /// <summary>
    /// 装备
    /// </summary>
    /// <param name="equipdataBase">当前装备</param>
    /// <param name="equipdata">背包装备（需要替换的装备）</param>
    public void Init(EquipData equipdataBase, EquipData equipdata, System.Action<EquipData> RehandlingFunc, HeroData herodata)
    {
        if (UseLua("Init", equipdataBase, equipdata, RehandlingFunc, herodata))
            return;

        // Null candidates come from page padding and are drawn empty; otherwise equipdataBase must
        // be non-null, because its config level is read below.
        if (equipdata == null)
        {
            InitNull();
            return;
        }

        equipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(iconSprite, equipPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconBoundSprite, equipPro.GetBoundIcon());
        lvLab.text = string.Format(LabelDescManager.GetStr("EquipBagItem_FormatLv"), equipdata.tEquipInteLv);

        effect.SetActive(false);
        // Example: worn Lv 30 against a candidate of Lv 20 shows the down arrow; worn 20 against
        // 30 shows the up arrow, plus the effect when the hero's level is at least 30.
        if (DownLoadDataManager.Instance.equipProList[equipdataBase.tEquipProID].Lv > equipPro.Lv)           //装备等级更高
        {
            upObj.SetActive(false);
            downObj.SetActive(true);
        }
        else if (DownLoadDataManager.Instance.equipProList[equipdataBase.tEquipProID].Lv == equipPro.Lv)      //装备等级相同
        {
            upObj.SetActive(false);
            downObj.SetActive(false);
        }
        else                                                                                               //装备等级更低
        {
            upObj.SetActive(true);
            downObj.SetActive(false);

            if (equipPro.Lv <= (int)herodata.mLv)
            {
                effect.SetActive(true);
            }
        }
        // The click opens a confirmation tip, and RehandlingFunc receives the candidate only after
        // the tip is confirmed.
        UIEventListener.Get(this.gameObject).onClick = (obj) =>
        {
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("EquipBagItem_IsWearEquip"), () =>
            {

                if (equipdata != null && RehandlingFunc != null)
                {
                    RehandlingFunc(equipdata);
                }

            });
        };
    }
}
