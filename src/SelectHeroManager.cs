/*
 * Hero picker popup. The static Show opens the panel once and keeps its component in self, then
 * runs Init and sets panel depths above those in use. Init sizes the grid to the player's hero
 * count, fills each SelectHeroItem with a hero and the pick callback, and wires the close buttons.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SelectHeroManager : HotFixBridge
{
    public GameObject prefab;
    public UIGrid grid;
    public GameObject[] closeBtns;
    private System.Action<HeroData> SelectHero;

    public UIPanel[] panelList;

    /// <summary>
    /// Single open instance, set by the panel load callback.
    /// </summary>
    private static SelectHeroManager self = null;
    public static void Show(System.Action<HeroData> SelectHero)
    {
        if (self == null)
        {
            System.Action<GameObject> LoadPanelFinsh = (GameObject objPrefab) =>
            {
                self = objPrefab.GetComponent<SelectHeroManager>();
            };

            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_SelectHeroPanel, LoadPanelFinsh);
        }

        self.Init(SelectHero);
        //调整层级
        int tPropertyLevel = DepthManager.nextUnusedDepth;
        for (int i = 0; i < self.panelList.Length; i++)
        {
            // Depths follow the next unused depth in order; e.g. with 30 and two panels, they get
            // 31 and 32.
            self.panelList[i].depth = i+1 + tPropertyLevel;
        }
    }
    public void Init(System.Action<HeroData> SelectHero)
    {
        Dictionary<int, HeroData> heroDataDic = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;

        // Grid children match the hero count and are filled in the dictionary's enumeration order.
        GlobalCommonFunc.InitGridFunc(heroDataDic.Count, grid, prefab);
        int index = 0;
        foreach (var item in heroDataDic)
        {
            grid.transform.GetChild(index).GetComponent<SelectHeroItem>().Init(item.Value, SelectHero, Close);
            index++;
        }
        for (int i = 0; i < closeBtns.Length; i++)
        {
            // Each close button gets the Close handler through =, replacing any earlier one.
            UIEventListener.Get(closeBtns[i]).onClick = Close;
        }
    }
    
    private void Close(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        if(isUseOnDestroy)
        {
            return;
        }
        self = null;
    }
}
