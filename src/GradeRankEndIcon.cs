/********************************************************************
	created:	2016/05/24
	created:	24:5:2016   10:50
	filename: 	Assets/Script/InGameUI/GradeRank/GradeRankEndIcon.cs
	file path:	Assets/Script/InGameUI/GradeRank
	file base:	GradeRankEndIcon
	file ext:	cs
	
	purpose:	段位赛结算面板
*********************************************************************/

using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Drives the result panel shown after a grade-rank match. Start reads the level and star count
/// from before the fight (battle data) and after it (score arena data), and lays out one or two
/// rows of star slots. It then runs the PlayerScale coroutine and builds the reward icons.
/// PlayerScale compares the two levels to choose one of three animations, and calls Effect for each
/// star or frame burst. At its end it enables the mask collider and starts Wait, which reveals the
/// rewards half a second later. Until that collider is enabled, clicks on the mask cannot reach
/// ClosePanel, which returns to the lobby. Start, Init and SetReward first offer the call to UseLua
/// and skip their C# body when it returns true.
/// </summary>
public class GradeRankEndIcon: HotFixBridge
{
	public GameObject maskCloseBtn;
	private BoxCollider maskBoxCollider;
	public TweenScale parentScale;
	public GameObject spinePrefabPaizi;
	private GameObject spineGameObj;
	public GameObject oneGrid;
	public GameObject twoGrid;
	public TweenPosition oneGridTweenPos;
	public UISprite frameSpr;
	public TweenAlpha frameSprEffect;
	public UISprite heroIconSpr;
	public UILabel numLab;
	public UILabel currGradeLab;

	/// <summary>
	/// Left at its default 0 here, so Effect always indexes the single name it has just added.
	/// </summary>
	int curAnimationIndex;
	SpineController spinePersonController;
	List<string> heroAttackAnimationNames;

	public GameObject[] spinePrefabxingxing = new GameObject[5];
	/// <summary>
	/// The one* arrays belong to the row for the level before the match, and the two* arrays to the
	/// row for the new level. Index i in every array refers to the same star. Each array holds 5
	/// entries, so every star count taken from the table must be 5 or less.
	/// </summary>
	public TweenScale[] oneStarContain = new TweenScale[5];
	public UISprite[] oneStarSpr = new UISprite[5];
	public TweenScale[] oneStarScale = new TweenScale[5];
	public TweenAlpha[] oneStarSprEffect = new TweenAlpha[5];
    public GameObject[] oneSpinePrefabxingxing = new GameObject[5];

    public TweenScale[] twoStarContain = new TweenScale[5];
    public UISprite[] twoStarSpr = new UISprite[5];
    public TweenScale[] twoStarScale = new TweenScale[5];
    public TweenAlpha[] twoStarSprEffect = new TweenAlpha[5];
    public GameObject[] twoSpinePrefabxingxing = new GameObject[5];

    /// <summary>
    /// These curves are assigned to parentScale in the level-change branches. ScaleBackCurve drives
    /// the shrink to 0.3, and ScaleTwoCurve drives the regrow from 0.8 to 1.
    /// </summary>
    public AnimationCurve ScaleBackCurve = new AnimationCurve(new Keyframe[] {
                new Keyframe(0f, 0f, 0f, 1f),
                new Keyframe(1f, 1f, 1f, 0f)});
    public AnimationCurve ScaleTwoCurve = new AnimationCurve(new Keyframe[] {
                new Keyframe(0f, 0f, 0f, 1f),
                new Keyframe(1f, 1f, 1f, 0f)});
    public AnimationCurve starCurve = new AnimationCurve(new Keyframe[] {
                new Keyframe(0f, 0f, 0f, 1f),
                new Keyframe(1f, 1f, 1f, 0f)});

	private string frameName = string.Empty;
	private string heroName = string.Empty;
	/// <summary>
	/// starNeedNum is the slot count of the before level, currStarNum the stars held before the
	/// match, and starNum the stars held after it. currLv and beforLv are the levels after and
	/// before. twoPosNum is the after level's slot count, used here only to place twoGrid.
	/// </summary>
	int starNeedNum;
	int currStarNum;
	int starNum;
	int currLv;

	int beforLv;
	int twoPosNum;

	public GameObject rewardObj;
	public UIGrid rewardGrid;
	public GameObject rewardContain;
	List<RewardIconInfo> rewardList = new List<RewardIconInfo>();
	protected override void Start()
	{
        if (UseLua("Start"))
        {
            base.Start();
            return;
        }
        // The mask stays unclickable until PlayerScale finishes, so the panel cannot be closed
        // while the animation is running.
        maskBoxCollider = maskCloseBtn.GetComponent<BoxCollider>();
		maskBoxCollider.enabled = false;
		UIEventListener.Get(maskCloseBtn).onClick = ClosePanel;

		// Init must run before PlayerScale starts, because the coroutine reads the levels, star
		// counts and grid positions that Init sets.
		Init();
		StartCoroutine("PlayerScale");
		SetReward();
	}

	private void Init()
	{
        if (UseLua("Init"))
        {
            return;
        }
        // The before values come from battle data and the after values from the score arena
        // record. Comparing the two levels decides which branch PlayerScale takes.
        beforLv = Singleton<UserDataManager>.Instance.mBattleDataManager.currLv;
		currStarNum = Singleton<UserDataManager>.Instance.mBattleDataManager.currStar;

		currLv = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreLv;
		starNum = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreStar;

		numLab.text = beforLv.ToString();

		// If the before level has no table row, the frame, the icon and starNeedNum keep their
		// defaults. starNeedNum then stays 0, so no before-row slots are shown.
		if (DownLoadDataManager.Instance.mScoreArenaProDic.ContainsKey(beforLv))
		{
			frameName = DownLoadDataManager.Instance.mScoreArenaProDic[beforLv].tFrameName;
			heroName = DownLoadDataManager.Instance.mScoreArenaProDic[beforLv].tHeroIconName;

			frameSpr.spriteName = frameName;
			KitBagAtlasManager.SetSprite(heroIconSpr,heroName);

			starNeedNum = DownLoadDataManager.Instance.mScoreArenaProDic[beforLv].tLvUpStarNum;
		}

		// These are NGUI colour tags: the prefix colours the localized text, and the level number
		// gets its own colour, which [-] closes.
		currGradeLab.text = string.Format("[FCF9B3]" + LabelDescManager.GetStr("GreadeRankEnd_CurrLab"), "[FFFFFF]" + beforLv.ToString() + "[-]");

		// The after level is read without a ContainsKey check, so it has to exist in the table.
		twoPosNum = DownLoadDataManager.Instance.mScoreArenaProDic[currLv].tLvUpStarNum;
		// The x offset moves 25 units left for each extra star: 1 star gives 0, 3 stars give -50,
		// and 5 stars give -100.
		oneGrid.transform.localPosition = new Vector3((-starNeedNum+1)* 25, 0, 0);
		twoGrid.transform.localPosition = new Vector3((-twoPosNum + 1) * 25, 0, 0);

		// The second row is shown again only in the branch where currLv is below beforLv.
		twoGrid.gameObject.SetActive(false);
	}

	private IEnumerator PlayerScale()
	{
		Debuger.Log("currLv :" + currLv + " starNum:  " + starNum + " beforLv:  " + beforLv + " currStarNum: " + currStarNum);

		// Same level on both sides: only the star count on the before row changes.
		if (currLv == beforLv)
		{
			for (int i = 0; i < starNeedNum; i++)
			{
				oneStarContain[i].gameObject.SetActive(true);
			}
			for (int i = 0; i < currStarNum; i++)
			{
				oneStarSpr[i].gameObject.SetActive(true);
			}

			parentScale.PlayForward();
			yield return new WaitForSeconds(parentScale.duration);

			// Lost stars are removed from the highest index downward. With currStarNum 3 and
			// starNum 1, the loop runs i = 2 and then 1, leaving only star 0.
			if (starNum < currStarNum)
			{
				for (int i = 0; i < currStarNum; i++)
				{
					oneStarSpr[i].gameObject.SetActive(true);
				}
				yield return new WaitForSeconds(0.3f);
				for (int i = currStarNum - 1; i > starNum - 1; i--)
				{
					oneStarSprEffect[i].PlayForward();
					// For each star the coroutine waits half its alpha tween, then a tenth of its
					// scale tween, then 0.2 s. This makes the stars change one after another
					// rather than together.
					yield return new WaitForSeconds(oneStarSprEffect[i].duration * 0.5f);
					oneStarContain[i].PlayForward();
					yield return new WaitForSeconds(oneStarContain[i].duration * 0.1f);
					oneStarSpr[i].gameObject.SetActive(false);
					Effect(oneSpinePrefabxingxing[i], "xingxing_tx");
					yield return new WaitForSeconds(0.2f);
				}
				StopCoroutine("PlayerScale");

				maskBoxCollider.enabled = true;
				StartCoroutine("Wait");
				yield break;
			}
			else if (starNum > currStarNum)
			{
				for (int i = 0; i < currStarNum; i++)
				{
					oneStarSpr[i].gameObject.SetActive(true);
				}
				for (int i = currStarNum; i < starNum; i++)
				{
					oneStarSprEffect[i].PlayForward();
					yield return new WaitForSeconds(oneStarSprEffect[i].duration * 0.5f);
					oneStarContain[i].PlayForward();
					yield return new WaitForSeconds(oneStarContain[i].duration * 0.1f);
					oneStarSpr[i].gameObject.SetActive(true);
					Effect(oneSpinePrefabxingxing[i], "xingxing_tx");
					yield return new WaitForSeconds(0.2f);
				}
				StopCoroutine("PlayerScale");

				maskBoxCollider.enabled = true;
				StartCoroutine("Wait");
				yield break;
			}
			else
			{
				for (int i = 0; i < starNum; i++)
				{
					oneStarSpr[i].gameObject.SetActive(true);
				}
				maskBoxCollider.enabled = true;
				StartCoroutine("Wait");
			}
			maskBoxCollider.enabled = true;
			yield break;
		}
		else if (currLv < beforLv)
		{
			for (int i = 0; i < starNeedNum; i++)
			{
				oneStarContain[i].gameObject.SetActive(true);
			}
			for (int i = 0; i < currStarNum; i++)
			{
				oneStarSpr[i].gameObject.SetActive(true);
			}

			parentScale.PlayForward();
			yield return new WaitForSeconds(parentScale.duration);

			// The before row moves up 45 units from the position Init gave it, keeping its x.
			oneGridTweenPos.from = oneGrid.transform.localPosition;
			oneGridTweenPos.to = new Vector3(oneGrid.transform.localPosition.x, oneGrid.transform.localPosition.y + 45, oneGrid.transform.localPosition.z);
			oneGridTweenPos.PlayForward();
			yield return new WaitForSeconds(oneGridTweenPos.duration);

			// This is the same table value as twoPosNum, and twoGrid is placed again with the same
			// 25-per-star rule.
			int twoNeedStar = DownLoadDataManager.Instance.mScoreArenaProDic[currLv].tLvUpStarNum;
			for(int i = 0;i< twoNeedStar;i++)
			{
				twoStarContain[i].gameObject.SetActive(true);
			}
			twoGrid.transform.localPosition = new Vector3((-twoNeedStar + 1) * 25, 0, 0);

			twoGrid.SetActive(true);

			// Stars from currStarNum to starNeedNum - 1 are lit, so the before row ends full.
			for (int i = currStarNum; i < starNeedNum; i++)
			{
				oneStarSprEffect[i].PlayForward();
				yield return new WaitForSeconds(oneStarSprEffect[i].duration * 0.5f);
				oneStarContain[i].PlayForward();
				yield return new WaitForSeconds(oneStarContain[i].duration * 0.1f);
				oneStarSpr[i].gameObject.SetActive(true);
				Effect(oneSpinePrefabxingxing[i], "xingxing_tx");
				yield return new WaitForSeconds(0.2f);
			}
			// The after row starts empty and lights stars 0 to starNum - 1.
			for (int i = 0; i < starNum; i++)
			{
				twoStarSprEffect[i].PlayForward();
				yield return new WaitForSeconds(twoStarSprEffect[i].duration * 0.5f);
				twoStarContain[i].PlayForward();
				yield return new WaitForSeconds(twoStarContain[i].duration * 0.1f);
				twoStarSpr[i].gameObject.SetActive(true);
				Effect(twoSpinePrefabxingxing[i], "xingxing_tx");
				yield return new WaitForSeconds(0.2f);
			}

			// frameSprEffect's alpha tween plays together with the TweenScale on the same object.
			// After 90 percent of the alpha tween, the panel shrinks from 1.3 to 0.3 over 0.5 s.
			frameSprEffect.gameObject.SetActive(true);
			frameSprEffect.PlayForward();
			frameSprEffect.gameObject.GetComponent<TweenScale>().PlayForward();

			yield return new WaitForSeconds(frameSprEffect.duration * 0.9f);
			parentScale.from = new Vector3(1.3f, 1.3f, 1f);
			parentScale.to = new Vector3(0.3f, 0.3f, 1f);
			parentScale.animationCurve = ScaleBackCurve;
			parentScale.duration = 0.5f;
			parentScale.PlayForward();
			// After a tenth of the shrink (0.05 s), the burst plays and the number, frame and icon
			// switch to the new level. If the new level has no table row, the previous frame and
			// icon names are reused.
			yield return new WaitForSeconds(parentScale.duration * 0.1f);
			Effect(spinePrefabPaizi, "paizi_tx");
			numLab.text = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreLv.ToString();

			int scoreLv = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreLv;
			if (DownLoadDataManager.Instance.mScoreArenaProDic.ContainsKey(scoreLv))
			{
				frameName = DownLoadDataManager.Instance.mScoreArenaProDic[scoreLv].tFrameName;
				heroName = DownLoadDataManager.Instance.mScoreArenaProDic[scoreLv].tHeroIconName;
			}
			frameSpr.spriteName = frameName;
			KitBagAtlasManager.SetSprite(heroIconSpr, heroName);

			oneGrid.SetActive(false);
			// ResetToBeginning runs before the new from/to values are set. The regrow from 0.8 to
			// 1 keeps the 0.5 s duration from the shrink step, while frameSprEffect plays backward
			// over 0.8 s.
			parentScale.ResetToBeginning();
			parentScale.from = new Vector3(0.8f, 0.8f, 1f);
			parentScale.to = new Vector3(1f, 1f, 1f);
			frameSprEffect.duration = 0.8f;
			parentScale.animationCurve = ScaleTwoCurve;
			parentScale.PlayForward();
			frameSprEffect.PlayReverse();

			currGradeLab.text = string.Format("[FCF9B3]" + LabelDescManager.GetStr("GreadeRankEnd_UpLab"), "[FFFFFF]" + scoreLv.ToString() + "[-]");

			yield return new WaitForSeconds(parentScale.duration);

			maskBoxCollider.enabled = true;
			StartCoroutine("Wait");
		}
		else if (currLv > beforLv)
		{
			for (int i = 0; i < starNeedNum; i++)
			{
				oneStarContain[i].gameObject.SetActive(true);
			}
			for (int i = 0; i < currStarNum; i++)
			{
				oneStarSpr[i].gameObject.SetActive(true);
			}
			parentScale.PlayForward();
			yield return new WaitForSeconds(parentScale.duration);
			// Every held star fades out in order, starting from index 0.
			for (int i = 0; i < currStarNum; i++)
			{
				oneStarSprEffect[i].PlayForward();
				yield return new WaitForSeconds(oneStarSprEffect[i].duration * 0.5f);
				oneStarSpr[i].gameObject.SetActive(false);
				oneStarContain[i].PlayForward();
				yield return new WaitForSeconds(oneStarContain[i].duration * 0.1f);
				Effect(oneSpinePrefabxingxing[i], "xingxing_tx");
				yield return new WaitForSeconds(0.2f);
			}

			frameSprEffect.gameObject.SetActive(true);
			frameSprEffect.PlayForward();
			frameSprEffect.gameObject.GetComponent<TweenScale>().PlayForward();

			yield return new WaitForSeconds(frameSprEffect.duration * 0.9f);
			parentScale.from = new Vector3(1.3f, 1.3f, 1f);
			parentScale.to = new Vector3(0.3f, 0.3f, 1f);
			parentScale.animationCurve = ScaleBackCurve;
			parentScale.duration = 0.5f;
			parentScale.PlayForward();
			yield return new WaitForSeconds(parentScale.duration * 0.1f);

			int currLvNeedStar = DownLoadDataManager.Instance.mScoreArenaProDic[currLv].tLvUpStarNum;
			// All five slots are hidden first, so slots from a longer before row do not stay
			// visible. oneGrid is then placed for currLvNeedStar using the 25-per-star rule.
			for (int i = 0; i < oneStarContain.Length; i++)
			{
				oneStarContain[i].gameObject.SetActive(false);
			}
			oneGrid.transform.localPosition = new Vector3((-currLvNeedStar + 1) * 25, 0, 0);
			for (int i = 0; i < currLvNeedStar; i++)
			{
				oneStarContain[i].gameObject.SetActive(true);
			}
			for (int i = 0; i < currLvNeedStar; i++)
			{
				oneStarSpr[i].gameObject.SetActive(true);
			}
			Effect(spinePrefabPaizi, "paizi_tx");
			numLab.text = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreLv.ToString();

			int lv = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.mSelfScoreArena.mScoreLv;
			if (DownLoadDataManager.Instance.mScoreArenaProDic.ContainsKey(lv))
			{
				frameName = DownLoadDataManager.Instance.mScoreArenaProDic[lv].tFrameName;
				heroName = DownLoadDataManager.Instance.mScoreArenaProDic[lv].tHeroIconName;
			}
			frameSpr.spriteName = frameName;
			KitBagAtlasManager.SetSprite(heroIconSpr, heroName);

			parentScale.ResetToBeginning();
			parentScale.from = new Vector3(0.8f, 0.8f, 1f);
			parentScale.to = new Vector3(1f, 1f, 1f);
			frameSprEffect.duration = 0.8f;
			parentScale.animationCurve = ScaleTwoCurve;
			parentScale.PlayForward();
			frameSprEffect.PlayReverse();

			// Here the closing tag is a colour tag instead of [-], so any text after the number
			// takes that colour.
			currGradeLab.text = string.Format("[744C1C]" + LabelDescManager.GetStr("GreadeRankEnd_DownLab"), "[FFFFFF]" + lv.ToString() + "[744C1C]");

			yield return new WaitForSeconds(parentScale.duration);

			// Stars are removed from the top slot down to starNum, with the alpha tween reversed.
			// With currLvNeedStar 5 and starNum 2, the loop runs i = 4, 3 and 2.
			for (int i = currLvNeedStar - 1; i > starNum - 1; i--)
			{
				oneStarSprEffect[i].PlayReverse();
				yield return new WaitForSeconds(oneStarSprEffect[i].duration * 0.5f);
				oneStarSpr[i].gameObject.SetActive(false);
				oneStarContain[i].PlayForward();
				yield return new WaitForSeconds(oneStarContain[i].duration * 0.1f);
				Effect(oneSpinePrefabxingxing[i], "xingxing_tx");
				yield return new WaitForSeconds(0.2f);
			}


			maskBoxCollider.enabled = true;
		}

		// Only the two level-change branches reach this point; the same-level branch leaves
		// earlier with yield break.
		maskBoxCollider.enabled = true;
		StartCoroutine("Wait");
    }

	/// <summary>
	/// Plays one named animation on an existing spine object: it moves the object to the UI layer
	/// and scales it by 100 on x and y. Each call replaces the name list with that single entry.
	/// </summary>
	private void Effect(GameObject spineType, string name)
	{
		spineType.layer = LayerMask.NameToLayer("UI");
		spinePersonController = spineType.GetComponent<SpineController>();
		spineType.transform.localScale = new Vector3(100, 100, 1);
		heroAttackAnimationNames = new List<string>();

		heroAttackAnimationNames.Add(name);
		spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], false);
	}

	/// <summary>
	/// Bound to the mask click in Start; it closes this popup and then loads the Lobby level.
	/// </summary>
	void ClosePanel(GameObject sender)
	{
		PopViewManager.ClosePopPanel(gameObject);
		GlobalModule.Instance.LoadLevel("Lobby");
	}

	/// <summary>
	/// Started when PlayerScale ends; it shows the reward container after 0.5 s.
	/// </summary>
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(0.5f);
		rewardContain.SetActive(true);
		StopCoroutine("Wait");
	}

	/// <summary>
	/// Creates one reward icon for each showList entry under rewardGrid. rewardList starts empty,
	/// so index j matches the icon just added. repositionNow makes UIGrid lay out the new children.
	/// </summary>
	void SetReward()
	{
        if (UseLua("SetReward"))
        {
            return;
        }
        List<RewardGoodPro> tRewardList = Singleton<UserDataManager>.Instance.mScoreArenaDataManager.showList;

		for (int j = 0; j < tRewardList.Count; j++)
		{
			GameObject tObj = NGUITools.AddChild(rewardGrid.gameObject, rewardObj);
			rewardList.Add(tObj.GetComponent<RewardIconInfo>());
			rewardList[j].IniRewardInfo(tRewardList[j], false);
		}
		rewardGrid.repositionNow = true;
	}
}
