/*
 * Handles the expedition main panel's buttons: closing the panel, showing and hiding the rules
 * scroll, jumping to the shop, and restarting by closing every chest in boxCollectionList. The
 * handlers are registered in Start only when UseLua does not take over.
 */
using UnityEngine;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class KnightExpeditionManager : HotFixBridge 
{
    #region member variable
    public GameObject closeBtn;
    public GameObject knightRuleBtn;
    public GameObject knightRuleScroll;
    public GameObject ruleBtn;
    public GameObject rewardBtn;
    public GameObject restartBtn;
    
    /// <summary>
    /// Chests reset by the restart button; each one's CloseBox restores its closed look.
    /// </summary>
    public List<BoxPrefab> boxCollectionList = new List<BoxPrefab>();
    #endregion

    #region init function
    protected override void Start()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(closeBtn).onClick += OnClickClosePopView;
        UIEventListener.Get(knightRuleBtn).onClick += OnClickOpenRuleView;
        UIEventListener.Get(ruleBtn).onClick += OnClickCloseKnightRuleScroll;
        UIEventListener.Get(rewardBtn).onClick += OnClickRewardBtnGoShop;
        UIEventListener.Get(restartBtn).onClick += OnClickRestartBtn;
    }
    #endregion

    #region event callback
    private void OnClickClosePopView(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }

    private void OnClickOpenRuleView(GameObject sender)
    {
        knightRuleScroll.gameObject.SetActive(true);
    }

    private void OnClickCloseKnightRuleScroll(GameObject sender)
    {
        knightRuleScroll.gameObject.SetActive(false);
    }

    private void OnClickRewardBtnGoShop(GameObject sender)
    {
        System.Action<GameObject> successCallBack = (obj) =>
        {
            ShopGoodsManage tmpShopManager = obj.GetComponent<ShopGoodsManage>();
            // The shop is entered with 6 once the shop panel has been created.
            tmpShopManager.EnterShop(6);
        };
        // All popups are closed first, so the shop opens as the only popup.
        PopViewManager.Instance.CloseAllPop();
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ShopPanel, successCallBack);
    }

    private void OnClickRestartBtn(GameObject sender)
    {
        // Restart resets only the chest visuals here; no server request is sent.
        CloseBox();
    }
    #endregion

    #region private function
    private void CloseBox()
    {
        foreach (BoxPrefab boxPrefab in boxCollectionList)
        {
            boxPrefab.CloseBox();
        }
    }
    #endregion
}
