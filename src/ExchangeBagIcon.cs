/*
 * Fills one page of hero icons in an exchange bag view from a list of heroes. Init hides every
 * slot, then shows and initializes slots in order, starting from the hero at index times the page
 * size and stopping when the list runs out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ExchangeBagIcon : HotFixBridge {

    public List<ExchangeGetIcon> heroPrefabList = new List<ExchangeGetIcon>();
    private ExchengSoulMan parent;

    public void Init(List<HeroData> herodataList, int index, Action<HeroData> heroClick, ExchengSoulMan parent) {
        if (UseLua("Init", herodataList, index, heroClick, parent)) return;
        this.parent = parent;
		foreach (ExchangeGetIcon box in heroPrefabList) {
            box.gameObject.SetActive(false);
        }

        //(按武将分类)的第几页
        int ii = index * heroPrefabList.Count;

        // Example: with 4 slots, page 2 and 10 heroes, ii starts at 8; slots 0 and 1 get heroes 8
        // and 9, then ii equals 10 and the rest stay hidden. A page that starts past the end skips
        // every slot.
        for (int i = 0; i < heroPrefabList.Count; i++) {
            if (ii == herodataList.Count)
                return;   //满足，说明数据处理到最后一个数据，但最后一页时，内容不足，不用继续处理空界面

            if (ii >= herodataList.Count) continue;//大于或小于最后一页时，数据在每页都是有的，无需理会，跳过继续
            heroPrefabList[i].InitHero(heroClick, herodataList[ii].mHeroId, true, parent);
            heroPrefabList[i].name = herodataList[ii].mHeroProId.ToString();
            heroPrefabList[i].gameObject.transform.localScale = Vector3.one;
            heroPrefabList[i].gameObject.SetActive(true);
            
            ii++;
        }
    }
}
