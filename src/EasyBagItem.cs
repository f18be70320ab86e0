/*
 * Shows one equipment or item slot in a pick list. When clicked, it sends the slot's name and id
 * to the chat input through a local message and closes the bag panel. On null, both Init overloads
 * fall back to InitNull, which blanks the slot and drops the click handler. Otherwise they look up
 * the static data by id and hand it to InitCard for the icon and border.
 */
using UnityEngine;

[LuaExport]
public class EasyBagItem : HotFixBridge
{
	public UILabel lab;
	/// <summary>
	/// 图标
	/// </summary>
	public UISprite iconSprite;
	/// <summary>
	/// 边框
	/// </summary>
	public UISprite iconBoundSprite;

	private EquipData equipData;
	private ItemData itemData;
	private ICard mIcard;

	public void InitNull()
	{
		if (UseLua("InitNull"))
			return;
		lab.text = string.Empty;
		iconSprite.spriteName = string.Empty;
		iconBoundSprite.spriteName = string.Empty;
		UIEventListener.Get(gameObject).onClick = null;
	}
	public void Init(EquipData equipData)
	{
		if (UseLua("Init", equipData))
			return;
        if (equipData == null)
        {
            InitNull();
            return;
        }
		this.equipData = equipData;
		lab.text = string.Empty;
		EquipPro tEquipPro = DownLoadDataManager.Instance.equipProList[this.equipData.tEquipProID];
		InitCard(tEquipPro);
		UIEventListener.Get(gameObject).onClick = OnClickFunc;
	}
	public void Init(ItemData itemData)
	{
		if (UseLua("Init", itemData))
			return;
        if (itemData == null)
        {
            InitNull();
            return;
        }
		this.itemData = itemData;
		lab.text = itemData.tNum.ToString();
		ItemPro tItemPro = DownLoadDataManager.Instance.itemProList[this.itemData.tItemProID];
		InitCard(tItemPro);
		UIEventListener.Get(gameObject).onClick = OnClickFunc;
	}

	void InitCard(ICard iCard)
	{
		if (UseLua("InitCard", iCard))
			return;
		mIcard = iCard;
		KitBagAtlasManager.SetSprite(iconSprite, iCard.GetIcon());
		// The border sprite comes from a different field for each type, and a card of any other
		// type keeps its previous border.
		if (iCard.GetObjectType()==ObjectTypeEnum.OBJECT_TYPE_ITEM)
		{
			ItemPro tempPro = (ItemPro)iCard;
			KitBagAtlasManager.SetSprite(iconBoundSprite, tempPro.tItemColor);
		}
		if (iCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
		{
			EquipPro tempPro = (EquipPro)iCard;
			KitBagAtlasManager.SetSprite(iconBoundSprite, tempPro.tColor);
		}
	}

	void OnClickFunc(GameObject sender)
	{
		// mIcard is set only through InitCard, so this handler is attached only after the slot has
		// been filled.
		LocalMessage.SendLocalMessage(LocalOpcodes.EasyChatManange, "AddElemToInput", mIcard.GetName(), mIcard.GetProID());
		PopViewManager.ClosePopPanel(LobbyPopEnum.Lobby_EasyBagPanel);
	}
}
