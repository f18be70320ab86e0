/********************************************************************
	created:	2016/05/24
	created:	24:5:2016   10:51
	filename: 	Assets/Script/InGameUI/GradeRank/GradeRankHeroData.cs
	file path:	Assets/Script/InGameUI/GradeRank
	file base:	GradeRankHeroData
	file ext:	cs
	
	purpose:	段位赛英雄数据
*********************************************************************/

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows a hero figure with a row of stars and a level label. Start lights three stars and sets a
/// fixed level text. CreatMyTeamAnimation stores its direction, team flag, walk flag and time, then
/// hands CreatHeroSpineSuccess to CreatSpine.CreatSpineModel as the load callback. The callback
/// reads those stored fields to place and scale the model. The model then either walks from a far x
/// to its resting position over the given time before switching to idle, or idles at once.
/// </summary>
[LuaExportAttribute]
public class GradeRankHeroData : HotFixBridge
{
	public UISprite[] heroStars = new UISprite[5];

	public UILabel lvLabel;

	private GameObject spineGameObj;
	SpineController spinePersonController;
	SpineController spineSpilingController;
	SpineController spineEffectController;
	Spine.AnimationState.StartEndDelegate heroSpineStartDelegate;
	Spine.AnimationState.StartEndDelegate heroSpineEndDelegate;
	Spine.AnimationState.StartEndDelegate effectSuccessEndDelegate;
	List<string> heroAttackAnimationNames;
	List<float> heroAttackAnimationDelays;
	int curAnimationIndex;
	HeroData herodata;
	bool walkAnimation;
	int animDirection;
	bool isEnemyTeam;
	float animatiomTime;
	/// <summary>
	/// Both resting positions are (-30, 1120, 0).
	/// </summary>
	private Vector3 myHeroPos = new Vector3(-30, 1120, 0);
	private Vector3 enemyHeroPos = new Vector3(-30, 1120, 0);

	protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        Init();
	}

	private void Init()
	{
        if (UseLua("Init"))
        {
            return;
        }
        for (int i = 0; i < heroStars.Length; i++)
		{
			heroStars[i].gameObject.SetActive(false);
		}
		// Exactly the first three stars are shown, or fewer if the array is shorter.
		for (int i = 0; i < 3 && i < heroStars.Length; i++)
		{
			heroStars[i].gameObject.SetActive(true);
		}

		lvLabel.text = LabelDescManager.GetStr("FollowLvTip") + "5";
		
	}

	public void CreatMyTeamAnimation(string heroName, int direction, bool isEnemy, bool playAnim, float animTime, HeroData data)
	{
        if (UseLua<string, int, bool, bool, float>("CreatMyTeamAnimation", heroName, direction, isEnemy, playAnim, animTime))
        {
            return;
        }
        animDirection = direction;
		isEnemyTeam = isEnemy;
		walkAnimation = playAnim;
		animatiomTime = animTime;
		CreatSpine.CreatSpineModel(SpineType.PERSON, heroName, CreatHeroSpineSuccess);
	}

	private void CreatHeroSpineSuccess(GameObject spinePrefab)
	{
		if(UseLua<GameObject>("CreatHeroSpineSuccess", spinePrefab))
		{
			return;
		}
		spineGameObj = NGUITools.AddChild(gameObject, spinePrefab);

		if (!isEnemyTeam)
		{
			spineGameObj.transform.localPosition = myHeroPos;
		}
		else
		{
			spineGameObj.transform.localPosition = enemyHeroPos;

		}
		spineGameObj.layer = LayerMask.NameToLayer("UI");
		spinePersonController = spineGameObj.GetComponent<SpineController>();

		// The direction multiplies the x scale: 1 gives 100, and -1 gives -100, which mirrors the
		// model.
		spineGameObj.transform.localScale = new Vector3(animDirection * 100, 100, 1);
		heroAttackAnimationNames = new List<string>();

		heroAttackAnimationNames.Add("walk");


		spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], true);
		// The walk starts at x -1200 for the own team and 600 for the enemy, at the same y as the
		// resting position.
		if (walkAnimation && !isEnemyTeam)
		{
			spineGameObj.transform.localPosition = new Vector3(-1200f, 1120, 0);
		}
		else if (walkAnimation && isEnemyTeam)
		{
			spineGameObj.transform.localPosition = new Vector3(600f, 1120, 0);
		}

		if (walkAnimation)
		{
			SetTweenPosition();
		}
		else
		{
			setAnimation();
		}
	}

	private void SetTweenPosition()
	{
        if (UseLua("SetTweenPosition"))
        {
            return;
        }
        // Each call adds a new TweenPosition; its onFinished callback switches the model to idle
        // when the walk ends.
        TweenPosition tween = spineGameObj.AddComponent<TweenPosition>();
		tween.from = spineGameObj.transform.localPosition;
		if (!isEnemyTeam)
			tween.to = myHeroPos;
		else
			tween.to = enemyHeroPos;
		tween.duration = animatiomTime;
		tween.PlayForward();
		EventDelegate.Add(tween.onFinished, delegate()
		{
			setAnimation();
		});
	}


	private void setAnimation()
	{
		spinePersonController.PlayAnimation(true, "idle", true);
	}
}
