/*
 * Shows the suit an equipment item belongs to: its six pieces, which of them are lit, and the suit
 * bonus texts. Init stores the equipment and an optional hero, then RefreshEquip loads the six
 * pieces from the suit's IDs. Without a hero it lights only the inspected item's part; with a hero
 * it lights every part where the hero wears a piece of this suit and shows only the bonuses whose
 * piece count is reached. SetEquipState toggles a piece's light by finding its sprite in
 * equipSprites.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EquipSuitManager : HotFixBridge {
    /// <summary>
    /// Every per-piece array must hold at least six entries, one per part in equipTypes.
    /// </summary>
    private const int equipNum = 6;
    public UILabel suitName;

    public UISprite[] equipSprites;
    public UISprite[] equipBoundSprites;
    public GameObject[] equipObjLights;
    public UILabel[] equipLabs;
    private EquipPartTypeEnum[] equipTypes;
    public UILabel[] activeAttrLab;

    //data
    private EquipData equipdata;
    private HeroData herodata;
    private EquipPro equipPro;
    private Dictionary<EquipPartTypeEnum, EquipData> wearSuitEquipList;

    public void Init(EquipData equipdata, HeroData herodata) {
        if (UseLua("Init", equipdata, herodata)) return;

        this.equipdata = equipdata;
        this.herodata = herodata;
        equipPro = DownLoadDataManager.Instance.equipProList[this.equipdata.tEquipProID];
        RefreshEquip();
    }

    private void RefreshEquip() {
        if (UseLua("RefreshEquip")) return;

        for (int i = 0; i < equipNum; i++) {
            equipSprites[i].spriteName = string.Empty;
            equipBoundSprites[i].spriteName = string.Empty;
            equipLabs[i].text = string.Empty;
        }

        // This part order matches the order of suitList below, so index i ties together a sprite,
        // a part and a suit piece.
        equipTypes = new EquipPartTypeEnum[]{
                EquipPartTypeEnum.EQUIP_PART_HEAD,
                EquipPartTypeEnum.EQUIP_PART_WEAPON,
                EquipPartTypeEnum.EQUIP_PART_CLOTHES,
                EquipPartTypeEnum.EQUIP_PART_HAND,
                EquipPartTypeEnum.EQUIP_PART_PANTS,
                EquipPartTypeEnum.EQUIP_PART_SHOES
            };


        suitName.text = equipPro.SuitComPro.tSuitName;

        var suitList = new List<EquipPro>();
		suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tHeadID]);
        suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tWeaponID]);
        suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tChestID]);
        suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tHandID]);
        suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tLegID]);
        suitList.Add(DownLoadDataManager.Instance.equipProList[equipPro.SuitComPro.tShoeID]);

        for (int i = 0; i < equipNum; i++) {
            KitBagAtlasManager.SetSprite(equipSprites[i], suitList[i].GetIcon());
            KitBagAtlasManager.SetSprite(equipBoundSprites[i], suitList[i].tColor);
            SetEquipState(equipSprites[i], false);
            equipLabs[i].text = suitList[i].GetName();
        }
        // Bonus texts are written unconditionally here; with a hero, the count checks further down
        // clear the bonuses whose threshold is not reached.
        activeAttrLab[0].text = equipPro.SuitComPro.tActiveDesc_1;
        activeAttrLab[1].text = equipPro.SuitComPro.tActiveDesc_2;
        activeAttrLab[2].text = equipPro.SuitComPro.tActiveDesc_3;

        // Without a hero, only the inspected item's own part is lit and all three bonus texts stay
        // shown.
        if (herodata == null) {
            var tPart = (EquipPartTypeEnum)equipPro.tPart;
            for (int i = 0; i < equipTypes.Length; i++) {
                if (tPart == equipTypes[i]) {
                    SetEquipState(equipSprites[i], true);
                }
            }
        } else {
            wearSuitEquipList = new Dictionary<EquipPartTypeEnum, EquipData>();
            // A hero with no wear entry leaves this map empty, so nothing is lit and every bonus
            // with a threshold above zero is cleared.
            Dictionary<int, int> wearSuitMap = new Dictionary<int, int>();
            if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(herodata.mHeroId)) {
                wearSuitMap = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[herodata.mHeroId].EquipPartMap;
            }
            // Each worn entry maps a part number to a bag key; a piece counts only when its part
            // is one of the six and its EquipPro row is one of this suit's pieces.
            foreach (var map in wearSuitMap) {
                for (int i = 0; i < equipNum; i++) {
                    if (map.Key == (int)equipTypes[i]) {
                        var data = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[map.Value];
                        var pro = DownLoadDataManager.Instance.equipProList[data.tEquipProID];
                        if (suitList.Contains(pro)) {
                            // Keys come from a dictionary and the loop breaks after its one match,
                            // so Add never meets a duplicate part.
                            wearSuitEquipList.Add((EquipPartTypeEnum)map.Key, data);
                            SetEquipState(equipSprites[i], true);
                            break;
                        }
                    }
                }
            }

            // Each bonus shows only when the worn count reaches its threshold: with thresholds 2,
            // 4 and 6 and three suit pieces worn, only the first text stays.
            if(wearSuitEquipList.Count>=equipPro.SuitComPro.tActiveAttNum_1){
                activeAttrLab[0].text = equipPro.SuitComPro.tActiveDesc_1;
            } else {
                activeAttrLab[0].text = string.Empty;
            }

            if(wearSuitEquipList.Count>=equipPro.SuitComPro.tActiveAttNum_2){
                activeAttrLab[1].text = equipPro.SuitComPro.tActiveDesc_2;
            } else {
                activeAttrLab[1].text = string.Empty;
            }

            if(wearSuitEquipList.Count>=equipPro.SuitComPro.tActiveAttNum_3){
                activeAttrLab[2].text = equipPro.SuitComPro.tActiveDesc_3;
            } else {
                activeAttrLab[2].text = string.Empty;
            }
        }
    }

    private void SetEquipState(UISprite sprite, bool isWear) {
        if (UseLua("SetEquipState", sprite, isWear)) return;

        int index = -1;
        // The scan compares references and keeps the last match; a sprite not in the array leaves
        // index at -1 and changes nothing.
        for (int i = 0; i < equipSprites.Length; i++) {
            if (sprite == equipSprites[i]) {
                index = i;
            }
        }
        if (index != -1) {
            if (isWear) {
                equipObjLights[index].SetActive(true);
            }
            else {
                equipObjLights[index].SetActive(false);
            }
        }
    }
}
