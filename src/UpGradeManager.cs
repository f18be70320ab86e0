/*
 * Shows the player level-up popup. Start places the panel in depth relative to any visitor popup
 * and fills the before and after labels for level, strength and strength limit. After a 0.2 second
 * delay it loads the level-up Spine effect into spineContain. Either close target clears several
 * pending visitor and level-up flags in the data managers and closes the popup through
 * PopViewManager.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class UpGradeManager : HotFixBridge
{
    public UILabel userLvLabLeft;
    public UILabel userLvLabRight;
    public UILabel currStrenLabLeft;
    public UILabel currStrenLabRight;
    public UILabel limitStrenLabLeft;
    public UILabel limitStrenLabRight;
    public UILabel heroLimitLvLabLeft;
    public UILabel heroLimitLvLabRight;
    public GameObject CloseContain;

    private SkeletonAnimation spineSkeleAnimation;
    private SpineController spinePersonController;
    private List<string> heroAttackAnimationNames;
    private int curAnimationIndex;

    private GameObject spineAnimation;
    private GameObject spinePrefab;
    public GameObject spineContain;
    public GameObject closeMask;

    protected override void Start()
    {
        if (UseLua("Start")) {
            base.Start();
            return; 
        }
        StartCoroutine("WaitTimePlay");

        UIPanel currentPanel = GetComponent<UIPanel>();
        // With no visitor depth recorded, the panel goes above every existing panel; otherwise it
        // sits one depth below the visitor panel, so that panel stays on top.
        if (VisitorCome.depth == 0)
        {
            currentPanel.depth = UIPanel.nextUnusedDepth + 1;
        }
        else
        {
            currentPanel.depth = VisitorCome.depth - 1;
        }

        UIEventListener.Get(CloseContain).onClick = ClosePanel;
        UIEventListener.Get(closeMask).onClick = ClosePanel;
        GetLvData();
    }
    
    IEnumerator WaitTimePlay()
    {
        yield return new WaitForSeconds(0.2f);
        CreatSpine.CreatSpineModel(SpineType.EFFECT, "UI_wanjiashengji", CreatHeroSpineSuccess);
    }

    void GetLvData()
    {
        int audio = 105;
        UIAudioControl.PlayAudio(audio);

        // The mSrc values fill the left labels and the current attributes fill the right ones.
        // Each level is also a key into the level-up table, which gives its strength limit.
        int lastLv = Singleton<UserDataManager>.Instance.mUserAttr.mSrcLv;
        int currLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);

        int lastStrength = Singleton<UserDataManager>.Instance.mUserAttr.mSrcStrength;
        int currStrength = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_STRENGTH);

        int lastLimitStrength = DownLoadDataManager.Instance.mHeroLvUpProDic[lastLv].tStrengthLimit;
        int currLimitStrength = DownLoadDataManager.Instance.mHeroLvUpProDic[currLv].tStrengthLimit;

        userLvLabLeft.text = lastLv.ToString();
        userLvLabRight.text = currLv.ToString();

        currStrenLabLeft.text = lastStrength.ToString();
        currStrenLabRight.text = currStrength.ToString();

        limitStrenLabLeft.text = lastLimitStrength.ToString();
        limitStrenLabRight.text = currLimitStrength.ToString();

        // The hero level limit labels show the player levels themselves.
        heroLimitLvLabLeft.text = lastLv.ToString();
        heroLimitLvLabRight.text = currLv.ToString();
    }

    IEnumerator SetFalse(float time)
    {
        yield return new WaitForSeconds(time);
        PopViewManager.ClosePopPanel(gameObject);
    }

    void ClosePanel(GameObject sender)
    {
        // Also stops WaitTimePlay, so a popup closed within the first 0.2 seconds never starts
        // loading the effect.
        StopAllCoroutines();
        GlobalModule.Instance.upLvAndVisitor = false;
        Singleton<UserDataManager>.Instance.mFunctionDataManager.afterLvGrade = false;
        Singleton<UserDataManager>.Instance.mShopDataManager.sweepVisitor = false;
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.haveVisitor = false;
        Singleton<UserDataManager>.Instance.mRandomGateDataManager.firstHave = true;
        PopViewManager.ClosePopPanel(gameObject);
    }

    void CreatHeroSpineSuccess(GameObject spineGameObj)
    {
        spinePrefab = NGUITools.AddChild(spineContain, spineGameObj);
        // A value of 1 keeps the x scale positive; -1 would mirror the effect horizontally.
        var isReverseScreen = 1;
        spinePrefab.layer = LayerMask.NameToLayer("Dialogue");
        spinePersonController = spinePrefab.GetComponent<SpineController>();
        spinePersonController.OrderInLayer = 2;

        spinePrefab.transform.localScale = new Vector3(isReverseScreen * 100, 100, 1);

        heroAttackAnimationNames = new List<string>() { "shengli"};
        // Spine's defaultMix gives a 0.2 second crossfade between animations that have no specific
        // mix set.
        spinePersonController.skeletonAnimation.state.Data.defaultMix = 0.2f;
        // curAnimationIndex is never assigned in this class, so it stays 0 and picks the only name
        // in the list.
        spinePersonController.PlayAnimation(true, heroAttackAnimationNames[curAnimationIndex], false);
        spinePersonController.PlayAnimation(false, "shengli_xunhuan", true);
    }
}
