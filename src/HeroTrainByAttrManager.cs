/*
 * A hero training panel that lets the player spend a user attribute balance as color experience
 * for one hero. The public Init stores the hero, has the private Init compute the experience
 * totals and slider bounds, then wires the close, OK and max buttons and the slider handler. The
 * slider is kept between a start fraction (current progress) and an end fraction (progress if the
 * whole balance were spent), and the label shows the difference as a whole amount. OK passes that
 * amount to the caller's callback, and a HERO_COLOR_ADD_EXP packet hides the panel once the hero
 * is at the last step. Every method first offers the call to Lua and skips its C# body when UseLua
 * returns true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 英雄↑级	
/// </summary>
public class HeroTrainByAttrManager : HotFixBridge
{
    #region Public Fileds
    public UISprite iconSprite;
    public UISprite iconSpriteBg;
    public UILabel trainStepLab;
    public UILabel trainMountLab;

    public UISlider curExpSlider;
    public UILabel curExpLab;

    public UISlider useUserAttrExpSlider;
    public UILabel useUserAttrExpLab;
    public UILabel minLab;
    public UILabel maxLab;
    public UILabel haveUserAttrExpLab;

    public GameObject maxBtn;
    public GameObject okBtn;
    public GameObject cancelBtn;
    //所有关闭按钮
    public GameObject[] closeBtns;
    #endregion

    #region Private Fileds
    private HeroData herodata;
    private HeroPro heroPro;
    private List<HeroColorPro> heroColorProList;
    private int baseValue;
    private int curMaxValue;

    private float startSliderValue;
    private float endSliderValue;
    #endregion
    #region 脚本工具函数
    public void Show(bool show)
    {
        if (UseLua("Show", show)) return;
        gameObject.SetActive(show);
    }
    #endregion

    #region Mono method
    public void Init(HeroData herodata, Action<int> TrainSendByUserAttr = null)
    {
        if (UseLua("Init", herodata, TrainSendByUserAttr)) return;
        this.herodata = herodata;
        // Must run before the slider handler is attached, because AddExpCheck relies on the start
        // and end fractions set here.
        Init();
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = delegate(GameObject o)
            {
                Show(false);
            };
        }
        UIEventListener.Get(okBtn).onClick = delegate(GameObject o)
        {
            if (TrainSendByUserAttr != null)
            {
                // The label only ever holds an integer written by Init, AddExpCheck or MaxExpFunc,
                // starting at "0", so parsing it gives the chosen amount.
                TrainSendByUserAttr(int.Parse(useUserAttrExpLab.text));
            }
        };
        UIEventListener.Get(maxBtn).onClick = MaxExpFunc;
        // Guards against adding a second handler when Init is called again on the same panel.
        if (useUserAttrExpSlider.onChange.Count == 0)
        {
            // The handler is bound by method name, so renaming AddExpCheck silently breaks the
            // binding.
            EventDelegate ec = new EventDelegate(this, "AddExpCheck");
            useUserAttrExpSlider.onChange.Add(ec);
        }
    }

    private void Init()
    {
        if (UseLua("Init")) return;
        heroColorProList = HeroColorPro.GetHeroColorListByColor((int)herodata.mColor);
        heroPro = HeroPro.GetHeroProById(herodata.mHeroProId);
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.GetIcon());
        KitBagAtlasManager.SetSprite(iconSpriteBg, herodata.GetColorIcon());
        trainStepLab.text = string.Format
        (
            "{0}{1}:{2}->{3}",
            string.Empty,
            LabelDescManager.GetStr("HeroTrain_TrainStep"),
            herodata.mColorSubStep,
            heroColorProList[heroColorProList.Count - 1].tStep
         );
        trainMountLab.text = string.Format("{0}{1}", string.Empty, LabelDescManager.GetStr("HeroTrain_TrainMount"));
        baseValue = 0;
        curMaxValue = 0;
        // Example: step values 100, 200, 300 at tSteps 1, 2, 3, current sub step 2 and mColorExp
        // 50 give baseValue 100 + 50 = 150 and curMaxValue 600, so the bar starts at 0.25.
        for (int i = 0; i < heroColorProList.Count; i++)
        {
            if (heroColorProList[i].tStep < herodata.mColorSubStep)
            {
                baseValue += heroColorProList[i].tStepColorValue;
            }
            curMaxValue += heroColorProList[i].tStepColorValue;
        }
        baseValue += herodata.mColorExp;

        curExpSlider.value = baseValue / (float)curMaxValue;
        curExpLab.text = string.Format("{0}{1}/{2}", string.Empty, baseValue, curMaxValue);
        minLab.text = "0";
        maxLab.text = curMaxValue.ToString();
        startSliderValue = baseValue / (float)curMaxValue;
        int haveValue = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HERO_REBIRTH_BREAD_VALUE);
        // With a balance of 300 and the numbers above, 450 < 600 gives an end of 0.75; with 1000
        // the sum passes the total and the end is capped at 1.0.
        if (haveValue + baseValue < curMaxValue)
        {
            endSliderValue = (float)(haveValue + baseValue) / curMaxValue;
        }
        else
        { 
            endSliderValue = 1.0f; 
        }
        haveUserAttrExpLab.text = haveValue.ToString();

        // One slider step per unit of value, so each notch is exactly one point of experience.
        useUserAttrExpSlider.numberOfSteps = curMaxValue + 1;
        useUserAttrExpSlider.value = startSliderValue;
        useUserAttrExpLab.text = "0";
    }

    private void AddExpCheck()
    {
        if (UseLua("AddExpCheck")) return;
        if (useUserAttrExpSlider.value >= endSliderValue)
        {
            useUserAttrExpSlider.value = endSliderValue;
        }
        else if (useUserAttrExpSlider.value <= startSliderValue)
        {
            useUserAttrExpSlider.value = startSliderValue;
        }
        // With start 0.25, slider at 0.75 and curMaxValue 600, the amount shown is 300.
        useUserAttrExpLab.text = Mathf.RoundToInt
            ((
                useUserAttrExpSlider.value - startSliderValue
            ) * curMaxValue).ToString();
    }

    private void MaxExpFunc(GameObject sender)
    {
        if (UseLua("MaxExpFunc", sender)) return;
        useUserAttrExpSlider.value = endSliderValue;
        useUserAttrExpLab.text = Mathf.RoundToInt
        ((
            useUserAttrExpSlider.value - startSliderValue
        ) * curMaxValue).ToString();
    }
    #endregion

    #region Override method
    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        // Subscribing only while enabled means a hidden panel does not react to packets.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }
    #endregion

    #region network response
    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode)) return;
        switch (opCode)
        {
            //灵力培养
            case Opcodes.HERO_COLOR_ADD_EXP:
                // Once the sub step reaches the final tStep no more experience can be added at
                // this color, so the panel tells the player to advance and closes.
                if (herodata.mColorSubStep >= heroColorProList[heroColorProList.Count - 1].tStep)
                {
                    GlobalModule.Instance.ShowTextTips
                    (
                        LabelDescManager.GetStr("HeroTrain_ExpEnough_PleaseAdvanced")
                    );
                    Show(false);
                }
                break;
        }
    }
    #endregion
}
