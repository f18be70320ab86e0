/*
 * Shows a detail panel for one rune and turns its buttons into server requests to equip or remove
 * it on the current hero, decompose it, or level it up. ShowIntroduce fills the panel from a
 * BagRune and caches the experience and cap it displays. After a level-up, ReShow reloads the rune
 * by id, and ShowBar runs a chain of AddExp coroutines that animates the bar from those cached
 * values to the new ones. While that chain runs, the adding flag blocks further level-up requests.
 * Closing the panel stops the chain and clears the flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class RuneIntroduce :MonoBehaviour
{
    public UILabel allExpLabel;
    public UILabel expLabel;
    public UISlider expBar;
    public UILabel lvLabe;
    public UILabel nameLabel;
    public UISprite runeSprite;
    public UILabel upDownLabel;
    public UILabel introduceLabel;
    public GameObject resolveBtn;
    public GameObject levelUpBtn;
    public GameObject upDownBtn;
    public GameObject closeBtn;
    public UISprite runeBg;
    public UISprite runeBgUp;
    public RuneHero runeHero;
    public RunesData runesData;
    public BagRune bagRunes;
    HeroData mHeroData;
    /// <summary>
    /// Experience and cap the bar currently shows. ShowIntroduce seeds them, ShowBar and AddExp
    /// animate from them, and a current cap that differs from oldMaxExp is treated as a level-up.
    /// </summary>
    float oldExp;
    float oldMaxExp;
    /// <summary>
    /// True while the AddExp chain runs; OnLevelUpBtn ignores clicks during that time.
    /// </summary>
    bool adding = false;
    public SpriteEffectAnimat mLvUpEffect;
    /// <summary>
    /// 当前英雄装备法宝的位置
    /// </summary>
    public int equipRunesDex;
	// Use this for initialization
	void Start ()
    {
        UIEventListener.Get(upDownBtn).onClick = OnUpDownBtn;
        UIEventListener.Get(resolveBtn).onClick = OnResolveBtn;
        UIEventListener.Get(levelUpBtn).onClick = OnLevelUpBtn;
        UIEventListener.Get(closeBtn).onClick = OnClose;
	}

    private void OnUpDownBtn(GameObject upDownBtn)
    {
        int tRunesId;
        // A heroOrBag of 0 takes the first branch, and ShowIntroduce also gives it the first label
        // and an enabled decompose button. Any other value is used directly as the slot index, and
        // rune id 0 is sent with it.
        if (bagRunes.heroOrBag == 0)
        {
            tRunesId = runesData.tRunesId;
            equipRunesDex = RuneHero.Instance.GetEquipDex();

            // A slot index of -1 stops here with a tip, and no packet is sent.
            if (equipRunesDex == -1)
            {
                string content = LabelDescManager.GetStr("Runes_HeroBagNotEnough");
                GlobalModule.Instance.ShowTextTips(content);
                return;
            }
        }
        else
        {
            tRunesId = 0;
            equipRunesDex = bagRunes.heroOrBag;
        }
       Singleton<SendPacket>.Instance.RUNES_CHANGE_TROOP(RuneHero.Instance.MHeroData.mHeroId ,equipRunesDex, tRunesId);
    }

    public void OnResolveBtn(GameObject resolveBtn)
    {
        // The stored amount is the current exp plus the cost of every level already passed.
        // Example: tLv 3, tExp 40, mLvUpExp(1) 100 and mLvUpExp(2) 150 give 290. At tLv 1 the loop
        // would add nothing, so both branches agree; the value is set on RuneHero before the
        // decompose packet goes out.
        if (runesData.tLv > 1)
        {
            int resolveAddRunesExp = runesData.tExp;
            for (int i = 1; i < runesData.tLv; i++)
            {
                resolveAddRunesExp += runesData.mRunesPro.mLvUpExp(i);
            }
            RuneHero.Instance.nowRuneExp = resolveAddRunesExp;
        }
        else
        {
            RuneHero.Instance.nowRuneExp = runesData.tExp;
        }
        Singleton<SendPacket>.Instance.RUNES_DECOMPOSE(runesData.tRunesId);
    }

    public void OnLevelUpBtn(GameObject levelUpBtn)
    {    
        // A zero rune-exp balance shows a tip instead of sending. This check comes before the
        // adding guard, so the tip also appears during the animation.
        if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_EXP) == 0)
        {
            string content = LabelDescManager.GetStr("RuneGame_OnLevelUpBtn");
            GlobalModule.Instance.ShowTextTips(content);
            return;
        }
        if (adding)
        {
            return;
        }

        Singleton<SendPacket>.Instance.RUNES_UP_LV(runesData.tRunesId);
    }

    public void OnClose(GameObject closeBtn)
    {
        CloseIntroduce();
    }

    public void CloseIntroduce()
    {
        // Stopping the coroutines mid-chain would leave adding true and block OnLevelUpBtn for
        // good, so the flag is cleared here.
        StopAllCoroutines();
        adding = false;
        gameObject.SetActive(false);
    }

    public void ShowIntroduce(BagRune bagRunes)
    {
        this.bagRunes = bagRunes;
		runesData = bagRunes.mRune;
		runeBg.spriteName = RuneHero.Instance.GetBg(runesData.mRunesPro);
		runeBgUp.spriteName = RuneHero.Instance.GetBgUp(runesData.mRunesPro);
        string btnOn = LabelDescManager.GetStr("RuneIntroduce_ShowIntorduce_zhuangBei");
        string btnOff = LabelDescManager.GetStr("RuneIntroduce_ShowIntorduce_xieXia");
        upDownLabel.text = bagRunes.heroOrBag == 0 ? btnOn : btnOff;

        bool isEquip = bagRunes.heroOrBag == 0;
        resolveBtn.GetComponent<UIButton>().isEnabled = isEquip;

        mHeroData = RuneHero.Instance.MHeroData;
        bool IsRunes = true;
        // For heroOrBag 0, equipping is disabled when any of the hero's seats already holds a rune
        // with the same base id; empty seats are skipped. For any other value the button stays
        // enabled.
        if (bagRunes.heroOrBag == 0)
        {
            foreach (RunesSeat mRuneSeat in mHeroData.mRunesSeatList)
            {
                RunesData data = mRuneSeat.mRunesData;
                if (data != null)
                {
                    if (runesData.mRunesPro.tRunesBaseProId == data.mRunesPro.tRunesBaseProId)
                    {
                        IsRunes = false;
                        break;
                    }
                }
            }
        }
        upDownBtn.GetComponent<UIButton>().isEnabled = IsRunes;
		gameObject.SetActive(true);
		List<string> attrArr = HeroAttrIncPro.GetHeroAttrIncRewardArr(runesData.mRunesPro.tHeroAttrIncProId, runesData.tLv);
		string str = string.Empty;
		foreach(string s in attrArr){
			str += s + "  ";
		}
		introduceLabel.text = str;

		// Caching the exp and cap here gives ReShow's animation its starting point.
		oldExp = runesData.tExp;
		oldMaxExp = runesData.mRunesPro.mLvUpExp(runesData.tLv) ;
		expLabel.text =string.Format("{0}/{1}",oldExp,oldMaxExp);
        expBar.value = oldExp * 1.0f / oldMaxExp;

		KitBagAtlasManager.SetSprite(runeSprite,runesData.GetIconNotBg());
        nameLabel.text = string.Format("{0}", runesData.mRunesPro.tRunesName);
        lvLabe.text = string.Format("LV.{0}", runesData.tLv.ToString());
        allExpLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_EXP).ToString();
        
        mLvUpEffect.gameObject.SetActive(false);
    }

    public void ReShow()
    {
       int runesId = runesData.tRunesId;
       // Reloads the rune by the same id and writes it back into the BagRune, so the bag item and
       // this panel share the refreshed data. ShowIntroduce must have run first.
       bagRunes.mRune = Singleton<UserDataManager>.Instance.mRunesDataManager.GetRunesDataDictionary()[runesId];
       runesData = bagRunes.mRune;
       //升星后的数值
       List<string> attrArr = HeroAttrIncPro.GetHeroAttrIncRewardArr(runesData.mRunesPro.tHeroAttrIncProId, runesData.tLv);
       string str = string.Empty;
       foreach (string s in attrArr)
       {
           str += s+ "   ";
       }
       introduceLabel.text = str;

       // Animates from the cached oldExp and oldMaxExp to the new values, while the labels below
       // update at once.
       ShowBar();
       nameLabel.text = string.Format("{0}", runesData.mRunesPro.tRunesName);
       lvLabe.text = string.Format("LV.{0}", runesData.tLv.ToString());
       allExpLabel.text = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_RUNES_EXP).ToString();
    }

    /// <summary>
    /// Disables the three action buttons; the close button stays usable.
    /// </summary>
    public void notClick()
    {
        upDownBtn.GetComponent<UIButton>().isEnabled = false;
        resolveBtn.GetComponent<UIButton>().isEnabled = false;
        levelUpBtn.GetComponent<UIButton>().isEnabled = false;
    }

    /// <summary>
    /// If the level cap changed, the rune levelled up, so the bar first fills to the old max.
    /// Otherwise it only grows to the new tExp. Each step is 5% of the gap. For example, with a gap
    /// of 200 each step is 10. A gap under 20 truncates to 0, so a step of 1 is used instead.
    /// </summary>
    void ShowBar()
    {
        int intvalue = 0;
        if (oldMaxExp != runesData.mRunesPro.mLvUpExp(runesData.tLv))
        {
            intvalue = (int)((oldMaxExp - oldExp) * 0.05f);
        }
        else
        {
            intvalue = (int)((runesData.tExp - oldExp) * 0.05f);
        }

        StartCoroutine("AddExp", Mathf.Max(1, intvalue));
    }

    IEnumerator AddExp(float add)
    {
        // Each pass waits 0.01 s and steps oldExp. It then either starts a fresh AddExp with the
        // same step or ends the chain.
        adding = true;
        yield return new WaitForSeconds(0.01f);
        oldExp += add;
        if (oldMaxExp!= runesData.mRunesPro.mLvUpExp(runesData.tLv))
        {
            // On reaching the old cap, the bar jumps straight to the new level's tExp and cap
            // instead of counting up from zero. It then plays the level-up effect and ends the
            // chain.
            if (oldExp >= oldMaxExp)
            {
                expBar.value = 0;
                oldExp = runesData.tExp;
                oldMaxExp = runesData.mRunesPro.mLvUpExp(runesData.tLv);
                StartCoroutine("PlayAnimation");
                expLabel.text = string.Format("{0}/{1}", oldExp, runesData.mRunesPro.mLvUpExp(runesData.tLv));
                expBar.value = runesData.tExp * 1.0f / runesData.mRunesPro.mLvUpExp(runesData.tLv);
                adding = false;             
            }
            else
            {
                expLabel.text = string.Format("{0}/{1}", oldExp, oldMaxExp);
                expBar.value = oldExp / oldMaxExp;
                StartCoroutine("AddExp",add);
            }         
        }
        else
        {
            // The last step can overshoot, so oldExp is clamped to tExp. Example: a gap of 205
            // gives a step of 10; after 21 steps oldExp is 5 past tExp and is set back.
            if (oldExp >= runesData.tExp)
            {
                oldExp = runesData.tExp;
                expLabel.text = string.Format("{0}/{1}", oldExp, oldMaxExp);
                expBar.value = oldExp / oldMaxExp;
                adding = false;
            } 
            else
            {
                expLabel.text = string.Format("{0}/{1}", oldExp, oldMaxExp);
                expBar.value = oldExp / oldMaxExp;
                StartCoroutine("AddExp",add);
            }
        }
    }

    IEnumerator PlayAnimation()
    {
        yield return new WaitForEndOfFrame();
        mLvUpEffect.gameObject.SetActive(true);
        mLvUpEffect.ResetToBeginning();
        mLvUpEffect.framesPerSecond = 16;
        mLvUpEffect.ResetAnimat("ui", false);
        // Effect length in seconds at 16 fps; for example, 32 frames give 2 s. The cast forces
        // float division.
        float time = mLvUpEffect.frames / (float)mLvUpEffect.framesPerSecond;
        yield return new WaitForSeconds(time);
        mLvUpEffect.gameObject.SetActive(false);
    }
}
