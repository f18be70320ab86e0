/*
 * Holds one lottery activity's server-stored counters. Setting tLotterySecCD to a future epoch
 * second subscribes UpdateCD to the global timer, which runs the box hint check and unsubscribes
 * once that time passes.
 */
using System;
using UnityEngine;

//抽奖活动表，服务器存储
public class UserLotteryActivity
	{
		public int tLotteryActID;
		public int tLimitDay;
		public int tLimitTimes;
		public int tDailyFreeTimes;
		private int lotterySecCD;
		public int tLotterySecCD{
			get{
				return lotterySecCD;
			}
			set{
				lotterySecCD = value;
				if(lotterySecCD - TimeManager.GetEpochSyn() > 0)
				{
					// Removing before adding keeps at most one UpdateCD subscription when the
					// cooldown is set repeatedly.
					GlobalModule.Instance.timer -= new System.Action(UpdateCD);
					GlobalModule.Instance.timer += new System.Action(UpdateCD);
				}
				
			}
		}
		private void UpdateCD()
		{
			if(lotterySecCD - TimeManager.GetEpochSyn() <= 0)
			{
				HintManager.Instance.BoxHintCheck();
				GlobalModule.Instance.timer -= new System.Action(UpdateCD);
			}
		}
		public int tLotteryCount;				//!< 抽奖次数
		public int tMultiLotteryCount;			//!< 连抽多次的单抽等价次数
		public UserLotteryActivity()
		{
		}
		
	}
