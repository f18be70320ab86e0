/*
 * Draws one enemy slot of the troop screen. Each Init first calls ClearEnemy to reset the slot to
 * an empty placeholder. It then fills the slot either from a gate's monster config or from a
 * HeroData, which sets stars, level, frame, class and grade icons, and a health bar for expedition
 * troops. mLifeSlider and loseObj are null-checked wherever they are used, which makes them the
 * optional parts of the prefab; the other fields are used unconditionally.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;
public class TroopsEnemy : HotFixBridge
{
    public UISprite bkgSpr;
    public UISprite enemySpr;
    public UISprite isBossSpr;
    public UISprite kuangSpr;
    public UISprite typeSpr;
    public UISprite typeKspr;
    public UISprite absSpr;
    public UISprite captainSpr;
    public UILabel lvLab;
    public UIGrid starGrid;
    public UISlider mLifeSlider;
    public GameObject loseObj;
    protected override void Start()
    {
        if (UseLua("Start")) return;
    }

    public void Init(CommonGateInfo mCommon)
    {
        if (UseLua<CommonGateInfo>("Init", mCommon)) return;
        ClearEnemy();
        // With monster id 0 the slot stays exactly as ClearEnemy left it.
        if(mCommon.monsterId == 0)
        {
            return;
        }

        int monsterId = mCommon.monsterId;
        MonsterPro monsterPro = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic,monsterId);
        if(monsterPro == null)
        {
            Debuger.LogError("MonsterPro id is Not has id =  " + mCommon.monsterId);
        }

        string  iconPath = monsterPro.GetIcon();
        KitBagAtlasManager.SetSprite(enemySpr, iconPath);

        if (mCommon.isBoss)
        {
            isBossSpr.gameObject.SetActive(true);
        }

        // The frame sprite comes from the gate data, not from the monster config.
        KitBagAtlasManager.SetSprite(kuangSpr, mCommon.monsterFrame);
        kuangSpr.gameObject.SetActive(true);
    }

    public void Init(HeroData enemy, TroopTypeEnum troopType, int userId = 0)
    {
        if (UseLua<HeroData, TroopTypeEnum, int>("Init",enemy,troopType,userId)) return;
        ClearEnemy();
        string iconPath = enemy.mHeroPro.GetIcon();
        KitBagAtlasManager.SetSprite(enemySpr, iconPath);
        kuangSpr.gameObject.SetActive(true);

        starGrid.gameObject.SetActive(true);
        // The returned map goes from star-grid child index to sprite name; children with no entry
        // are hidden.
        var starNumInfo = GlobalCalculateTool.GetTiltStarNumByStar((int)enemy.GetShowStarLv);
        for (int i = 0; i < starGrid.transform.childCount; i++)
        {
            if (starNumInfo.ContainsKey(i))
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(true);
                starGrid.transform.GetChild(i).GetComponent<UISprite>().spriteName = starNumInfo[i];
            }
            else
            {
                starGrid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }

        // This second pass hides every child at or beyond the shown star level, even if the map
        // above had an entry for it. For star level 3 with five children, children 3 and 4 end up
        // hidden.
        for (int i = (int)enemy.GetShowStarLv; i < starGrid.transform.childCount; i++)
        {
            starGrid.transform.GetChild(i).gameObject.SetActive(false);
        }

        // Makes the UIGrid lay out the remaining active stars again after children were toggled.
        starGrid.repositionNow = true;

        lvLab.gameObject.SetActive(true);
        lvLab.text = "Lv" + enemy.mLv.ToString();
        string k_IconStr = enemy.GetColorIcon();
        KitBagAtlasManager.SetSprite(kuangSpr, k_IconStr);
        
        typeSpr.spriteName = enemy.GetProfessionICon;
        typeKspr.spriteName = enemy.GetArmsBoundIcon();

        Dictionary<int, HeroGradePro> gradDic = DownLoadDataManager.Instance.mHeroGradeProDic;
        if (!gradDic.ContainsKey((int)enemy.mGrade))
        {
            Debuger.LogError("gradDic do not has Key:" + enemy.mGrade);
        }
        absSpr.spriteName = gradDic[(int)enemy.mGrade].tStrHeroGradeIcon;

        switch (troopType)
        {
            case TroopTypeEnum.TROOP_TYPE_EXPEDITION:
                if (mLifeSlider != null)
                {
                    // Per-hero health is stored in thousandths and keyed first by enemy user id,
                    // so the expedition caller has to pass that id; the default 0 is used as a key
                    // as well.
                    Dictionary<int, int> heroHpPerDic = Singleton<UserDataManager>.Instance.mCrusadeDataManager.mCrusadeEnemyUserInfoDic[userId].mHeroHpPermilDic;
                    mLifeSlider.gameObject.SetActive(true);
                    if (heroHpPerDic.ContainsKey(enemy.mHeroId))
                    {
                        // Example: a stored 500 gives a slider value of 0.5. A hero missing from
                        // the map is shown at full health, 1.
                        mLifeSlider.value = heroHpPerDic[enemy.mHeroId] / 1000f;
                    }
                    else
                    {
                        mLifeSlider.value = 1f;
                    }

                    // The defeat marker appears only for a hero whose stored health is exactly 0,
                    // and only if the prefab has one.
                    if(mLifeSlider.value == 0 && loseObj)
                    {
                        loseObj.SetActive(true);
                    }
                    
                }
                break;
            default:
                if (mLifeSlider != null)
                {
                    mLifeSlider.gameObject.SetActive(false);
                }
                break;
        }
    }

    public void ClearEnemy()
    {
        if (UseLua("ClearEnemy")) return;
        // Resets every visual to the empty state. Both Init overloads call this first, so values
        // from a previous enemy never carry over into the next one.
        bkgSpr.spriteName = "touxiangwenhao";
        enemySpr.spriteName = string.Empty;
        starGrid.gameObject.SetActive(false);
        lvLab.gameObject.SetActive(false);
        isBossSpr.gameObject.SetActive(false);
        kuangSpr.gameObject.SetActive(false);
        typeKspr.spriteName = string.Empty;
        typeSpr.spriteName = string.Empty;
        absSpr.spriteName = string.Empty;
        captainSpr.spriteName = string.Empty;
        if (mLifeSlider!=null)
        {
            mLifeSlider.gameObject.SetActive(false);
        }
        if (loseObj!=null)
        {
            loseObj.SetActive(false);
        }
    }
}
