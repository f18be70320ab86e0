/*
 * Keeps a row of buff icons in step with a fight unit's buff list. InitBuff binds the unit, and
 * SetBuff rebuilds when the number of buffs has changed. It reuses pooled icons, clones more from
 * the prefab as needed, and asks the grid to re-layout.
 */
using System.Collections.Generic;
using UnityEngine;

public class FightBuffIcon : HotFixBridge
{
    public FightBuffPrefab buffPrefab;
    FightPersonController myPerson;

    public UIGrid buffGrid;

    int skillBuffDataCount;
    List<FightBuffPrefab> buffList = new List<FightBuffPrefab>();

    string SetBuffString = "SetBuff";

    /// <summary>
    /// 初始化PersonView体身上显示的buff；
    /// </summary>
    /// <param name="myPerson"></param>
    public void InitBuff(FightPersonController myPerson)
    {
        if (this.UseLua("InitBuff", myPerson))
            return;

        if (this.myPerson != myPerson)
        {
            this.myPerson = myPerson;
        }
    }

    /// <summary>
    /// 设置buff
    /// </summary>
    public void SetBuff()
    {
        if (UseLua(SetBuffString))
            return;

        // Only the count is compared, so icons are rebuilt only when the number of buffs differs
        // from the last build.
        if (skillBuffDataCount == myPerson.skillBuffList.Count)
        {
            return;
        }

        skillBuffDataCount = myPerson.skillBuffList.Count;
        //隐藏所有的buffPrefab

        for (int i = 0; i < buffList.Count; i++)
        {
            buffList[i].gameObject.SetActive(false);
        }

        //遍历身上的buff数据
        for (int i = 0; i < skillBuffDataCount; i++)
        {
            SkillBuffPro skillBuffPro = myPerson.skillBuffList[i].buffPro;
            string spirite = skillBuffPro.tIcon;

            //如果buff数量小与buffList，设置数据
            if (i < buffList.Count)
            {
                buffList[i].InitBuff(spirite, skillBuffPro.tNegetive);
                buffList[i].gameObject.SetActive(true);
            }
            //如果buff数量大与buffList，创建buff
            else
            {
                FightBuffPrefab clone = NGUITools.AddChild(buffGrid.gameObject, buffPrefab.gameObject).GetComponent<FightBuffPrefab>();
                clone.InitBuff(spirite, skillBuffPro.tNegetive);
                buffList.Add(clone);
            }
        }

        buffGrid.repositionNow = true;
    }
}
