/*
 * Builds a 7×7 isometric board of 49 cells, passes each event in mTeamBattleEventProList to its
 * cell, and places and moves one TeamPlayer figure per occupied seat. Init creates the missing
 * cells once, hides every cell, then runs SetMap; later calls reuse the same cells. SetPlay
 * creates or refreshes figures and hides those that left or are on another layer than the local
 * player. EnterNextFlood re-syncs visibility and positions after a layer change. PlayerMove sets
 * StopSeat, which makes figures walk. mapCellDic and playerCellDic are handed to the cells and
 * figures, which look each other up through them.
 */
using System.Collections.Generic;
using UnityEngine;

[LuaExport]
public class TeamBttleMap : HotFixBridge
{
	public TeamBatCell mapCell;
	public TeamPlayer mTeamPlayer;
	public GameObject allCellParent;
	public GameObject playerParent;
	public GameObject suiji;
	public GameObject baoxiang;	
	public GameObject zhandou;
	public GameObject dati;
	public GameObject boss;
	public GameObject kaishi;

	private static Dictionary<string, int> fbf;

	/// <summary>
	/// Keyed by cell number 1 to 49, the loop index plus one.
	/// </summary>
	private Dictionary<int, TeamBatCell> mapCellDic = new Dictionary<int, TeamBatCell>();
	/// <summary>
	/// Keyed by room seat id, one figure per seat, kept across calls.
	/// </summary>
	private Dictionary<int, TeamPlayer> playerCellDic = new Dictionary<int, TeamPlayer>();
	/// <summary>
	/// Maps an event image name to its icon template; each name is added once.
	/// </summary>
	private Dictionary<string, GameObject> mEventDic = new Dictionary<string, GameObject>();
	private List<TeamBattleEventPro> cellList = new List<TeamBattleEventPro>();
	/// <summary>
	/// Isometric spacing. ySize is negative, so a higher row or column places the cell lower on
	/// screen.
	/// </summary>
	private float xSize = 65f;
	private float ySize = -33f;

	protected override void Start()
	{
		if (UseLua("Start")) return;
	}

	public void Init()
	{
		if (UseLua("Inits")) return;

		cellList = UserDataManager.Instance.mTeamBattleDataManager.mTeamBattleEventProList;
		foreach (TeamBatCell cell in mapCellDic.Values)
		{
			cell.gameObject.SetActive(false);
		}

		// 49 cells make the 7×7 grid. Existing keys are skipped, so repeated Init calls create
		// nothing new.
		for (int i = 0; i < 49; i++)
		{
			if (!mapCellDic.ContainsKey(i + 1))
			{
				TeamBatCell cell = NGUITools.AddChild(allCellParent, mapCell.gameObject).GetComponent<TeamBatCell>();
				cell.gameObject.SetActive(false);
				cell.Init(SetPoint(i), SetDepth(i), i + 1);
				mapCellDic.Add(i + 1, cell);
			}
		}

		SetMap();
	}
	private Vector3 SetPoint(int i)
	{
		if (UseLua<Vector3, int>("SetPoint", out Vector3 result, i)) return result;

		// Index i is split into row y and column x, then projected. Example: i=9 gives y=1 and
		// x=2, so the cell sits at ((2-1)·65, (1+2)·-33), which is (65, -99).
		int y = i / 7;
		int x = i % 7;
		Vector3 pos = new Vector3((x - y) * xSize, (y + x) * ySize, 0f);
		return pos;
	}

	private int SetDepth(int i)
	{
		int depth = 0;
		if (UseLua("SetDepth", out depth, i)) return depth;

		int y = i / 7;
		int x = i % 7;
		// Depth is row plus column, so every cell on one diagonal shares a depth. Example: i=9
		// gives 3.
		return y + x;
	}


	private void SetMap()
	{
		if (UseLua("SetMap")) return;

		// Only the six listed image names get an icon; any other tImg adds nothing to mEventDic.
		foreach (var item in cellList)
		{
			switch (item.tImg)
			{
				case "kaishi":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, kaishi);
					}
					break;
				case "zhandou":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, zhandou);
					}
					break;
				case "dati":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, dati);
					}
					break;
				case "suiji":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, suiji);
					}
					break;
				case "baoxiang":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, baoxiang);
					}
					break;
				case "BOSS":
					if (!mEventDic.ContainsKey(item.tImg))
					{
						mEventDic.Add(item.tImg, boss);
					}
					break;
			}
		}
		foreach (TeamBattleEventPro item in cellList)
		{
			// Each tSeatId must be a key from 1 to 49, or the lookup throws.
			mapCellDic[item.tSeatId].Init(item, playerCellDic, mEventDic);
		}
	}

	public void SetPlay(bool isIChange = true)
	{
		if (UseLua("SetPlay", isIChange)) return;

		foreach (TeamRoomSeat item in UserDataManager.Instance.mTeamBattleDataManager.mTeamRoomSeatList)
		{
			// Seats with no user get no figure.
			if (item.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser)
			{
				continue;
			}

			//不让自己动图标
			if (item.Isme() && !isIChange)
			{
				continue;
			}

			// A new figure is added only when no figure exists yet for the seat id being handled.
			// It is stored under that seat id.
			if (!playerCellDic.ContainsKey(item.tSeatId))
			{
				TeamPlayer playMakerCell = NGUITools.AddChild(playerParent, mTeamPlayer.gameObject).GetComponent<TeamPlayer>();
				playMakerCell.gameObject.layer = LayerMask.NameToLayer("UI");
				playMakerCell.nameLab.gameObject.layer = LayerMask.NameToLayer("UI");
				playerCellDic.Add(item.tSeatId, playMakerCell);
			}

			// Activated before Init, because Init starts its SetLayer coroutine only on an active
			// object. The figure is positioned first and hidden afterward if needed.
			playerCellDic[item.tSeatId].gameObject.SetActive(true);
			playerCellDic[item.tSeatId].Init(item, mapCellDic);

			// The layer is compared with the local player's seat, so only figures on the same
			// layer stay visible.
			if (item.mIsLeave || item.tInLayer != UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tInLayer)
			{
				playerCellDic[item.tSeatId].gameObject.SetActive(false);
			}
		}
	}

	public void EnterNextFlood(bool isMe)
	{
		if (UseLua("EnterNextFlood", isMe)) return;

		// For the local player's own layer change, every figure is re-placed against the new
		// layer. For another player's change, the local player's figure is left alone.
		if (isMe)
		{
			//轮到自己进下一层
			foreach (TeamPlayer item in playerCellDic.Values)
			{
				if (item.teamRoomSeat.Isme())
				{
					if (UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tLife == 0)
					{
						item.gameObject.SetActive(false);
					}
					// The true flag first resets the figure to face right, then faces it toward
					// its next cell.
					item.SetPalyerPosion(true);

				}
				else
				{
					if (item.teamRoomSeat.tInLayer != UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tInLayer)
					{
						item.gameObject.SetActive(false);
						// Without the flag, the figure keeps its current flip while being snapped
						// to its step.
						item.SetPalyerPosion();
					}
					else
					{
						if (item.teamRoomSeat.mIsLeave == false && item.teamRoomSeat.tTeamRoomStatus != TeamRoomStatus.TeamRoomStatusNoUser)
						{
							item.gameObject.SetActive(true);
							item.SetPalyerPosion(true);
						}
					}

				}
			}
		}
		else
		{
			//收到其他玩家进下一层
			foreach (TeamPlayer item in playerCellDic.Values)
			{
				if (item.teamRoomSeat.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser)
				{
					continue;
				}
				else
				{
					if (item.teamRoomSeat.Isme())
					{
						continue;
					}
					else
					{
						if (item.teamRoomSeat.mIsLeave)
						{
							item.gameObject.SetActive(false);
							item.SetPalyerPosion(true);
						}
						else
						{
							if (item.teamRoomSeat.tInLayer == UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tInLayer)
							{
								item.gameObject.SetActive(true);
								item.SetPalyerPosion(true);
							}
						}
					}
					// Runs after the branch above, so a figure on another layer ends up hidden
					// whatever that branch did.
					if (item.teamRoomSeat.tInLayer != UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tInLayer)
					{
						item.gameObject.SetActive(false);
						item.SetPalyerPosion(true);
					}
				}				
			}
		}
	}

	public void PlayerMove()
	{
		if (UseLua("PlayerMove")) return;

		foreach (TeamRoomSeat item in UserDataManager.Instance.mTeamBattleDataManager.mTeamRoomSeatList)
		{
			if (item.tTeamRoomStatus == TeamRoomStatus.TeamRoomStatusNoUser)
			{
				continue;
			}
			else
			{
				if (item.mIsLeave)
				{
					continue;
				}

				if (item.Isme())
				{
					// Setting StopSeat starts the walk in TeamPlayer.Update. The seat must already
					// have a figure from SetPlay, or the lookup throws.
					playerCellDic[item.tSeatId].StopSeat = item.tStepIndex;
				}
				else
				{
					//移动同层的图标
					if (item.tInLayer == UserDataManager.Instance.mTeamBattleDataManager.GetSelfTeamRoomSeat().tInLayer)
					{
						playerCellDic[item.tSeatId].StopSeat = item.tStepIndex;
					}
				}
			}
		}
	}
}
