/*
 * Describes one follower exploration: its id, end time, hero ids, result and run count. Read-only
 * properties look up the exploration's static row in DownLoadDataManager by tExploreID and derive
 * gifts, professions, color, star, environment icon and grade icon from it. The status methods
 * compare tResult with RESULT_TYPE_INIT and tExploreTimeSec with the synced clock. TimeCountDown
 * asks the server for the result once the end time has passed.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 玩家使用的异常探索类，---和小队相关
/// </summary>
public class FollowerExplore
	{

		public int tExploreID;//探索id
		public int tExploreTimeSec;//探索结束时间
		public List<int> mHeroIdList = new List<int>();//英雄id列表
		public ResultType tResult = ResultType.RESULT_TYPE_INIT;
		public int tExploreTimes;//已经探索次数
		/// <summary>
		/// This is the only lookup that returns null for an unknown id; the properties below index
		/// the dictionary directly and need tExploreID to be present.
		/// </summary>
		public FollowerExplorePro mFollowerExplorePro
		{
			get
			{
				if(DownLoadDataManager.Instance.mFollowerExploreProDic.ContainsKey(tExploreID))
				{
					return DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID];
				}
				else
				{
					return null;
				}
			}
		}

		//获取奖励id
		public List<int> GetGiftType
		{
			get
			{
				// Flattens gift ids from every entry of gloadRaskList, then keeps the first copy
				// of each in order, so [3,5] and [5,2] give [3,5,2].
				List<int> gittTypes = new List<int>();
				List<int> giftIdsTemp = new List<int>();
				foreach (GloadRaskClass type in DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].gloadRaskList)
				{
					foreach(int id in type.giftIdList)
					{
						giftIdsTemp.Add(id);
					}
				}
				foreach (int item in giftIdsTemp)
				{
					if (!gittTypes.Contains(item))
					{
						gittTypes.Add(item);
					}
				}
				return gittTypes;
			}
		}

		//获取职业数据
		public List<int> GetProfessionType
		{
			get
			{
				List<int> proFessionList = new List<int>();
				// Professions arrive as ids joined by '|', so "1|4|9" parses to 1, 4 and 9. Each
				// piece must parse as an int, and ids not in professionDic are dropped.
				string [] str	= DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tStrExploreProfession.Split('|');
				int [] ids = new int[str.Length];
				for(int i=0; i<str.Length; i++)
				{
					ids[i] = int.Parse(str[i]);
				}
				foreach (int id in ids)//遍历职业id
				{
					if (DownLoadDataManager.Instance.professionDic.ContainsKey(id))
					{
						proFessionList.Add(id);
					}
				}
				return proFessionList;
			}
		}
		//获取职业图标
		public List<string> GetProfessionIcon
		{
			get
			{
				List<string> icons = new List<string>();
				string [] str	= DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tStrExploreProfession.Split('|');
				int [] ids = new int[str.Length];
				for(int i=0; i<str.Length; i++)
				{
					ids[i] = int.Parse(str[i]);
				}
				foreach (int id in ids)//遍历职业id
				{
					if (DownLoadDataManager.Instance.professionDic.ContainsKey(id))
					{
						// Uses the same parse as above, but missing ids are logged before being
						// skipped.
						icons.Add(DownLoadDataManager.Instance.professionDic[id].tStrProfessionIcon);
					}
					else
					{
						Debuger.Log("ProfessionPro键中不包含：" + id);
					}
				}
				return icons;
			}
		}
		//获取职业
		public List<int> GetProFessionType
		{
			get
			{
				List<int> Ids = new List<int>();
				string [] str	= DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tStrExploreProfession.Split('|');
				int [] ids = new int[str.Length];
				for(int i=0; i<str.Length; i++)
				{
					ids[i] = int.Parse(str[i]);
				}
				foreach (int id in ids)//遍历职业id
				{
					if (DownLoadDataManager.Instance.professionDic.ContainsKey(id))
					{
						// Returns each profession row's tId rather than the parsed key.
						Ids.Add(DownLoadDataManager.Instance.professionDic[id].tId);
					}
					else
					{
						continue;
					}
				}
				return Ids;
			}
		}
		//获取颜色
		public string GetColor
		{
			get
			{
				int colort = DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tExploreColor;
				List<HeroColorPro> heroColorList = HeroColorPro.GetHeroColorListByColor(colort);
				// Only the first color entry is used, so the list for this color must not be
				// empty.
				HeroColorPro heroColor = heroColorList[0];
				if (heroColor.tStrColorName != null)
				{
					return heroColor.tStrColorName;
				}
				else
				{
					return string.Empty;
				}

			}
		}
		//获取星级
		public int GetStarGrade
		{
			get
			{
				int starID = DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tExploreStar;
			
				if(DownLoadDataManager.Instance.heroStarsProList.ContainsKey(starID))
				{
					// Returns the star value itself when it is found in heroStarsProList;
					// otherwise it logs and returns -1.
					return DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tExploreStar;
				}
				UnityEngine.Debug.LogError("HeroStarsPro表中不包含" + starID);
				return -1;
				
			}
		}
		//获取环境图标
		public string GetEnvironmentIcon
		{
			get
			{
				int Environmenti = DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tExploreEnvironment;
				if (DownLoadDataManager.Instance.mEnvironmentProDic.ContainsKey(Environmenti))
				{
					return DownLoadDataManager.Instance.mEnvironmentProDic[Environmenti].tStrIcon;
				}
				else
				{
					return string.Empty;
				}
			}
		}
		//获取需求等级图标
		public string GetGradeIcon
		{
			get
			{
				int Grade = DownLoadDataManager.Instance.mFollowerExploreProDic[tExploreID].tExploreGrade;
				if (DownLoadDataManager.Instance.mHeroGradeProDic.ContainsKey(Grade))
				{
					return HeroGradePro.GetHeroGradeProById(Grade).tStrHeroGradeIcon;
				}
				else
				{
					UnityEngine.Debug.LogError("HeroGradeProDic中不包含：" + Grade);
					return string.Empty;
				}
			}
		}

		//时间内
		public bool IsUnderway()
		{
			// True only while no result is set, an end time exists, and the synced clock still has
			// time left before that end time.
			if(tResult == ResultType.RESULT_TYPE_INIT)
			{
				if(tExploreTimeSec>0 && TimeManager.GetFitureSyn(tExploreTimeSec) > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
		//进行中
		public bool IsTeskNoUnderway()
		{
			// True whenever no end time is set, whatever tResult holds.
			if(tExploreTimeSec == 0)//探索结束时间==0，------不限制进度，可以直接开始探索
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		//时间外
		public bool IsGetReward()
		{
			// Any result other than the initial one counts as a reward being available.
			if(tResult == ResultType.RESULT_TYPE_INIT)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public void TimeCountDown()
		{
			// Runs on each timer tick while subscribed. Once the end time is reached it sends the
			// result request and unsubscribes, so the request goes out once per subscription.
			if(TimeManager.GetFitureSyn(tExploreTimeSec)<= 0)
			{
				Singleton<SendPacket>.Instance.FOLLOWER_EXPLORE_GET_RESULT();
				GlobalModule.Instance.timer -= new System.Action(TimeCountDown);
			}
		}

	}
