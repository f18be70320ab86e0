/*
 * Selects the people one skill use will hit, all inside the constructor. The skill row picks the
 * target camp and a numeric target type. Units of that camp within range go into orderList, sorted
 * by x, and then the selector for that type fills targetList and targetOutCloakList through
 * AddTarget and AddOutTarget, which skip duplicates. Single and random selectors put only
 * uncloaked picks in targetOutCloakList, while the all-target and profession types put one shared
 * list in both fields. For most types that list is then reordered so taunting units come first,
 * and widened by a splash radius around each member. The public lists stay empty when the caster
 * is null or dead or nothing is in range.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using System;

public class SkillTarget
{
    #region 瞄准并且取出相应英雄
    /// <summary>
    /// Caster; left null when the constructor returns early for a null or dead caster.
    /// </summary>
    public FightPersonController mPerson;
    public SkillSinglePro skillSinglePro;

    /// <summary>
    /// Equals the caster's camp when tTargetCamp is 0 and its negation otherwise. A value of 1
    /// selects myFightCamp and any other value enFightCamp, and its sign sets the sort direction in
    /// ListWithOrderDistance.
    /// </summary>
    private int targetCamp;
    private FightTeam targetTeam;
    private bool iAttack;
 
    //目标阵营的所有人
    private List<FightPersonController> enemyList = new List<FightPersonController>();
    //距离排序的技能目标
    public List<FightPersonController> orderList = new List<FightPersonController>();
    //目标列表
    public List<FightPersonController> targetList = new List<FightPersonController>();
    /// <summary>
    /// Subset of targets used as taunt slots and splash centres. SetSneer reorders it and the
    /// splash pass grows it.
    /// </summary>
    public List<FightPersonController> targetOutCloakList = new List<FightPersonController>();
    //目标获取

    public SkillTarget(FightPersonController mPerson, SkillSinglePro skillSinglePro)
    {
        // A null or dead caster leaves every field at its default, so the public lists stay empty.
        if (mPerson == null || mPerson.personStateDic[(int)PersonStateEnum.DEAD] == true)
        {
            return;
        }
        this.mPerson = mPerson;
        this.skillSinglePro = skillSinglePro;

        //如果为0 则打敌人
        this.targetCamp = (int)skillSinglePro.tTargetCamp == 0 ? mPerson.camp : -mPerson.camp;
        FightCamp mCamp = this.targetCamp == 1 ? FightController.Instance.myFightCamp : FightController.Instance.enFightCamp;
        // enemyList refers to the camp's own personList, not a copy, and is only read here.
        enemyList = mCamp.personList;
        if (enemyList.Count == 0)
        {
            //不进行技能攻击
            return;
        }
        int targetType = (int)skillSinglePro.tTargetType;
        // Type 17 returns before any list is built, so it has no targets.
        if (targetType == 17)
        {
            return;
        }

        // orderList must be built before dispatch: most selectors read it, and the splash pass
        // searches only within it.
        ListWithOrderDistance();

        // Selectors that index orderList[0] rely on this check for a non-empty list.
        if (orderList.Count == 0)
        {
            return;
        }

        // Types 1 to 5 mean the nth unit in sorted order. Types with no branch, such as 0 or
        // anything above 29, add nothing.
        if (targetType > 0 && targetType <= 5)
        {
            GetEnemy_1_5();
        }
        else if (targetType == 6)
        {
            GetEnemy_6();
        }
        else if (targetType == 7)
        {
            GetEnemy_7();
        }
        else if (targetType == 8)
        {
            GetEnemy_8();
        }
        else if (targetType == 9)
        {
            GetEnemy_9();
        }
        else if (targetType == 10)
        {
            GetEnemy_10();
        }
        else if (targetType == 11)
        {
            GetEnemy_11();
        }
        else if (targetType == 12)
        {
            GetEnemy_12(); 
        }
        else if (targetType == 13)
        {
            GetEnemy_13();
        }
        else if (targetType == 14)
        {
            GetEnemy_14();
        }
        else if (targetType == 15)
        {
            // Type 15 centres the area on the caster, shifted by tHurtCenter, and is excluded from
            // the later taunt and splash pass.
            GetCenterScope(mPerson);
        }
        else if (targetType == 16)
        {
            GetEnemy_16();
        }
        else if (targetType == 18)
        {
            GetEnemy_18();
        }
        else if (targetType == 19)
        {
            GetEnemy_19();
        }
        else if (targetType == 20)
        {
            GetEnemy_20();
        }
        else if (targetType == 21)
        {
            GetEnemy_21();
        }
        else if (targetType == 22)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.SHENGQI);
        }
        else if (targetType == 23)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.ZHANSHI);
        }
        else if (targetType == 24)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.GONGJIAN);
        }
        else if (targetType == 25)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.FASHI);
        }
        else if (targetType == 26)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.HUOQIANG);
        }
        else if (targetType == 27)
        {
            GetEnemyByProfession(HeroProfessionTypeEnum.MUSHI);
        }
        else if (targetType == 28)
        {
            GetEnemy_28();
        }
        else if (targetType == 29)
        {
            GetEnemy_29();
        }


        // All-target and caster-centred types skip taunt handling and splash. Every other type,
        // including the profession types, goes through both.
        if (targetType != 6 && targetType != 15)
        {

            SetSneer();
            // The splash loop iterates a copy because GetEnemyScope adds to targetOutCloakList,
            // and changing a List during a foreach over it throws.
            List<FightPersonController> newOutCloakTargetList = new List<FightPersonController>();
            foreach (FightPersonController target in targetOutCloakList)
            {
                newOutCloakTargetList.Add(target);

            }
            foreach (FightPersonController personController in newOutCloakTargetList)
            {

                GetEnemyScope(personController);
            }
        }
    }


    private void ListWithOrderDistance()
    {
        // The limit is 1000 units unless hurt type is 0, which uses the caster's tScope instead.
        // Distance is measured on mFightPos.x and must be strictly less than the limit.
        int maxDistance = 1000;
        if ((int)skillSinglePro.tHurtType == 0)
        {
            maxDistance = (int)mPerson.heroBasePro.tScope;
        }
        foreach (FightPersonController mperson in enemyList)
        {
            if (Mathf.Abs(mperson.mFightPos.x - mPerson.mFightPos.x) < maxDistance)
            {
                orderList.Add(mperson);
            }
        }

        int count = orderList.Count;
        // Exchange sort on transform x: a negative targetCamp gives ascending x and a positive one
        // descending. With x 100, 300, 200 and targetCamp -1, the order becomes 100, 200, 300.
        for (int i = 0; i < count; i++)
        {
            for (int j = i + 1; j < count; j++)
            {
                if (targetCamp < 0 && orderList[i].transform.localPosition.x > orderList[j].transform.localPosition.x)
                {
                    FightPersonController temp = orderList[i];
                    orderList[i] = orderList[j];
                    orderList[j] = temp;
                }
                else if (targetCamp > 0 && orderList[i].transform.localPosition.x < orderList[j].transform.localPosition.x)
                {
                    FightPersonController temp = orderList[i];
                    orderList[i] = orderList[j];
                    orderList[j] = temp;
                }
            }
        }
    }

    public void GetCenterScope(FightPersonController p)
    {
      
        // The window spans tHurtScope on each side of p's x, shifted by tHurtCenter times camp.
        // With x 200, scope 100, center 50 and camp -1 it runs from 50 to 250, bounds excluded.
        // Only orderList units can match, and matches enter both lists whether cloaked or not.
        float left = p.transform.localPosition.x - (int)skillSinglePro.tHurtScope + (int)skillSinglePro.tHurtCenter * p.camp;
        float right = p.transform.localPosition.x + (int)skillSinglePro.tHurtScope + (int)skillSinglePro.tHurtCenter * p.camp;
        foreach (FightPersonController mperson in orderList)
        {
            if (mperson.transform.localPosition.x < right && mperson.transform.localPosition.x > left)
            {
                AddTarget(mperson);
                AddOutTarget(mperson);
            }
        }
    }

    public void GetEnemyScope(FightPersonController p)
    {
        // Splash window of tHurtScope on each side of p, with the ends excluded. A scope of 0
        // matches no one, and cloaked units inside the window are added to both lists.
        float left = p.transform.localPosition.x - (int)skillSinglePro.tHurtScope;
        float right = p.transform.localPosition.x + (int)skillSinglePro.tHurtScope;
        foreach (FightPersonController mperson in orderList)
        {
            if (mperson.transform.localPosition.x < right && mperson.transform.localPosition.x > left)
            {
                AddTarget(mperson);
                AddOutTarget(mperson);
            }
        }
    }

    public void SetSneer()
    {
        // Collects taunting units in orderList order. For hurt type 0 a unit only counts if it
        // lies at least tScope from the caster in transform x.
        List<FightPersonController> sneerList = new List<FightPersonController>();
        float distance = 0;
        foreach (FightPersonController item in orderList)
        {
            if ((int)this.skillSinglePro.tHurtType == 0)
            {
                distance = Mathf.Abs(item.transform.localPosition.x - mPerson.transform.localPosition.x);
                if (distance < (int)mPerson.heroBasePro.tScope)
                {
                    continue;
                }
            }

            foreach (var skillBuffItem in item.skillBuffList)
            {
                if (skillBuffItem.buffEffectType == SkillBuffEffectEnum.SNEER)
                {
                    sneerList.Add(item);
                    break;
                }
            }
        }
        // Taunters overwrite the front slots of targetOutCloakList and never lengthen it. A
        // taunter already further back swaps with the slot it takes. One not in the list replaces
        // that slot's unit, so [A] with taunter S becomes [S]. targetList is not changed.
        int sneerCount = Mathf.Min(sneerList.Count, targetOutCloakList.Count);
        for (int i = 0; i < sneerCount; i++)
        {
            int sneerIndex = targetOutCloakList.IndexOf(sneerList[i]);
            if (sneerIndex > i)
            {
                targetOutCloakList[sneerIndex] = targetOutCloakList[i];
            }
            targetOutCloakList[i] = sneerList[i];
        }
    }

    /// <summary>
    /// 按距离顺序取单体
    /// </summary>
    public void GetEnemy_1_5()
    {
        int orderCount = orderList.Count;
        FightPersonController target = null;
        // tTargetType n picks orderList[n - 1]. When fewer units are in range, the last sorted
        // unit is used, so type 5 with three units picks the third.
        if (orderCount < (int)skillSinglePro.tTargetType)
        {
            if (orderCount == 0)
            {
                return;
            }
            target = orderList[orderCount - 1];
        }
        else
        {
            target = orderList[(int)skillSinglePro.tTargetType - 1];
        }
        AddTarget(target);
        // A cloaked pick goes only into targetList, so it is not used as a taunt slot or splash
        // centre.
        if (target.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(target);
        }
    }

    /// <summary>
    /// 全体
    /// </summary>
    public void GetEnemy_6()
    {
        // Both fields become orderList itself, so adding to either one changes all three, and
        // cloaked units are included.
        targetList = orderList;
        targetOutCloakList = orderList;
    }

    public void GetEnemy_7()
    {
        // Picks the lowest current life; the strict comparison keeps the earliest unit in sort
        // order on ties.
        FightPersonController mPerson = orderList[0];
        long minNowLife = mPerson.property.GetNowLife();

        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetNowLife() < minNowLife)
            {
                minNowLife = item.property.GetNowLife();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    /// <summary>
    /// 生命百分比最低
    /// </summary>
    public void GetEnemy_18()
    {
        // Picks the lowest ratio of current to maximum life, earliest unit on ties. 50 of 200
        // (0.25) wins over 30 of 100 (0.3).
        FightPersonController mPerson = orderList[0];
        long minLife = mPerson.property.GetNowLife();
        long maxNowLife = mPerson.property.GetMaxLife();
        float percent = minLife * 1.0f / maxNowLife;


        foreach (FightPersonController item in orderList)
        {
            float percentNow = item.property.GetNowLife() * 1.0f / item.property.GetMaxLife(); ;
            if (percentNow < percent)
            {
                percent = percentNow;
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }


    /// <summary>
    /// 随机多个
    /// </summary>
    public void GetEnemy_8()
    {
        // When tRandomNum covers everyone, orderList itself is taken whole. Otherwise tRandomNum
        // distinct units are drawn from a copy.
        if (orderList.Count <= (int)skillSinglePro.tRandomNum)
        {
            //直接返回列表
            targetList = orderList;
            foreach (FightPersonController item in targetList)
            {
                if (item.personStateDic[(int)PersonStateEnum.CLOAK] == false)
                {
                    AddOutTarget(item);
                }
            }
        }
        else
        {
            List<FightPersonController> mPerson = new List<FightPersonController>();
            foreach (FightPersonController item in orderList)
            {
                mPerson.Add(item);
            }
            for (int i = 0; i < (int)skillSinglePro.tRandomNum; i++)
            {
                if (mPerson.Count == 0)
                {
                    break;
                }
                int randomNumber = UnityEngine.Random.Range(0, mPerson.Count);
                AddTarget(mPerson[randomNumber]);
                if (mPerson[randomNumber].personStateDic[(int)PersonStateEnum.CLOAK] == false)
                {
                    AddOutTarget(mPerson[randomNumber]);
                }
                // Removing the drawn unit stops later draws from repeating it.
                mPerson.RemoveAt(randomNumber);
            }
        }
    }

    public void GetEnemy_28()
    {
        FightPersonController mPerson = orderList[0];
        // The attack compared is physical when the profession's tAttackType is 1 and magical
        // otherwise. This type keeps the highest, first unit on ties.
        int maxAttack = DownLoadDataManager.Instance.professionDic[mPerson.heroBasePro.tProfession].tAttackType == 1 ? mPerson.property.GetPAttack() : mPerson.property.GetMAttack();
        foreach (FightPersonController person in orderList)
        {
            int curAttack = DownLoadDataManager.Instance.professionDic[person.heroBasePro.tProfession].tAttackType == 1 ? person.property.GetPAttack() : person.property.GetMAttack();
            if (curAttack > maxAttack)
            {
                maxAttack = curAttack;
                mPerson = person;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_29()
    {
        FightPersonController mPerson = orderList[0];
        // Uses the same attack rule as type 28, but keeps the lowest.
        int maxAttack = DownLoadDataManager.Instance.professionDic[mPerson.heroBasePro.tProfession].tAttackType == 1 ? mPerson.property.GetPAttack() : mPerson.property.GetMAttack();
        foreach (FightPersonController person in orderList)
        {
            int curAttack = DownLoadDataManager.Instance.professionDic[person.heroBasePro.tProfession].tAttackType == 1 ? person.property.GetPAttack() : person.property.GetMAttack();
            if (curAttack < maxAttack)
            {
                maxAttack = curAttack;
                mPerson = person;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_9()
    {
        // Picks the highest physical defence, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int physicDefence = mPerson.property.GetPDefence();
        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetPDefence() > physicDefence)
            {
                physicDefence = item.property.GetPDefence();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_10()
    {
        // Picks the highest magical defence, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int magicDefence = mPerson.property.GetMDefence();
        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetMDefence() > magicDefence)
            {
                magicDefence = item.property.GetMDefence();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }

    }

    public void GetEnemy_11()
    {
        // Picks the highest current life, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        long maxNowLife = mPerson.property.GetNowLife();
        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetNowLife() > maxNowLife)
            {
                maxNowLife = item.property.GetNowLife();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_12()
    {
        // Picks the lowest physical defence, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int physicDefenceMin = mPerson.property.GetPDefence();
        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetPDefence() < physicDefenceMin)
            {
                physicDefenceMin = item.property.GetPDefence();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }
    public void GetEnemy_13()
    {
        // Picks the lowest magical defence, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int magicDefense = mPerson.property.GetMDefence();
        foreach (FightPersonController item in orderList)
        {
            if (item.property.GetMDefence() < magicDefense)
            {
                magicDefense = item.property.GetMDefence();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_14()
    {
        //此目标类型为自动点选，无需在这设置
    }

    public void GetEnemy_16()
    {
        // The caster targets itself. Splash around it still searches orderList from the target
        // camp.
        FightPersonController targetPerson = this.mPerson;
        AddTarget(targetPerson);
        if (targetPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(targetPerson);
        }
    }

    public void GetEnemy_19()
    {
        // Same pick as type 7: the lowest current life, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        long minNowLife = mPerson.property.GetNowLife();
        int count = orderList.Count;
        FightPersonController item = null;
        for (int i = 0; i < count; i++)
        {
            item = orderList[i];
            if (item.property.GetNowLife() < minNowLife)
            {
                minNowLife = item.property.GetNowLife();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_20()
    {
        // Picks the lowest physical attack, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int physicAttack = mPerson.property.GetPAttack();
        int count = orderList.Count;
        FightPersonController item = null;
        for (int i = 0; i < count; i++)
        {
            item = orderList[i];
            if (item.property.GetPAttack() < physicAttack)
            {
                physicAttack = item.property.GetPAttack();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    public void GetEnemy_21()
    {
        // Picks the lowest magical attack, earliest unit on ties.
        FightPersonController mPerson = orderList[0];
        int magicAttack = mPerson.property.GetMAttack();
        int count = orderList.Count;
        FightPersonController item = null;
        for (int i = 0; i < count; i++)
        {
            item = orderList[i];
            if (item.property.GetMAttack() < magicAttack)
            {
                magicAttack = item.property.GetMAttack();
                mPerson = item;
            }
        }
        AddTarget(mPerson);
        if (mPerson.personStateDic[(int)PersonStateEnum.CLOAK] == false)
        {
            AddOutTarget(mPerson);
        }
    }

    private void AddTarget(FightPersonController person)
    {
        // A linear search by reference keeps each person in the list at most once.
        int count = targetList.Count;
        FightPersonController mMainPerson = null;
        for (int i = 0; i < count; i++)
        {
            mMainPerson = targetList[i];
            if (person == mMainPerson)
            {
                return;
            }
        }
        targetList.Add(person);
    }

    private void AddOutTarget(FightPersonController person)
    {
        // Applies the same duplicate guard to the uncloaked list.
        int count = targetOutCloakList.Count;
        FightPersonController mMainPerson = null;
        for (int i = 0; i < count; i++)
        {
            mMainPerson = targetOutCloakList[i];
            if (person == mMainPerson)
            {
                return;
            }
        }
        targetOutCloakList.Add(person);
    }
    private void GetEnemyByProfession(HeroProfessionTypeEnum profession)
    {
        List<FightPersonController> list = new List<FightPersonController>();
        // Profession types ignore range and sorting and search every team of the target camp.
        FightCamp mCamp = targetCamp == 1 ? FightController.Instance.myFightCamp : FightController.Instance.enFightCamp;
        int fightTeamCount = mCamp.fightTeamList.Count;
        FightTeam mFightTeam = null;
        int sumCount = 0;
        for (int i = 0; i < fightTeamCount; i++)
        {
            mFightTeam = mCamp.fightTeamList[i];
            List<int> intList = mFightTeam.GetHeroOfProfession(profession);
            sumCount = intList.Count;
            int mNumber = 0;
            for (int j = 0; j < sumCount; j++)
            {
                mNumber = intList[j];
                // Hero numbers are 1-based indexes into mainPersonListNow; null or dead persons
                // are skipped.
                FightPersonController mainPersonController = mFightTeam.mainPersonListNow[mNumber - 1].person;
                if (mainPersonController != null && mainPersonController.personStateDic[(int)PersonStateEnum.DEAD] == false)
                {

                    list.Add(mFightTeam.mainPersonListNow[mNumber - 1].person);
                }
            }
        }
        // Both fields share one list, so cloaked units stay in targetOutCloakList and splash
        // additions land in both.
        targetList = list;
        targetOutCloakList = list;
    }
    #endregion
}
