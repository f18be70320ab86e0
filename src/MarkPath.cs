/*
 * Fills a panel listing the ways to get one mark, plus a buy row and the player's mark chip count.
 * Init pairs the mark's parallel getWayTypes and getWayValues arrays into a list, sizes the grid
 * to that list and initialises one GetPathItem per entry, then initialises the buy row. Start
 * wires the add button to a get-path view for the item tied to the mark chip attribute, when one
 * is set. While enabled, purchase replies refresh the chip count and the buy row using the markPro
 * from the last Init.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarkPath : HotFixBridge
{
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UISprite attrSpr;

    public GameObject[] markElem;
    public GameObject markGrid;
    public GameObject prefab;

    public GameObject addBtn;
    public UIGrid grid;
    public CoinChangeEffect markChipLab;
    public UILabel markNameLab;
    public MarkPathBuyScript markPathBuyScript;

    /// <summary>
    /// The list is reused between Init calls and cleared instead of being allocated again.
    /// </summary>
    private List<KeyValuePair<FunctionType, int>> getWayDic;
    private MarkPro markPro;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        var userData = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_MARK_CHIP];
        // The add button gets a handler only when the chip attribute names an item id above zero.
        if (userData.tAttItemId > 0)
        {
            ItemPro itempro = DownLoadDataManager.Instance.itemProList[userData.tAttItemId];
            UIEventListener.Get(addBtn).onClick = o =>
            {
                GetPathManager.Show(itempro);
            };
        }
    }

    public void Init(ICard mCard)
    {
        if (UseLua(mCard))
        {
            return;
        }
        if (getWayDic != null)
        {
            getWayDic.Clear();
        }
        else 
            getWayDic = new List<KeyValuePair<FunctionType, int>>();
        var length = 0;
        markChipLab.SetCoin(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP));
        // The cast requires the card to be a MarkPro. Any other ICard throws InvalidCastException.
        markPro = (MarkPro)mCard;
        length = markPro.getWayTypes.Length;
        // Index i is read from both arrays, so getWayValues needs at least as many entries as
        // getWayTypes.
        for (var i = 0; i < length; i++)
        {
            getWayDic.Add(new KeyValuePair<FunctionType, int>(markPro.getWayTypes[i], markPro.getWayValues[i]));
        }

        iconSprite.spriteName = markPro.GetIcon();
        markNameLab.text = markPro.GetName();
        KitBagAtlasManager.SetSprite(iconBoundSprite, markPro.GetBoundIcon());
        attrSpr.spriteName = markPro.GetAttrIcon();

        var childIndex = 0;
        // Grid child count is set to match the entries before indexing children by childIndex.
        GlobalCommonFunc.InitGridFunc(getWayDic.Count, grid, prefab);
        foreach (var item in getWayDic)
        {
            // Each child gets the way type, its value and the original card, in list order.
            grid.transform.GetChild(childIndex).GetComponent<GetPathItem>().Init(item.Key, item.Value, mCard);
            childIndex++;
        }
        markPathBuyScript.Init(markPro);
    }

    protected override void OnEnable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua())
        {
            return;
        }
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
                markChipLab.SetCoin(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_MARK_CHIP));
                // This reuses the markPro stored by the last Init, so the price check is redone
                // against the new chip count.
                markPathBuyScript.Init(markPro);
                break;
        }
    }
}
