/*
 * Draws a hero's icon, colour frame, grade sprite and star row; addStar lets the same widget
 * preview the hero with extra stars, as BreakStarMan does with 0 and 1.
 */
using UnityEngine;
using System.Collections.Generic;

public class BreakHeroIcon : HotFixBridge {

	public UISprite frame;//英雄色号
	public UISprite icon;//icon
	public UISprite[] star = new UISprite[6];//星级
	public UISprite grade;//品级
	public GameObject starPosi;
	
	HeroData data;
	int nextStarNum;
	
	public void Init(HeroData data,int addStar = 0)
	{
		if (UseLua("Init", data, addStar)) return;

		this.data = data;
		
		nextStarNum = addStar;
		
		icon.spriteName = data.GetIcon.ToString();

		// The frame is shown only when a colour entry exists for this colour and sub-step;
		// otherwise it is hidden.
		if (HeroColorPro.GetHeroColorByColorAndStep((int)data.mColor, data.mColorSubStep) != null)
		{
			KitBagAtlasManager.SetSprite(frame, data.GetColorIcon());
		}
		else
		{
			HeroColorPro.GetHeroColorByColorAndStep((int)data.mColor, data.mColorSubStep);
			frame.gameObject.SetActive(false);
		}
		
		var gradeProDic = DownLoadDataManager.Instance.mHeroGradeProDic;
		grade.spriteName = gradeProDic[(int)data.mGrade].tStrHeroGradeIcon;
		
		SetStar();
		
	}
	
	void SetStar()
	{
		int a = 0;
		// Example: a hero shown at 3 stars with addStar 1 asks GetStarNumByStar for 4.
		int starNum = (int)data.GetShowStarLv + nextStarNum;
		
		Debuger.Log("starNum" + starNum);
		
		Dictionary<int, string> starDic = GlobalCalculateTool.GetStarNumByStar(starNum);
		
		// Each slot whose index is a key in starDic is shown with that sprite, and every other
		// slot is hidden; a counts the shown ones.
		for (int i = 0; i < star.Length; i++)
		{
			if (starDic.ContainsKey(i))
			{
				a ++;
				star[i].gameObject.SetActive(true);
				star[i].GetComponent<UISprite>().spriteName = starDic[i];
			}
			else
				star[i].gameObject.SetActive(false);
		}
		
		// The row shifts 16 units left per shown star: 3 stars give x = 93 - 48 = 45.
		starPosi.transform.localPosition = new Vector3(93 - a * 16, -75, 0);
	}
}
