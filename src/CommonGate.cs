/*
 * Builds a scrollable list with one entry per gate in the player's gate data, and turns a click on
 * any entry into the hero lineup popup. Start registers the static Instance, wires the close
 * button and fills the grid. Each CommonGatePrefab calls back into OnGateClick, which writes the
 * battle type and chosen gate id to the shared battle data before opening the lineup panel.
 * Closing resets the battle type to LOBBY, and OnDestroy clears Instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class CommonGate : MonoBehaviour
{

    private static CommonGate instance;

    public UIGrid grid;
    public GameObject commonGatePrefab;
    public GameObject closeBtn;
    public UIScrollView scrollView;

    public static CommonGate Instance
    {
        get
        {
            return instance;
        }
    }

    void Start()
    {
        // Only the first panel is kept. A second panel that starts while one exists still runs but
        // does not replace Instance.
        if (instance == null)
        {
            instance = this;
        }
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        InitGate();
    }

    private void InitGate()
    {
        Dictionary<int, CommonGatePro> commonGateDic = DownLoadDataManager.Instance.commonGateDic;
        foreach (GateData gateData in Singleton<UserDataManager>.Instance.mGateDataManager.mGateDataDic.Values)
        {
            // Every gate id in the user data must be a key of commonGateDic, or the indexer
            // throws.
            CommonGatePro tempPro = commonGateDic[gateData.tGateId];
            CommonGatePrefab tempPrefab = NGUITools.AddChild(grid.gameObject, commonGatePrefab).GetComponent<CommonGatePrefab>();
            tempPrefab.InitGate(tempPro, OnGateClick, scrollView);
        }
        // All entries are added in one pass, so the grid is asked once to lay them out.
        grid.repositionNow = true;
    }

    /// <summary>
    /// This is the callback handed to the lineup popup. It sets the COMMON battle type again and
    /// closes this list.
    /// </summary>
    void SuccessTroops(GameObject obj)
    {
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.COMMON;
        PopViewManager.ClosePopPanel(gameObject);
    }

    public void OnGateClick(CommonGatePrefab commonGatePrefab)
    {
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.COMMON;
        Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = commonGatePrefab.commonGatePro.tId;
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, SuccessTroops);
    }

    void OnCloseBtn(GameObject obj)
    {
        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.LOBBY;
        PopViewManager.ClosePopPanel(gameObject);
    }

    void OnDestroy()
    {
        instance = null;
    }
}
