/*
 * Base for item icons that show details when clicked. InitBase puts the item icon on a main sprite
 * and its border on a background sprite, finding or building that background. It also adds a
 * collider so NGUI's OnClick arrives. A click opens one ItemInfo popup, shared by all items
 * through the static itemInfo. The popup is created on first use and reused afterwards, and it is
 * filled from the card or reward last passed to InitBase.
 */
using UnityEngine;

[LuaExportAttribute]
public class ItemBase : HotFixBridge {
    /// <summary>
    /// Main icon sprite. If it is unassigned, the UISprite on this object is used.
    /// </summary>
    protected UISprite mBaseSpr;
    [SerializeField]
    protected UISprite mBaseBack;
    /// <summary>
    /// After InitBase, only one of card and mReward is set, and that one selects which
    /// ItemInfo.Init runs.
    /// </summary>
    protected ICard card;
    protected RewardGoodPro mReward;
    /// <summary>
    /// Shared popup. ItemInfo.OnDestroy resets it to null, so the next click creates it again.
    /// </summary>
    public static ItemInfo itemInfo;

    public virtual void InitBase(ICard card)
    {
        if(UseLua("InitBase", card)) return;
        this.card = card;
        if (mBaseSpr == null)
        {
            mBaseSpr = this.GetComponent<UISprite>();
        }
        if (mBaseBack == null)
        {
            // GetComponentsInChildren includes this object and inactive children. Skipping
            // mBaseSpr leaves the last other sprite found as the background.
            UISprite[] list = this.GetComponentsInChildren<UISprite>(true);
            foreach(UISprite item in list)
            {
                if (mBaseSpr == item) continue;
                mBaseBack = item;
            }
        }
        if(mBaseBack!=null && card.GetBoundIcon()!= string.Empty)
            KitBagAtlasManager.SetSprite(mBaseBack, card.GetBoundIcon());
        if (mBaseBack == null)
        {
            // When no other sprite exists, a child named mBaseBack is built at the icon's size,
            // one depth above it, and given the border icon.
            GameObject bg = new GameObject();
            bg.layer = mBaseSpr.gameObject.layer;
            bg.AddComponent<UISprite>();
            mBaseBack = bg.GetComponent<UISprite>();
            mBaseBack.width = mBaseSpr.width;
            mBaseBack.height = mBaseSpr.height;
            mBaseBack.depth = mBaseSpr.depth + 1;
            mBaseBack.transform.parent = mBaseSpr.transform;
            mBaseBack.transform.localPosition = Vector3.zero;
            mBaseBack.transform.localRotation = Quaternion.identity;
            mBaseBack.transform.localScale = Vector3.one;
            mBaseBack.transform.name = "mBaseBack";
            KitBagAtlasManager.SetSprite(mBaseBack, card.GetBoundIcon());
        }
        mBaseSpr.spriteName = card.GetIcon();
        KitBagAtlasManager.SetSprite(mBaseSpr, card.GetIcon());
        // The collider is added only once, sized to the widget and set to auto-resize, so clicks
        // cover the icon.
        if(gameObject.GetComponent<BoxCollider>() == null)
        {
            gameObject.AddComponent<BoxCollider>();
            NGUITools.UpdateWidgetCollider(gameObject);
            mBaseSpr.autoResizeBoxCollider = true;
            mBaseSpr.ResizeCollider();
        }
        // Marks get an overlay from their attribute icon; any other type has the overlay removed.
        if (card.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
        {
            var t = (MarkPro)card;
            GlobalCommonFunc.AddMarkMask(mBaseSpr, t.GetAttrIcon());
        }
        else
        {
            GlobalCommonFunc.DeleteMarkMask(mBaseSpr, "");
        }
    }

    /// <summary>
    /// 奖励列表中创建
    /// </summary>
    public virtual void InitBase(RewardGoodPro mReward)
    {
        if(UseLua("InitBase", mReward)) return;
        // The card version runs first for layout and the collider. Clearing card afterwards makes
        // a click use the reward path.
        InitBase(mReward.mCard);
        card = null;
        this.mReward = mReward;
        // An empty BoundName falls back to the card's own border icon.
        string boundName = mReward.BoundName;
        if (boundName == string.Empty)
        {
            boundName = mReward.mCard.GetBoundIcon();
        }
        if (mBaseBack != null)
        {
            KitBagAtlasManager.SetSprite(mBaseBack, boundName);
        }
        // The reward's IconName replaces the card icon set by the card version.
        KitBagAtlasManager.SetSprite(mBaseSpr, mReward.IconName);
    }


    void OnClick()
    {
        ShowInfo();
    }

    private void ShowInfo()//显示物品移信息
    {    
        if(itemInfo == null)
        {
            // The first click creates the popup asynchronously; it is filled once itemInfo is set.
            PopViewManager.CreatePopPanel(LobbyPopEnum.Ini_ItemInfoPanel, (go) =>
            {
                go.transform.parent = PopViewManager.Instance.gameObject.transform;
                itemInfo = go.GetComponent<ItemInfo>();
                InitInfo();
            });
        }
        else
        {
            itemInfo.gameObject.SetActive(true);
            InitInfo();
        }
    }

    private void InitInfo()
    {
        // The InitBase paths leave only one of these set, so only one Init call runs.
        if(card != null)
              itemInfo.Init(card);
        if(mReward != null)
              itemInfo.Init(mReward);
    }
}
