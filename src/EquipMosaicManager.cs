/*
 * Builds the four gem slots of an equipment item's inlay panel. Init stores the equipment and both
 * callbacks and binds the synthesis button. RefreshGems then sizes the grid and initializes each
 * child's EquipMosaicItem with its slot index and the same callbacks.
 */
using UnityEngine;

public class EquipMosaicManager : HotFixBridge
{
	public UIGrid grid;
	public GameObject prefab;
	public GameObject synthBtn;

    //data
    private EquipData equipdata;

    //delegate
    private System.Action<ItemData, EquipGemPosEnum> MosaicEquipGemSend;
    private System.Action<EquipGemPosEnum> UnloadEquipGemSend;

    public void Init(EquipData tEquipdata,
        System.Action<ItemData, EquipGemPosEnum> tMosaicEquipGemSend, System.Action<EquipGemPosEnum> tUnloadEquipGemSend)
    {
        // UseLua receives the incoming arguments because it runs before assignment.
        if (UseLua("Init", tEquipdata, tMosaicEquipGemSend, tUnloadEquipGemSend)) return;

        equipdata = tEquipdata;
        MosaicEquipGemSend = tMosaicEquipGemSend;
        UnloadEquipGemSend = tUnloadEquipGemSend;

        UIEventListener.Get(synthBtn).onClick = delegate
        {
            SynthGemManager.Show(null, true);
        };

        RefreshGems();
        
    }

    private void RefreshGems()
	{
        if (UseLua("RefreshGems")) return;

        var equipGemTypeProList = DownLoadDataManager.Instance.equipGemTypeProList;

        // The loop below reads grid children 0 to 3, so the grid must end up with at least four
        // children that carry EquipMosaicItem.
        GlobalCommonFunc.InitGridFunc(4, grid, prefab);

        var t = grid.transform;
        for (EquipGemPosEnum gemType = EquipGemPosEnum.EQUIP_GEM_POS_1; gemType <= EquipGemPosEnum.EQUIP_GEM_POS_4; gemType++)
		{
			// EQUIP_GEM_POS_1 to EQUIP_GEM_POS_4 become child indices 0 to 3; the item adds one
			// back to recover the enum.
			var i = (int)gemType - 1;
			var comp = t.GetChild(i).GetComponent<EquipMosaicItem>();
			comp.Init(equipdata, i, MosaicEquipGemSend, UnloadEquipGemSend);
        }
	}
}
