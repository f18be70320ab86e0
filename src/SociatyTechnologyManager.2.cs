/*
 * Drives the sociaty technology panel's tabs. Init caches the shared SociatyTechnologyWrap
 * instance, and OnToggleChange then loads that wrap's current model batch into the scroll list
 * when the Talents tab is selected.
 */
using System.Collections.Generic;
using UnityEngine;

public class SociatyTechnologyManager : MonoBehaviour
{
    #region ui引用
    public CommonScrollList scrollList;
    public List<GameObject> toggleList;
    public GameObject closeBtn;
    public UILabel currentContributeValue;
    public GameObject addObj;
    public GameObject blackMask;
    //按钮文字
    public UILabel[] btnLabs, btnLabsRev;
    #endregion
    #region data引用
    private SociatyTechnologyWrap wrap;
    #endregion
    /// <summary>
    /// Init must run first, because wrap is only assigned there. Only "Talents" changes anything;
    /// "Chart" and any other name do nothing.
    /// </summary>
    public void OnToggleChange(string tabName)
    {
        switch (tabName)
        {
            case "Talents":
                scrollList.fullDataInfo = wrap.currentModelBatch;
                scrollList.InitData();
                break;
            case "Chart":
                break;
            default:
                break;
        }
    }

    public void Init()
    {
        wrap = SociatyTechnologyWrap.Instance;
    }
}
