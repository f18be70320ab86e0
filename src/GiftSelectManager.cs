/*
 * Popup listing every gift from the gift config as GiftSelect items. On Start it copies all gift
 * configs into giftProList, creates pooled items for the visible rows plus two, and hooks the
 * UIWrapContent so each item is filled by its real index. Each item closes this popup after a
 * choice. The close sprite instead tells both listening managers to add back their sort-button
 * colliders and close their select-all-gift buttons, then closes the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

[LuaExport]
public class GiftSelectManager : HotFixBridge
{
    public UIGrid giftSelectGrid;
    public UIWrapContent giftSelectWrap;
    public GiftSelect giftSelectPre;
    public GameObject closeSprite;
    private List<GiftPro> giftProList = new List<GiftPro>();
    private List<GiftSelect> tempGiftSelectList = new List<GiftSelect>();

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        // The list is built before the close handler is attached, and both happen only if Lua does
        // not handle Start.
        Init();
        UIEventListener.Get(closeSprite).onClick += OnCliskCloseCurrent;
    }

    void Init()
    {
            LoadGift();
    }

    void LoadGift()
    {
        // Entries are appended in the dictionary's enumeration order, which sets the row order.
        foreach (GiftPro mGiftPro in DownLoadDataManager.Instance.mGiftProDic.Values)
        {
            giftProList.Add(mGiftPro);
        }
        UIPanel panel = giftSelectWrap.GetComponentInParent<UIPanel>();
        // Same sizing as the reward list: for example, height 300 and itemSize 120 give 2 + 2 = 4
        // items, capped at the gift count.
        int num = (int)(panel.height / giftSelectWrap.itemSize) + 2;
        int count = num > giftProList.Count ? giftProList.Count : num;
        int j = 0;
        for (int i = 0; i < count; i++)
        {
            if (j >= tempGiftSelectList.Count)
            {
                // New items are parented under the grid object, with the GiftSelect prefab's
                // GameObject as the template.
                GameObject go = NGUITools.AddChild(giftSelectGrid.gameObject, giftSelectPre.gameObject);
                tempGiftSelectList.Add(go.GetComponent<GiftSelect>());
            }
            j++;
        }
        if (j < tempGiftSelectList.Count)
        {
            for (int h = j; h < tempGiftSelectList.Count; h++)
            {
                GameObject.DestroyImmediate(tempGiftSelectList[h].gameObject);
            }
            // Removes the destroyed items so the pool holds exactly count entries.
            tempGiftSelectList.RemoveRange(j, tempGiftSelectList.Count - j);
        }

        giftSelectWrap.ReSetScroll(false);
        OnUpdateItem1();
        giftSelectWrap.WrapReset(false);
    }

    void OnUpdateItem1()
    {

        // Real indices run from 0 down to -(Count - 1), and OnUpdaTeItemGood1 maps them back with
        // Mathf.Abs.
        giftSelectWrap.minIndex = -(giftProList.Count - 1);
        giftSelectWrap.maxIndex = 0;
        giftSelectWrap.onInitializeItem = OnUpdaTeItemGood1;
    }
    void OnUpdaTeItemGood1(GameObject go, int wrapIndex, int realIndex)
    {
        GiftSelect mGiftSelect = go.GetComponent<GiftSelect>();
        int r = Mathf.Abs(realIndex);
        mGiftSelect.Init(giftProList[r], CloseCurrentPanle);
    }

    private void CloseCurrentPanle()
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    private void OnCliskCloseCurrent(GameObject sender)
    {
        // Both managers receive the same two messages in the same order before the popup closes.
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "AddBoxColliderToOrderByBtn");
        LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "AddBoxColliderToOrderByBtn");
        LocalMessage.SendLocalMessage(LocalOpcodes.RiskTaskManage, "CloseSelectAllGiftBtn");
        LocalMessage.SendLocalMessage(LocalOpcodes.FollowerHeroManager, "CloseSelectAllGiftBtn");
        PopViewManager.ClosePopPanel(gameObject);
    }

}
