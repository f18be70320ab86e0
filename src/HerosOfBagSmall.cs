/*
 * Shows one row of the bag's hero list: row number index covers the heroes from index times the
 * slot count onward, filling the slots in order through HeroPrefabOfBag.InitHero.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class HerosOfBagSmall : HotFixBridge
{
    public List<HeroPrefabOfBag> heroPrefabList = new List<HeroPrefabOfBag>();

    protected override void Start()
    {
        if (UseLua("Start")) return;
    }

    public void Init(List<HeroData> herodataList, int index, IHeroClick heroClick)
    {
        if (UseLua<List<HeroData>, int, IHeroClick>("Init", herodataList, index, heroClick)) return;


        // Every slot is hidden first, so a short last row leaves its unused slots hidden.
        foreach (var item in heroPrefabList)
        {
            item.gameObject.SetActive(false);
        }

        // With 4 slots, row 2 starts at hero 8; with 10 heroes it fills heroes 8 and 9 and returns
        // when the index reaches 10.
        int _index = index * heroPrefabList.Count;
        for (int i = 0; i < heroPrefabList.Count; i++)
        {
            if (_index == herodataList.Count)
            {
                return;
            }
            heroPrefabList[i].InitHero(heroClick, herodataList[_index].mHeroId, true);
            heroPrefabList[i].gameObject.name = herodataList[_index].mHeroProId.ToString();
            heroPrefabList[i].gameObject.transform.localScale = Vector3.one;
            heroPrefabList[i].gameObject.SetActive(true);
            _index++;
        }
    }
}
