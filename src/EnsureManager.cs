/*
 * Confirmation popup for a multi-point purchase. Init stores the action to run, puts the panel one
 * depth above the caller's panel, makes it visible by alpha and fills the title, gain and cost
 * labels. The confirm button runs the stored action without hiding the panel, and the three exit
 * controls hide it by setting alpha to 0 rather than deactivating it.
 */
using UnityEngine;

public class EnsureManager : MonoBehaviour
{
    public UILabel titlelab;

    public UILabel useLab;
    public UILabel getLab;
    public UIPanel mEnsurePanel;
    public GameObject ensureBtn;

    public GameObject exitBtn;

    public GameObject exitSpr;

    public GameObject exitBtn1;

    void Start()
    {
        UIEventListener.Get(ensureBtn).onClick += EnsureUse;
        UIEventListener.Get(exitBtn).onClick += ExitSure;
        UIEventListener.Get(exitSpr).onClick += ExitSure;
        UIEventListener.Get(exitBtn1).onClick += ExitSure;
        
    }
    void EnsureUse(GameObject go)
    {
        // Init must run before a confirm click, because mAction is only assigned there.
        mAction();
    }
    void ExitSure(GameObject go)
    {
        mEnsurePanel.alpha = 0;
    }
    private System.Action mAction;

    public void Init(int times,  int panelDepth,int coinNum, int gemLab,System.Action mAction)
    {
        this.mAction = mAction;
        mEnsurePanel.depth = panelDepth+1;
        mEnsurePanel.alpha = 1;
        
        titlelab.text = string.Format(LabelDescManager.GetStr("Gold_Point_MoreClick_Title"), times);
        getLab.text =coinNum.ToString();
        useLab.text = gemLab.ToString();

    }


}
