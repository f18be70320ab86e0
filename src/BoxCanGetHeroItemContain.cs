/*
 * Lays out one grade group: it sets the group's grade icon from the first hero, then fills one
 * BoxCanGetHeroItem per hero in list order.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>  
/// Name: BoxCanGetHeroItemContain  
/// Desc: 宝箱可获取的一系类英雄的栏位脚本，放置了所有英雄栏位  
/// </summary>  
public class BoxCanGetHeroItemContain : MonoBehaviour
{
    /// <summary>  
    /// 栏位预制体  
    /// </summary>  
    public GameObject heroPrefab;
    /// <summary>  
    /// 品级  
    /// </summary>  
    public UISprite gradeSprite;
    /// <summary>  
    /// 放置栏位列表  
    /// </summary>  
    public UIGrid grid;

    /// <summary>  
    /// 初始化同品级英雄的栏目  
    /// </summary>  
    public void Init(List<HeroPro> heroProList)
    {
        // Requires a non-empty list whose heroes share one grade, since only entry 0 picks the
        // icon; BoxCanGetHeroManager only passes lists built that way.
        gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)heroProList[0].tGrade].tStrHeroGradeIcon;

        GlobalCommonFunc.InitGridFunc(heroProList.Count, grid, heroPrefab);
        Transform trans = grid.transform;
        for (int j = 0; j < heroProList.Count; j++)
        {
            // Assumes the grid holds at least heroProList.Count children after InitGridFunc,
            // matched to the list by index.
            trans.GetChild(j).GetComponent<BoxCanGetHeroItem>().Init(heroProList[j]);
        }
    }

}
