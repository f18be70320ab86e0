/*
 * Opens the expedition enemy panel when this castle object is clicked; the click is registered in
 * Start only when UseLua does not take over.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

[LuaExport]
public class CastlPrefab : HotFixBridge 
{
    #region init function
    protected override void Start ()
    {
        if (UseLua("Start")) return;

        UIEventListener.Get(this.gameObject).onClick += OnClickThisGameObject;
    }
    #endregion

    #region event callback
    private void OnClickThisGameObject(GameObject sender)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_KnightExpeditionEnemyPanel, null);
    }
    #endregion
}
