/********************************************************************
	created:	2016/05/18
	created:	18:5:2016   9:47
	filename: 	Assets/Script/InGameUI/GradeRank/GradeRankHistoryIcon.cs
	file path:	Assets/Script/InGameUI/GradeRank
	file base:	GradeRankHistoryIcon
	file ext:	cs
	
	purpose:	历史战报记录脚本
*********************************************************************/

using UnityEngine;

/// <summary>
/// Fills one history row with fixed values in Init and binds the fight button's click to FightStart
/// in Start. Both Start and Init first offer the call to UseLua and skip their C# body when it
/// returns true.
/// </summary>
[LuaExportAttribute]
public class GradeRankHistoryIcon : HotFixBridge
{
	public UISprite winOrLoseSpr;
	public UILabel mRankLab;
	public UILabel lvLab;
	public UILabel nameLab;
	public UILabel fightPowerLab;
	public UILabel rankLab;
	public UILabel TimeLab;
	public UISprite upOrDownSpr;
	public UISprite enemySpr;
	public GameObject fightBtn;

	public int backResult;

	protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        UIEventListener.Get(fightBtn).onClick = FightStart;
	}

	public void Init()
	{
        if (UseLua("Init"))
        {
            CallMethod("Init");
            return;
        }
        // Every sprite name and text here is a literal, so nothing is read from data outside this
        // method.
        winOrLoseSpr.spriteName = "shengli";
		upOrDownSpr.spriteName = "sjt";
		mRankLab.text = "53";
		lvLab.text = string.Format("LV:{0}", "23");
		nameLab.text = "冰雨";
		rankLab.text = string.Format("排名:{0}", "23");
		TimeLab.text = "6天前";
		fightPowerLab.text = string.Format("战力:{0}", "23333");

	}

	void FightStart(GameObject sender)
	{

	}
}
