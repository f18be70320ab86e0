/*
 * Builds the list of rewards in the league rank reward popup. Start runs Init, which reads the
 * league configuration table. For enum values 22 through 32 it adds one reward row to the grid,
 * for ranks 1 through 11, then Start wires the close button. Each row receives its configuration
 * entry and rank through InitReward, plus a drag component so dragging over the row scrolls the
 * list.
 */
using System.Collections.Generic;
using UnityEngine;

public class SociatyRankRewardManager : HotFixBridge
{
    public GameObject rewardPrefab;
    public UIGrid prefabGrid;
    private Dictionary<LeagueConEnum,LeagueConfiguePro> leagueConfiguePro; 

    public GameObject closeBtn;
    protected override void Start()
    {
		if(UseLua("Start"))
		{
			base.Start();
			return;
		}
		Init();
        UIEventListener.Get(closeBtn).onClick = OnClose;
        PopViewManager.AddPopTween(gameObject);
    }
    void OnClose(GameObject sender)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }
    void Init()
    {
		if(UseLua("Init"))
			return;
			
        leagueConfiguePro = DownLoadDataManager.Instance.mLeagueConfigueProDic;
        // The rank is the enum value minus 21, so 22 gives rank 1 and 32 gives rank 11.
        for (int i = 22; i <= 32; i++)
        {
            int rank = i - 21;
            CreateRewardPrefab(GetLeagueConfiguePro((LeagueConEnum) i), rank);
        }
    }
    LeagueConfiguePro GetLeagueConfiguePro(LeagueConEnum conEnum)
    {
		LeagueConfiguePro res;
		if(this.UseLua("GetLeagueConfiguePro", out res, (int)conEnum))
			return res;
			
        // The dictionary indexer throws KeyNotFoundException when the table has no entry for the
        // requested value.
        LeagueConfiguePro pro = leagueConfiguePro[conEnum];
        return pro;
    }
    void CreateRewardPrefab(LeagueConfiguePro pro, int rank)
    {
		if(this.UseLua("CreateRewardPrefab", pro, rank))
			return;
		
        GameObject go = NGUITools.AddChild(prefabGrid.gameObject, rewardPrefab);
        go.GetComponent<SociatyRankRewardPrefab>().InitReward(pro, rank);
        go.AddComponent<UIDragScrollView>();
    }
}
