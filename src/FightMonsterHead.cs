/*
 * Shows a target panel with the portrait, name, HP bar, skill cooldown bar and buffs of a selected
 * fighter. SelectMonster filters by boss status. A panel with iBoss set accepts only monsters
 * whose config tBoss is above zero; the other panel takes non-boss monsters and non-monster
 * fighters. When the target changes or the panel was hidden, it rebinds the buffs and InitHead
 * sets the bars. Each frame, Update hides the panel if the target is null or dead, and otherwise
 * refreshes the HP bar, cooldown bar and buffs.
 */
using UnityEngine;

public class FightMonsterHead : HotFixBridge 
{
    GameObject mGameObj;

    public UISprite headSprite;
    public UILabel nameLabel;
    public UISprite hpBar;
    public UISprite cdBar;
    FightHeroData fightHeroData;
    FightPersonController monster;
    public bool iBoss;
    public FightBuffIcon fightBuffIcon;
    public TweenBar bloodTweenBar;
    public TweenBar skillCdTweenBar;
    /// <summary>
    /// Full bar widths captured in Start, used to turn fractions into pixel widths.
    /// </summary>
    int maxHpWidth = 0;
    int maxCdWidth = 0;
    public TweenAlpha blingTween;

    public GameObject hideHp;
    public GameObject hideCd;
    void Awake()
    {
        mGameObj = gameObject;
    }

    protected override void Start()
    {
        //最大宽度
        maxHpWidth = hpBar.width;
        maxCdWidth = cdBar.width;
        //隐藏血条和技能CD条
        if(FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
        {
            hideHp.SetActive(false);
            hideCd.SetActive(false);
        }
    }

    void Update()
    {
        //monster为空或者为死亡状态，所有状态下
        if (monster == null || monster.personStateDic[(int)PersonStateEnum.DEAD] == true)
        {
            // Once the panel is inactive, Update stops running, so only SelectMonster can bring it
            // back.
            mGameObj.SetActive(false);
            return;
        }
        SetHpBar();
        SetCdBar();
        SetBuff();
    }

    public void InitHead()
    {
        cdBar.width = 0;
        KitBagAtlasManager.SetSprite(headSprite, monster.heroBasePro.SmallPic);
        nameLabel.text = monster.heroBasePro.tName;
        mGameObj.SetActive(true);
        //计算血条和cd条的百分比
        float nowWidth = 0;
        float cdWidth = 0;
        if (monster.personTypeEnum == PersonTypeEnum.WOOD)
        {
            // WOOD targets use durability instead of life. For example, 30 of 120 with a 200-pixel
            // bar gives a width of 50.
            nowWidth = monster.property.GetDurability() * 1.0f / monster.property.durabilityMax * maxHpWidth;
        }
        else
        {
            nowWidth = monster.property.GetNowLife() * 1.0f / monster.property.GetMaxLife() * maxHpWidth;
        }
        bloodTweenBar.InitBar((int)nowWidth, maxHpWidth);
        if (monster.monsterSkillDex < monster.monsterSkillCDList.Count)
        {
            int monsterSkillTime = monster.monsterSkillCDList[monster.monsterSkillDex];
            // With a cooldown entry of 10 and monsterSkillTime 4, the bar starts at 6/10 of
            // maxCdWidth. The tween's time is set to 6 and it then heads to full width.
            cdWidth = (monsterSkillTime - monster.monsterSkillTime) * 1f / monsterSkillTime * maxCdWidth;
            //瞬间加载
            skillCdTweenBar.time = (monsterSkillTime - monster.monsterSkillTime);
            skillCdTweenBar.InitBar((int)cdWidth, maxCdWidth);
            skillCdTweenBar.ChangeValue(maxCdWidth);
        }
    }

    public void SetHpBar()
    {
        if (monster.personTypeEnum == PersonTypeEnum.WOOD)
        {
            float nowWidth = monster.property.GetDurability() * 1.0f / monster.property.durabilityMax * maxHpWidth;
            bloodTweenBar.ChangeValue((int)nowWidth);
        }
        else
        {
            float nowWidth = monster.property.GetNowLife() * 1.0f / monster.property.GetMaxLife() * maxHpWidth;
            bloodTweenBar.ChangeValue((int)nowWidth);
        }
    }

    public void SetCdBar()
    {
        // When the index runs past the cooldown list, the bar is left as it is.
        if (monster.monsterSkillDex >= monster.monsterSkillCDList.Count) return;
        //一轮过后，自动归零
        if (monster.monsterSkillTime == monster.monsterSkillCDList[monster.monsterSkillDex])
        {
            // When monsterSkillTime equals the current cooldown entry, the bar restarts from empty
            // and tweens to full, with time one below that value.
            skillCdTweenBar.time = (monster.monsterSkillTime - 1);
            skillCdTweenBar.InitBar(0, maxCdWidth);
            skillCdTweenBar.ChangeValue(maxCdWidth);
        }
    }

    public void SetBuff()
    {
        fightBuffIcon.SetBuff();
    }
    /// <summary>
    /// 选中怪物
    /// </summary>
    /// <param name="monster"></param>
    public void SelectMonster(FightPersonController monster)
    {
        if (monster.hero.mHeroType == HeroTypeEnum.HERO_TYPE_MONSTER)
        {
            // tBoss is looked up twice. A negative value matches neither branch, so such a monster
            // passes through to both panels.
            if (MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monster.heroBasePro.tId).tBoss > 0)
            {
                if (iBoss == false)//如果是杂鱼怪则关闭显示
                {
                    mGameObj.SetActive(false);
                    return;
                }
            }
            else if (MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monster.heroBasePro.tId).tBoss == 0)
            {
                if (iBoss == true)//如果不是，则关闭显示
                {
                    mGameObj.SetActive(false);
                    return;
                }

            }
        }
        else if (iBoss == true)// 如果角色类型不为怪物，则关闭显示
        {
            mGameObj.SetActive(false);
            return;
        }
        // Only reinitialises on a new target or a hidden panel, so reselecting the visible target
        // does not restart its bars.
        if (this.monster != monster || !gameObject.activeSelf)
        { 
            this.monster = monster;
            fightBuffIcon.InitBuff(monster);
            InitHead();
        }
    }

    public void ShowBling(FightPersonController tmpMonster)
    {
        // Flashes only when this panel is showing that exact fighter.
        if (mGameObj.activeSelf && monster == tmpMonster)
        {
            blingTween.ResetToBeginning();
            blingTween.PlayForward();
        }
    }
}
