/*
 * Fills one reward icon in a sweep result: the frame, the icon, a count label shown only above 1,
 * and a level label for certain item types and for equipment.
 */
using UnityEngine;

[LuaExport]
public class SweepRewardIcon : ItemBase {
    public UISprite rewardIconSpr;
    public UILabel lvLab;
    public UILabel rewardNumLab;
    public UISprite framSpr;

    public void InitInfo(RewardGoodPro data)
    {
        // The frame is shown and the level label hidden first, so only the branches below turn the
        // level label back on.
        if (this.UseLua<RewardGoodPro>("InitInfo", data)) return;
        int tSuit;
        bool tIsHero = false;
        string tLv = LabelDescManager.GetStr("Reward_Icon_Lv");
        framSpr.gameObject.SetActive(true);
        lvLab.gameObject.SetActive(false);
        if (data.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            ItemType tItemType = ItemType.ITEM_TYPE_NONE;

            ItemPro item = (ItemPro)data.mCard;

            // The item type is read from the item table by the card's id, not from the cast card.
            tItemType = (ItemType)(DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemType);
            // Only gems, equip chips, gem fuse items and wash items show a level.
            if (tItemType == ItemType.ITEM_TYPE_GEM || tItemType == ItemType.ITEM_EQUIP_CHIP || tItemType == ItemType.ITEM_GEM_FUSE || tItemType == ItemType.ITEM_EQUIP_WASH)
            {
                lvLab.gameObject.SetActive(true);
            }
            else
            {
                lvLab.gameObject.SetActive(false);
            }

            if (tItemType == ItemType.ITEM_TYPE_GEM)
            {
                int gemTypeLv = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;

                lvLab.text = tLv + DownLoadDataManager.Instance.equipGemAttrProList[gemTypeLv].tGemLv.ToString();
            }
            if (tItemType == ItemType.ITEM_EQUIP_CHIP)
            {
                // Level chain: the item's tItemTypeValue gives the chip combine entry, which gives
                // the equipment id, which gives its suit, which gives the suit level.
                int equipChipTypeLv = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                int equipTypeId = DownLoadDataManager.Instance.mEquipChipCombineProDic[equipChipTypeLv].tEquipProID;
                tSuit = DownLoadDataManager.Instance.equipProList[equipTypeId].tSuit;
                lvLab.text = tLv + DownLoadDataManager.Instance.equipSuitProList[tSuit].tLv.ToString();
            }
            if (tItemType == ItemType.ITEM_GEM_FUSE)
            {
                int gemFuseTypeLv = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                lvLab.text = tLv + DownLoadDataManager.Instance.equipGemAttrProList[gemFuseTypeLv].tGemLv.ToString();
            }
            if (tItemType == ItemType.ITEM_EQUIP_WASH)
            {
                int washTypeLv = DownLoadDataManager.Instance.itemProList[data.mCard.GetProID()].tItemTypeValue;
                lvLab.text = tLv + DownLoadDataManager.Instance.equipSuitProList[washTypeLv].tLv.ToString();
            }

            // This frame is set again from data.BoundName below, for every card type.
            KitBagAtlasManager.SetSprite(framSpr, item.tItemColor);
        }
        // Equipment always shows its suit level.
        if (data.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
        {
            tSuit = DownLoadDataManager.Instance.equipProList[data.mCard.GetProID()].tSuit;
            lvLab.text = tLv + DownLoadDataManager.Instance.equipSuitProList[tSuit].tLv.ToString();
            lvLab.gameObject.SetActive(true);
        }
        if (data.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
        {
            tIsHero = true;
        }
        else
        {
            tIsHero = false;
        }
        KitBagAtlasManager.SetSprite(framSpr, data.BoundName);
		KitBagAtlasManager.SetSprite(rewardIconSpr, data.IconName);
        // The count label is hidden for 1 or less, but its text is still set.
        if (data.mRewardNum <= 1)
        {
            rewardNumLab.gameObject.SetActive(false);
        }
        else
        {
            rewardNumLab.gameObject.SetActive(true);
        }
        rewardNumLab.text = data.mRewardNum.ToString();
        // Heroes pass the whole reward to InitBase; every other type passes only its card.
        if (!tIsHero)
        {
            InitBase(data.mCard);
        }
        else
        {
            InitBase(data);
        }
    }
}
