/*
 * Builds and opens a tip panel for one card. Show turns the panel on and wires the close buttons.
 * It then draws the card's icon, frame and coloured name and its gold and fe prices. Last, it
 * fills a grid with one pooled GetPathItem per entry from GetPathDataManager.GetGetPathInfo, each
 * with a staggered intro tween. All state lives on the scene instance held in Single. Buy and
 * exchange buttons on the entries get click handlers that open the buy tip or the shared
 * exchangeItem popup, and the close buttons hide both popups along with the window.
 */
using System.Collections.Generic;

using DG.Tweening;



using UnityEngine;

public interface GetPathManagerEvent
{
    void HideGetPathManagerPanel();
}
public class GetPathManager : HotFixBridge
{
    /// <summary>
    /// Scene instance that every step of Show reads and writes. Show is static and dereferences it
    /// without a check, so it must be assigned before the first call.
    /// </summary>
    public static GetPathManager Single { get; set; }

    [SerializeField]
    public UIPanel[] panels;
    [SerializeField]
    public UISprite iconSprite;
    [SerializeField]
    public UISprite iconBoundSprite;
    [SerializeField]
    public UILabel nameLab;
    [SerializeField]
    public UILabel numLab;
    [SerializeField]
    public UIGrid grid;
    [SerializeField]
    public UIGrid specialGrid;
    [SerializeField]
    public UILabel goldLab;
    [SerializeField]
    public UILabel feLab;
    [SerializeField]
    public GameObject addFeBtn;
    [SerializeField]
    public GameObject addGoldBtn;
    /// <summary>
    /// Template handed to the grid's CardPool.Pop for each path entry. Show deactivates this object
    /// itself once the entries are built.
    /// </summary>
    [SerializeField]
    public GameObject pathPrefab;

    [Header("购买物品")]
    public GetPathBuyItem buyItem;

    [Header("兑换物品")]
    public GetPathExchangeItem exchangeItem;

    [Header("关闭按钮")]
    [SerializeField]
    public GameObject[] closeBtns;

    public static void Show(ICard card, bool isAddPanelAnim)
    {
        // A null card only logs a warning and leaves the panel as it was. Nothing below runs.
        if (card == null)
        {
            DebugEx.Warning("物品信息为空");
            return;
        }

        // Chooses between PanelManager's animated opening and simply activating the panel's
        // GameObject.
        if (isAddPanelAnim)
            PanelManager.AddPanelAnim(Single.panels, Panel.PanelType.GetPathTip.GetDescription());
        else
            Single.panels[(int)Panel.PanelType.GetPathTip - 1].gameObject.SetActive(true);

        // Handlers are assigned with =, so repeated calls replace them rather than stacking them.
        // Each click closes the window and hides the exchange and buy popups, which an entry's
        // button may have left open.
        foreach (var item in Single.closeBtns)
        {
            UIEventListener.Get(item).onClick = e => { UIManager.GetWindow(Panel.PanelType.GetPathTip.GetDescription()).OnCloseBtnClick(); Single.exchangeItem.gameObject.SetActive(false); Single.buyItem.gameObject.SetActive(false); };
        }

        Single.iconSprite.spriteName = card.GetIcon();
        Single.iconSprite.MakePixel();
        // The name is prefixed with the colour markup for the card's level cast to PropertyColor.
        // The OpenBox case below overwrites it.
        Single.nameLab.text = GetPathDataManager.GetQualityColour((PropertyColor)card.GetLv()) + card.GetName();

        ItemType type = card.GetItemType();
        switch (type)
        {
            case ItemType.Material:
                {
                    // Only the icon scale and the frame differ between these cases. Material uses
                    // 0.8 and Monster 0.7 on x and y, while weapons, crystals and boxes use full
                    // size.
                    Single.iconSprite.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                    Single.iconBoundSprite.spriteName = GetPathDataManager.GetQualityFrameByColor((PropertyColor)card.GetLv());
                    Single.iconBoundSprite.MakePixel();
                    break;
                }
            case ItemType.Monster:
                {
                    Single.iconSprite.transform.localScale = new Vector3(0.7f, 0.7f, 0.8f);
                    Single.iconBoundSprite.spriteName = GetPathDataManager.GetQualityFrameByColor((PropertyColor)card.GetLv());
                    Single.iconBoundSprite.MakePixel();
                    break;
                }
            case ItemType.Weapon:    // 装备
            case ItemType.Crystal:
                {
                    Single.iconSprite.transform.localScale = Vector3.one;
                    Single.iconBoundSprite.spriteName = GetPathDataManager.GetQualityFrameByColor((PropertyColor)card.GetLv());
                    Single.iconBoundSprite.MakePixel();
                    break;
                }
            case ItemType.OpenBox:
                {
                    Single.iconSprite.transform.localScale = Vector3.one;
                    // Boxes ignore the card's level and use PropertyColor value 3 for both the
                    // name colour and the frame.
                    Single.nameLab.text = GetPathDataManager.GetQualityColour((PropertyColor)3) + card.GetName();
                    Single.iconBoundSprite.spriteName = GetPathDataManager.GetQualityFrameByColor((PropertyColor)3);
                    Single.iconBoundSprite.MakePixel();
                    break;
                }
            default:
                {
                    // Other types get no frame. The icon scale is not touched, so it keeps
                    // whatever an earlier call set.
                    Single.iconBoundSprite.spriteName = string.Empty;
                    break;
                }
        }

        ProductPrice price = card.GetPrice();

        // Each currency is handled only when its price is above zero; otherwise its label and add
        // button keep the values from the previous Show. The add button is shown only when the
        // user holds less than the price: a price of 500 with 300 gold shows it.
        if (price.gold > 0)
        {
            UserModel userModel = UserModelLocator.GetUserModelInstance();
            if (userModel.Gold < price.gold)
            {
                DebugEx.Warning("金币不足");
            }
            Single.goldLab.text = price.gold.ToString();
            NGUITools.SetActive(Single.addGoldBtn, userModel.Gold < price.gold);
        }

        if (price.fe > 0)
        {
            UserModel userModel = UserModelLocator.GetUserModelInstance();
            if (userModel.Fe < price.fe)
            {
                DebugEx.Warning("铁精不足");
            }
            Single.feLab.text = price.fe.ToString();
            NGUITools.SetActive(Single.addFeBtn, userModel.Fe < price.fe);
        }

        // Boxes list no path entries; only the template is hidden.
        if (type == ItemType.OpenBox)
        {
            NGUITools.SetActive(Single.pathPrefab, false);
        }
        else
        {
            List<GetPathItemInfo> itemInfos = GetPathDataManager.GetGetPathInfo(card);

            // row is the entry count divided by three, rounded up. For example, 7 entries give 2 +
            // 1 = 3 rows.
            int row = itemInfos.Count / 3;
            if (itemInfos.Count % 3 > 0)
                row += 1;

            // Columns grow with the entry count up to three, so one or two entries stay on a
            // single line.
            switch (itemInfos.Count)
            {
                case 0:
                case 1:
                    {
                        Single.grid.maxPerLine = 1;
                        break;
                    }
                case 2:
                    {
                        Single.grid.maxPerLine = 2;
                        break;
                    }
                default:
                    {
                        Single.grid.maxPerLine = 3;
                        break;
                    }
            }

            for (int i = 0; i < itemInfos.Count; i++)
            {
                // The pool is fetched from the grid on every iteration. Pop takes the template and
                // returns the GameObject whose GetPathItem is filled from the entry.
                CardPool pool = Single.grid.transform.GetComponent<CardPool>();
                GameObject go = pool.Pop(Single.pathPrefab.gameObject);
                GetPathItem item = go.GetComponent<GetPathItem>();
                item.SetInfo(itemInfos[i]);

                // screenWidth is screen pixels per UI unit, so isX is the entry's screen x in
                // UI-resolution units. It only decides which side a slide starts from.
                float screenWidth = Screen.width / GlobalBehaviour.UIRoot.GetResolution().x;
                float isX = UICamera.mainCamera.WorldToScreenPoint(go.transform.position).x / screenWidth;

                UITweener tweener;
                // When the count is above three and its remainder by three is 0 or 1, last-row
                // entries slide in; every other entry scales up from zero. With 7 entries row is
                // 3, and only i = 6 gives 6 / 3 == 2, so it slides. With 5 the remainder is 2 and
                // all entries scale; with 6, all of i = 3 to 5 slide.
                if (itemInfos.Count % 3 < 2 && itemInfos.Count > 3 && i / 3 == row - 1)
                {
                    tweener = item.gameObject.AddComponent<TweenPosition>();
                    ((TweenPosition)tweener).from.x = isX < 0.95f ? -260 : 260;
                    ((TweenPosition)tweener).to.x = 0f;
                    ((TweenPosition)tweener).duration = 0.25f;
                }
                else
                {
                    tweener = item.gameObject.AddComponent<TweenScale>();
                    ((TweenScale)tweener).from = Vector3.zero;
                    ((TweenScale)tweener).to = Vector3.one;
                    ((TweenScale)tweener).duration = 0.25f;
                }

                // Each entry starts 0.15 s after the previous one, so i = 4 waits 0.6 s.
                tweener.delay = i * 0.15f;
                tweener.method = UITweener.Method.EaseInOut;
                tweener.style = UITweener.Style.Once;
                tweener.Reset();

                // A buy button is wired only when its count label differs from the dictionary text
                // for key #{9980}. An exchange button is wired whenever it is active. When both
                // are active, the buy button wins.
                if ((item.buyBtn.activeSelf && item.buyNumLabel.text != StrDictionary.GetClientDictionaryString("#{9980}"))
                    || item.exchangeBtn.activeSelf)
                {
                    // btn and item are declared inside the loop body, so each handler captures its
                    // own entry rather than the last one.
                    GameObject btn;
                    if (item.buyBtn.activeSelf)
                    {
                        btn = item.buyBtn;
                        UIEventListener.Get(item.buyBtn).onClick = e =>
                        {
                            // The open-time check runs at click time, not while the list is built,
                            // so a path whose time closes while the panel is open stops
                            // responding.
                            if (GetPathDataManager.IsOpenTime((GetPathType)item.info.type))
                            {
                                // Looks up the backpack item by the entry's itemId. It passes that
                                // item with the count text, the button's world position, and the
                                // entry's id, type and subtype.
                                GetPathDataManager.OpenBuyItemTip(ControllerManager.BackpackController.GetItemByItemBaseId(item.info.itemId), item.buyNumLabel.text,
                                    btn.transform.position, item.info.itemId, item.info.type, item.info.subType);
                            }
                        };
                    }
                    else
                    {
                        btn = item.exchangeBtn;
                        UIEventListener.Get(item.exchangeBtn).onClick = e =>
                        {
                            if (GetPathDataManager.IsOpenTime((GetPathType)item.info.type))
                            {
                                // The exchange popup is one shared object. It is shown first, then
                                // filled with the entry's id, the button position, the type and
                                // the count text.
                                Single.exchangeItem.gameObject.SetActive(true);
                                Single.exchangeItem.SetItemInfo(item.info.itemId, btn.transform.position, item.info.type, item.numLabel.text);
                            }
                        };
                    }
                }
            }

            // Runs after the loop, so the template is switched off once every entry has been
            // popped from it.
            NGUITools.SetActive(Single.pathPrefab, false);
        }
    }
}
