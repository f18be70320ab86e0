/*
 * Builds the panel listing the heroes a chest can yield, grouped by grade. Init walks every hero
 * in the downloaded hero table and keeps a hero only when it is flagged for the illustrations and
 * its grade is flagged for the chest view. It then sorts the grades from highest to lowest and
 * hands each grade's list to one BoxCanGetHeroItemContain row. The close buttons call back into
 * the BoxManager passed to Init.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>  
/// Name: BoxCanGetHeroManager  
/// Desc: 宝箱可以获得的英雄界面上的ui脚本  
/// </summary>  
public class BoxCanGetHeroManager : MonoBehaviour
{
    /// <summary>  
    /// 按品级分组包含英雄的栏位的预制件  
    /// </summary>  
    public GameObject mPrefab;
    /// <summary>  
    /// 放置栏位的table控件  
    /// </summary>  
    public UITable mTable;
    /// <summary>  
    /// 关闭按钮  
    /// </summary>  
    public GameObject[] closeBtns;

    public void Init(BoxManager mBoxManager)
    {
        //获取所有英雄
        List<HeroPro> tmpHeroProList = new List<HeroPro>(DownLoadDataManager.Instance.heroDic.Values);
        List<int> gradeList = new List<int>();
        Dictionary<int, List<HeroPro>> heroProGradeDic = new Dictionary<int, List<HeroPro>>();

        //归类处理 按照生产DIC<int,List<HeroData>>格式 key为品级 value为对应品级的英雄data列表
        for (int i = 0; i < tmpHeroProList.Count; i++)
        {
            HeroPro tmpHeroPro = tmpHeroProList[i];

            //已经创建处理过该品级的dic信息
            if (heroProGradeDic.ContainsKey((int)tmpHeroPro.tGrade))
            {
                if (tmpHeroPro.tShowInIllustrations == true)
                {
                    heroProGradeDic[(int)tmpHeroPro.tGrade].Add(tmpHeroPro);
                }
            }
            //第一次重新创建处理该品级的dic信息
            else
            {
                //判断实际品级是否对玩家可用 或者英雄是否在可显示列表中
                if (DownLoadDataManager.Instance.mHeroGradeProDic[(int)tmpHeroPro.tGrade].tShowInBoxGetGrade == false || tmpHeroPro.tShowInIllustrations == false)
                    continue;

                // Reached only when the grade and the hero are both shown. A hidden grade never
                // gets a key, so all its heroes keep landing in this else branch and are skipped;
                // a hidden first hero of a shown grade just leaves the key to be created by the
                // next shown hero.
                heroProGradeDic[(int)tmpHeroPro.tGrade] = new List<HeroPro>();
                heroProGradeDic[(int)tmpHeroPro.tGrade].Add(tmpHeroPro);
                if (!gradeList.Contains((int)tmpHeroPro.tGrade))
                {
                    gradeList.Add((int)tmpHeroPro.tGrade);
                }
            }
        }
        
        //排序 大的靠前
        gradeList.Sort((o, oo) =>
        {
            // Negating the comparison sorts in descending order, e.g. grades 2, 5, 3 become 5, 3,
            // 2, so the highest grade gets the first table row.
            return -o.CompareTo(oo);
        });

        GlobalCommonFunc.InitGridFunc(gradeList.Count, mTable, mPrefab);
        Transform trans = mTable.transform;
        for (int i = 0; i < gradeList.Count; i++)
        {
            // Each grade in gradeList was added together with its dictionary key and one hero, so
            // this lookup finds a non-empty list.
            List<HeroPro> curGradeHeroProList = heroProGradeDic[gradeList[i]];
            trans.GetChild(i).GetComponent<BoxCanGetHeroItemContain>().Init(curGradeHeroProList);
        }
        //设置关闭按钮
        for (int curI = 0; curI < closeBtns.Length; curI++)
        {
            // Every close button gets the same handler, assigned with = so that a repeated Init
            // does not stack calls.
            UIEventListener.Get(closeBtns[curI]).onClick = (o) => { mBoxManager.HideCanGetHeroPanel(); };
        }

    }
}
