/*
 * Popup that shows a card's icon, frame and name, together with the attribute icon and description
 * from the mark config matching the card's ProID. Start makes a click on the mask close the popup
 * and moves the panel to the next unused depth.
 */
using UnityEngine;

public class MarkInfo : HotFixBridge
{
    public UISprite sprite;
    public UISprite itemBack;
    public UISprite AttrSpr;
    public UILabel nameLabel;
    public UILabel descLabel;
    public GameObject maskSpr;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(maskSpr).onClick += ClosePop;
        GetComponent<UIPanel>().depth = DepthManager.nextUnusedDepth;
    }

    private void ClosePop(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void Init(ICard card)
    {
        if (UseLua(card))
        {
            return;
        }
        // The card's own icon and name are used, but the attribute sprite and description come
        // from the mark config keyed by card.GetProID().
        var mMarkPro = DownLoadDataManager.Instance.mMarkProDic[card.GetProID()];
        sprite.spriteName = card.GetIcon();
        KitBagAtlasManager.SetSprite(itemBack, card.GetBoundIcon());
        nameLabel.text = card.GetName();
        AttrSpr.spriteName = mMarkPro.GetAttrIcon();
        descLabel.text = mMarkPro.GetDesc();
    }
}
