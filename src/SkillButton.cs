/*
 * Runs one fight-UI skill button from its SkillCellData. InitSkill must run first: it caches the
 * transform, hooks the click, stores the cell data and sets the sprites, colour frames, dead
 * darkening and stun icon. After that, Update keeps the button at skillCellData.pos. Most public
 * methods first offer the call to Lua through UseLua and return if Lua handles it. Scale
 * animations chain through iTween oncomplete callbacks and coroutines, and the break effect
 * destroys the button after a short animation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SkillButton : HotFixBridge {
	private Transform mTransform;
	public SkillCellData skillCellData;
	public UISprite sprite;
	public UISprite bling;
	public UISprite bling_2;
	public GameObject stunSprite;
	public UILabel energyLabel;
	public UISprite connectSprite;
	public UISprite connectSprite2;
	private SkillButtonColorEnum color;
	public TweenAlpha tweenAlphaLight;
	public TweenAlpha tweenAlphaConnect;
	public SpriteAnimat spriteAnimat;
	public UISprite circleLightSprite;
	public UIAtlas comAtlas;
	public UIAtlas spAtlas;
    private SkillCombosPro spCombosPro;

    private void Update() {
		// The comparison means localPosition is only written when the cell has moved.
		if(skillCellData.pos != mTransform.localPosition)
		{
			mTransform.localPosition = skillCellData.pos;
		}
	}
	public void InitSkill(SkillCellData skillCellData)
	{
        if (UseLua("InitSkill", skillCellData))
        {
            return;
        }
        mTransform = base.transform;
		UIEventListener.Get(sprite.gameObject).onClick = OnButtonClick; ;
		this.skillCellData = skillCellData;
		HeroBasePro heroBasePro = skillCellData.mainHeroData.person.heroBasePro;

		connectSprite.gameObject.SetActive(false);

		SetColor();
		SetSkillPic(heroBasePro);
		SetBlack();
		FightPersonController person = skillCellData.mainHeroData.person;
		// The stun icon follows person.BreakSkill(false); a null person gets no icon.
		if(person != null && person.BreakSkill(false))
		{
			SetStunIcon(true);
		}else{
			SetStunIcon(false);
		}

		SetTweenAlpha(false);
	}
	public void SetSkillPic(HeroBasePro heroBasePro)
	{
        if (UseLua("SetSkillPic", heroBasePro))
        {
            return;
        }
        string skillName = string.Empty;
		// The normal sprite name comes from the slot 1 skill, falling back to the first entry of
		// heroBasePro.tSkillsList when that lookup gives null.
		SkillData data = GlobalCommonFunc.GetValue(skillCellData.mainHeroData.mHeroSkill , 1 , false);
		if(data != null)
		{
		   skillName = data.mSkillCombosPro.tButton;
		}else{
			skillName = DownLoadDataManager.Instance.skillCombosDic[heroBasePro.tSkillsList[0]].tButton;
		}
		UIAtlas uIAtlas = comAtlas;
		// Special buttons take their id from tSkillsList[3] for a changed spine or a monster, and
		// otherwise from the slot 4 skill. If no combo is found, the normal name stays, but the
		// special atlas is still used and the sprite is scaled to 1.1.
		if(skillCellData.iSp)
		{
			HeroData hero = skillCellData.mainHeroData.heroData;
			int id = 0;
			if(skillCellData.mainHeroData.person.iChangeSpine)
			{
				id = heroBasePro.tSkillsList[3];
			}else{
				//是奇术NPC
				if(hero.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
				{
					id = heroBasePro.tSkillsList[3];
				}else{
					SkillData skillData = GlobalCommonFunc.GetValue(skillCellData.mainHeroData.mHeroSkill , 4 , false);
					if(skillData != null)
					{
						id = skillData.mSkillCombosPro.tId;
					}
				}
			}
			spCombosPro = GlobalCommonFunc.GetValue(DownLoadDataManager.Instance.skillCombosDic , id , false);
			if(spCombosPro != null)
			{
				skillName = spCombosPro.tButton;
			}
			uIAtlas = spAtlas;
			iTween.ScaleTo(sprite.gameObject , iTween.Hash(new object[]{
				"x" , 1.1f , "y" , 1.1f , "time" , 0.1f
			}));
		}

		circleLightSprite.gameObject.SetActive(false);
		
		sprite.atlas = uIAtlas;
		sprite.spriteName = skillName;		
	}
	public void SetBlack()
	{
		FightPersonController person = skillCellData.mainHeroData.person;
		// A dead or missing person gets a black sprite and no stun icon. Nothing here restores the
		// colour for a living person.
		if(person == null || person.personStateDic[(int)PersonStateEnum.DEAD])
		{
			stunSprite.SetActive(false);
			sprite.color = new Color(0,0,0);
		}
	}
	public void SetStunIcon(bool iShow)
	{
		stunSprite.SetActive(iShow);
	}
	private void OnButtonClick(GameObject obj)
	{
        if (UseLua("OnButtonClick", obj))
        {
            return;
        }
        // Clicks only play the skill while iStop is true.
        if (skillCellData.iStop)
        {
            skillCellData.controller.PlaySkill(skillCellData);
        }
    }
	public void SetTweenAlpha(bool iShow)
	{
        if (UseLua("SetTweenAlpha", iShow))
        {
            return;
        }
        if (iShow)
		{
			// Playing once, resetting and then switching to PingPong restarts the pulse from its
			// first frame. The connect tween only restarts while connectSprite2 is shown.
			tweenAlphaLight.style = UITweener.Style.Once;
			tweenAlphaLight.PlayForward();
			tweenAlphaLight.ResetToBeginning();
			tweenAlphaLight.style = UITweener.Style.PingPong;
			if(connectSprite2.gameObject.activeSelf)
			{
				tweenAlphaConnect.style = UITweener.Style.Once;
				tweenAlphaConnect.PlayForward();
				tweenAlphaConnect.ResetToBeginning();
				tweenAlphaConnect.style = UITweener.Style.PingPong;
			}
		}
		// Hiding only disables both tweens.
		tweenAlphaConnect.enabled = iShow;
		tweenAlphaLight.enabled = iShow;
	}
	public void ShowConnectBar(bool iShow)
	{
        if (UseLua("ShowConnectBar", iShow))
        {
            return;
        }
        connectSprite.gameObject.SetActive(iShow);
	}
	public void SetColor()
	{
        if (UseLua("SetColor"))
        {
            return;
        }
        //设置颜色
        color = skillCellData.mainHeroData.color;
		int cellNum = 1;
		// Sprite names join the colour's hash code, the skill kind (2 for special, 1 otherwise)
		// and the connection size.
		string colorNum = color.GetHashCode().ToString();
		// Set while cellNum is still 1, so the first connect sprite always ends in 1.
		connectSprite.spriteName = string.Format("connect{0}{1}" , colorNum , cellNum);
		if(skillCellData.connect != null)
		{
			if(skillCellData.connect.cellNum == 3)
			{
				cellNum = 3;
			}
		}
		int skillNum = skillCellData.iSp?2:1;
		// If the colour code is 2 on a special button, a three-cell connection gives light223. A
		// two-cell connection gives light221 here, plus light222 on bling_2 and connect22 on
		// connectSprite2.
		string frontNum = color.GetHashCode().ToString() + skillNum.ToString() + cellNum.ToString();
		bling.spriteName = string.Format("light{0}",frontNum);
		bling.MakePixelPerfect();
		bling_2.gameObject.SetActive(false);
		connectSprite2.gameObject.SetActive(false);
		if(skillCellData.connect != null)
		{
			if(skillCellData.connect.cellNum > 1)
			{
				cellNum = 2;
				frontNum = color.GetHashCode().ToString() + skillNum.ToString() + cellNum.ToString();
				bling_2.spriteName = string.Format("light{0}" , frontNum);
				bling_2.MakePixelPerfect();
				bling_2.gameObject.SetActive(true);

				connectSprite2.spriteName = string.Format("connect{0}{1}" , colorNum , cellNum);
				connectSprite2.gameObject.SetActive(true);
			}
		}
	}
	public void ShowSPScaleAnimat()
	{
        if (UseLua("ShowSPScaleAnimat"))
        {
            return;
        }
        // Scales back to 1 over 0.1 s. iTween then calls ShowSPScaleAnimat2 by name on this game
        // object, which plays the spine and shows the circle light 0.18 s later.
        iTween.ScaleTo(sprite.gameObject, iTween.Hash(new object[]{
			"x" , 1f , "y" , 1f,
			"time" , 0.1f,
			"oncomplete" , "ShowSPScaleAnimat2",
			"oncompletetarget" , base.gameObject
		}));
	}
	private void ShowSPScaleAnimat2()
	{
		if(UseLua("ShowSPScaleAnimat2"))
		{
			return ;
		}
		FightController.Instance.fightUIController.skillButtonPanel.ShowConnectSpine(skillCellData.pos , "sp_qianzui");
		StartCoroutine("ShowSpScaleAnimatEnd");
	}
	private IEnumerator ShowSpScaleAnimatEnd()
	{
		yield return new WaitForSeconds(0.18f);
		circleLightSprite.spriteName = string.Format("circleLight{0}" , (int)color);
		circleLightSprite.gameObject.SetActive(true);
	}
	public void ShowNormalScaleAnimat1()
	{
        if (UseLua("ShowNormalScaleAnimat1"))
        {
            return;
        }
        // A 0.08 s pulse up to 1.1; ShowNormalScaleAnimat2 brings the sprite back to 1 when it
        // completes.
        iTween.ScaleTo(sprite.gameObject, iTween.Hash(new object[]{
			"x" , 1.1f , "y" , 1.1f,
			"time" , 0.08f,
			"oncomplete" , "ShowNormalScaleAnimat2",
			"oncompletetarget" , base.gameObject
		}));
	}

	public void ShowNormalScaleAnimat2()
	{
        if (UseLua("ShowNormalScaleAnimat2"))
        {
            return;
        }
        iTween.ScaleTo(sprite.gameObject, iTween.Hash(new object[]{
			"x" , 1f , "y" , 1f,
			"time" , 0.08f
		}));
	}
	public void ShowBreakEffect()
	{
        if (UseLua("ShowBreakEffect"))
        {
            return;
        }
        sprite.gameObject.SetActive(false);
		bling.gameObject.SetActive(false);
		connectSprite.gameObject.SetActive(false);
		connectSprite.gameObject.SetActive(false);
		circleLightSprite.gameObject.SetActive(false);
		color = skillCellData.mainHeroData.color;
		// A living person gets the animation for its colour, and colours not listed keep the
		// current sprite. A dead or missing person gets the grey animation.
		if(skillCellData.mainHeroData.person != null && !skillCellData.mainHeroData.person.personStateDic[(int)PersonStateEnum.DEAD])
		{
			switch(color)
			{
			case SkillButtonColorEnum.BLUE:
				spriteAnimat.SetSprite("jinengxiaochulan_0001_1");
				break;
			case SkillButtonColorEnum.GREEN:
				spriteAnimat.SetSprite("jinengxiaochulv_0001_1");
				break;
			case SkillButtonColorEnum.YELLOW:
				spriteAnimat.SetSprite("jinengxiaochuhuang_0001_1");
				break;
			case SkillButtonColorEnum.PURPLE:
				spriteAnimat.SetSprite("jinengxiaochuzi_0001_1");
				break;
			}
		}else{
			spriteAnimat.SetSprite("jinengxiaochuhui_0001_1");
		}
		spriteAnimat.RebuildSpriteList();
		// The button destroys itself 0.7 s after this starts.
		StartCoroutine("DestroyButton");
	}
	private IEnumerator DestroyButton()
	{
		yield return new WaitForSeconds(0.7f);
		Destroy(gameObject);
	}
	public void DestroyGameObj()
	{
        if (UseLua("DestroyGameObj"))
        {
            return;
        }
		// Unlike ShowBreakEffect, this destroys the object at once with no animation.
		Destroy(gameObject);
	}
}
