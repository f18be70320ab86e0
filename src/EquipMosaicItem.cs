/*
 * Drives one gem slot of an equipment item's inlay panel. Init stores the equipment, its EquipPro
 * row, the slot index and two callbacks, then RefreshGems draws the slot in one of three states. A
 * locked slot shows its unlock condition, a filled slot shows the inlaid gem with an unload
 * button, and an empty slot shows a mosaic button. Each method first offers itself to UseLua and
 * skips its C# body when that returns true.
 */
using UnityEngine;

public class EquipMosaicItem : HotFixBridge
{
    public GameObject lockObj;
    public GameObject unLockObj;
    public UILabel lockConditionLab;

    public UISprite oldGemSprite;
    public UISprite oldGemSpriteBg;
    public UILabel oldLvLab;
    public UILabel oldGemNameLab;
    public UILabel oldGemAddAttrLab;
    public GameObject upBtn;
    public GameObject upBtnEffect;
    public UILabel upBtnLab;

    //data
    private EquipData equipdata;
    private EquipPro equipPro;
    private int pos;


    //delegate
    private System.Action<ItemData, EquipGemPosEnum> MosaicEquipGemSend;
    private System.Action<EquipGemPosEnum> UnloadEquipGemSend;

    public void Init(EquipData tEquipdata, int tPos,
        System.Action<ItemData, EquipGemPosEnum> tMosaicEquipGemSend, System.Action<EquipGemPosEnum> tUnloadEquipGemSend)
    {
        // UseLua runs before any field is assigned, so it receives the new arguments directly.
        if (UseLua("Init", tEquipdata, tPos, tMosaicEquipGemSend, tUnloadEquipGemSend)) return;

		equipdata = tEquipdata;
		// Looked up by the equipment's tEquipProID; RefreshGems reads tGemSuitLimitArray from it,
		// so Init must run before any refresh.
		equipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];

		MosaicEquipGemSend = tMosaicEquipGemSend;
		UnloadEquipGemSend = tUnloadEquipGemSend;

		pos = tPos;

		RefreshGems();
    }

    private void RefreshGems()
	{
        if (UseLua("RefreshGems")) return;

        var equipGemTypeProList = DownLoadDataManager.Instance.equipGemTypeProList;

        // The slot enum is one above the zero-based pos, the inverse of EquipMosaicManager passing
        // (int)gemType - 1, so pos 0 maps back to the enum value 1.
        var gemType = (EquipGemPosEnum)(pos + 1);
		var i = pos;

		if (!equipdata.IsUnlockGemByPart(i))
		{
			lockObj.SetActive(true);
			unLockObj.SetActive(false);
			// For a locked slot, the equipment's per-slot suit limit picks the suit row whose
			// unlock text is shown.
			var equipSuitPro = DownLoadDataManager.Instance.equipSuitProList[equipPro.tGemSuitLimitArray[i]];
			lockConditionLab.text = equipSuitPro.tUnLockGemDesc;
		}
		else
		{
			lockObj.SetActive(false);
			unLockObj.SetActive(true);
			ItemPro item = null;
			bool isMosaic = false;
			if (equipdata.EquipPosGemMap.ContainsKey(gemType))
			{
				item = DownLoadDataManager.Instance.itemProList[equipdata.EquipPosGemMap[gemType].iGemItemID];
				isMosaic = true;
				KitBagAtlasManager.SetSprite(oldGemSprite, item.GetIcon());
				KitBagAtlasManager.SetSprite(oldGemSpriteBg, item.GetBoundIcon());
				oldGemNameLab.text = item.GetName();
				var gemAttr = DownLoadDataManager.Instance.equipGemAttrProList[item.tItemTypeValue];
				var gemType1 = DownLoadDataManager.Instance.equipGemTypeProList[gemAttr.tGemType];

				var iGemAttrValue = gemAttr.tGemAttrValue;
				var iGemAttr = gemAttr.tGemAttr;

				string sValue = string.Empty;

				// The percentage value is scaled so that 1000000 means 100%: 25000 becomes 25000 /
				// 1000000 * 100 = 2.5, printed as 2.50%. The flat attribute is shown only when no
				// percentage is set, and 0 when neither is.
				if (iGemAttrValue > 0)
				{
					sValue = (iGemAttrValue / 1000000f * 100).ToString("f2") + "%";
				}
				else if (iGemAttr > 0)
				{
					sValue = iGemAttr.ToString();
				}
				else
				{
					sValue = "0";
				}

				oldGemAddAttrLab.text = string.Format("{0}{1}+{2}", 
				                                      string.Empty, 
				                                      equipGemTypeProList[equipdata.EquipPosGemMap[gemType].iGemType].tGemDesc, 
				                                      sValue);
				oldLvLab.text = string.Format(LabelDescManager.GetStr("EquipDetailManager_FormatLv"), gemAttr.tGemLv);

				// Assigning onClick with = replaces any earlier handler, so a slot that switches
				// between filled and empty keeps only one action; gemType is captured for this
				// slot.
				UIEventListener.Get(upBtn).onClick = delegate {
					UnloadFunc(gemType);
				};
				upBtnLab.text = LabelDescManager.GetStr("EquipMosaicItem_UnloadGem");
				upBtnEffect.SetActive(false);
			}
			else
			{
				oldGemSprite.spriteName = string.Empty;
				oldGemSpriteBg.spriteName = string.Empty;
				oldGemNameLab.text = string.Empty;
				oldGemAddAttrLab.text = string.Empty;
				oldLvLab.text = string.Empty;
				UIEventListener.Get(upBtn).onClick = delegate {
					MosaicFunc(gemType);
				};
				upBtnLab.text =LabelDescManager.GetStr("EquipManager_Mosaic");
				// On an empty slot the button highlight follows CanMosaic for this slot.
				upBtnEffect.SetActive(equipdata.CanMosaic(gemType, false));
			}
		}
	}

	private void MosaicFunc(EquipGemPosEnum tGemType)
    {
        // The mosaic callback is handed to the gem picker here; this item never calls it itself.
        SelectGemManager.Show(equipdata, tGemType, MosaicEquipGemSend);
	}

	private void UnloadFunc(EquipGemPosEnum tGemType)
	{
        // Without an unload callback the click does nothing.
        if (UnloadEquipGemSend != null)
		{
            UnloadEquipGemSend(tGemType);
        }
	}
}
