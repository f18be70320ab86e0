/*
 * Detail popup for one item, created by ItemBase on the first click and then reused. Each Init
 * lifts the panel to the next unused depth, fills the icon, border, name and description from a
 * card or reward, and clears the price. Clicking the mask hides the popup. Destroying it clears
 * ItemBase.itemInfo, so the next click builds a new one.
 */
using UnityEngine;

/// <summary>
/// 显示详细物品信息界面，包括碎片和虚拟物品
/// </summary>
[LuaExportAttribute]
public class ItemInfo : HotFixBridge {
    public UISprite sprite;
    public UISprite itemBack;
    public UILabel nameLabel;
    public UILabel descLabel;
    public UILabel priceLabel;
    
    public GameObject maskSpr;
    private UIPanel mPanel;
    protected override void Awake()
    {
        // LuaInit comes before any UseLua check in this class.
        LuaInit();
        if(UseLua("Awake")) return;
        mPanel = GetComponent<UIPanel>();
    }

    protected override void Start()
    {
        if(UseLua("Start")) return;
        // The handler is subscribed once. Because ClosePop only hides the object, the handler
        // stays in place for later openings.
        UIEventListener.Get(maskSpr).onClick += ClosePop;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (isUseOnDestroy) return;
        ItemBase.itemInfo = null;
    }

    void ClosePop(GameObject go)
    {
        if(UseLua("ClosePop", go)) return;
        gameObject.SetActive(false);
        // Depth drops to 0 while hidden; Init assigns a fresh top depth when the popup is shown
        // again.
        mPanel.depth = 0;
    }

    public void Init(ICard card)
    {
        if(UseLua("Init", card)) return;
        mPanel.depth = UIPanel.nextUnusedDepth;
        KitBagAtlasManager.SetSprite(sprite, card.GetIcon());
        KitBagAtlasManager.SetSprite(itemBack, card.GetBoundIcon());
        nameLabel.text = card.GetName();
        priceLabel.text = "";
        descLabel.text = card.GetDesc();
        // Marks get the attribute overlay; other types have it removed.
        if(card.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
        {
            var t = (MarkPro)card;
            GlobalCommonFunc.AddMarkMask(sprite,t.GetAttrIcon());
        }
        else
        {
            GlobalCommonFunc.DeleteMarkMask(sprite,"");
        }
    }

    public void Init(RewardGoodPro mReward)
    {
        if(UseLua("Init", mReward)) return;
        // An empty BoundName falls back to the card's border icon, as in ItemBase.
        string boundName = mReward.BoundName;
        if (boundName == string.Empty)
        {
            boundName = mReward.mCard.GetBoundIcon();
        }
        mPanel.depth = UIPanel.nextUnusedDepth;
        KitBagAtlasManager.SetSprite(sprite, mReward.mCard.GetIcon());
        KitBagAtlasManager.SetSprite(itemBack, boundName);
        nameLabel.text = mReward.mCard.GetName();
        priceLabel.text = "";
        descLabel.text = mReward.mCard.GetDesc();
        if(mReward.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_MARK)
        {
            var t = (MarkPro)mReward.mCard;
            GlobalCommonFunc.AddMarkMask(sprite,t.GetAttrIcon());
        }
        else
        {
            GlobalCommonFunc.DeleteMarkMask(sprite,"");
        }
    }
}
