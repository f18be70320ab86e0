/*
 * Holds public references to several GameObjects, a UITable and a boolean flag on a MonoBehaviour,
 * which StrategyHeroWrap exposes to Lua for reading and writing.
 */
using UnityEngine;

public class StrategyHero : MonoBehaviour
{
    /// <summary>
    /// 获取到每个伙伴的预设
    /// </summary>
    public GameObject heroCellPre;

	public GameObject closeBtn;
    /// <summary>
    /// Tab
    /// </summary>
    public GameObject tabList;
    public GameObject scrollView;

    public UITable heroTable;

    public GameObject strategyShowHeroPanel;

    public bool isHeroPanelShow;

    public void JudgeHeroPanelOpen(HeroData heroData)
    {

    }
}
