/*
 * Lets the player spend an account-wide experience pool to raise one hero's level, up to the
 * player's own level. Init(herodata) stores the hero, computes the slider range in Init() and
 * wires the buttons. The slider runs over total experience, from the hero's current total (start)
 * to that total plus the pool (end), with 1 meaning the player's level. AddExpCheck and MaxExpFunc
 * keep the slider in that range and write the amount to spend into a label. SendAddExp sends that
 * amount, and OnReceive, listening only while the panel is enabled, closes the panel once the hero
 * reaches the maximum level.
 */
using UnityEngine;

public class HeroLvUpByAttrManager : HotFixBridge
{
    public UISprite iconSprite;

    public UISprite iconSpriteBg;

    public UILabel nameLab;

    public UILabel lvLab;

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

    public GameObject[] closeBtns;

    private HeroData herodata;

    private HeroPro heroPro;

    /// <summary>
    /// The hero's total experience: what it took to reach its level plus the experience gained
    /// within that level.
    /// </summary>
    private int baseValue;

    /// <summary>
    /// Total experience needed to reach the player's level; it is the slider's scale and the
    /// denominator of both fractions below.
    /// </summary>
    private int curMaxValue;

    /// <summary>
    /// Slider fractions of curMaxValue: start is the hero's current total, end is that total plus
    /// the whole pool, capped at 1.
    /// </summary>
    private float startSliderValue;
    private float endSliderValue;

    public void Show(bool show)
    {

        if (UseLua<bool>("Show", show))
        {
            return;
        }

        gameObject.SetActive(show);
    }

    public void Init(HeroData herodata)
    {

        if (UseLua<HeroData>("Init", herodata))
        {
            return;
        }

        this.herodata = herodata;
        Init();
        for (int i = 0; i < closeBtns.Length; i++)
        {
            UIEventListener.Get(closeBtns[i]).onClick = (o) =>
            {
                Show(false);
            };
        }

        UIEventListener.Get(okBtn).onClick = SendAddExp;

        UIEventListener.Get(maxBtn).onClick = MaxExpFunc;

        // The slider callback is added only when the slider has no listeners yet, so repeated Init
        // calls do not add it twice.
        if (useUserAttrExpSlider.onChange.Count == 0)
        {
            EventDelegate _eventDelegate = new EventDelegate(this, "AddExpCheck");
            useUserAttrExpSlider.onChange.Add(_eventDelegate);
        }

    }

    void Init()
    {

        if (UseLua("Init"))
        {
            return;
        }

        heroPro = HeroPro.GetHeroProById(herodata.mHeroProId);
        KitBagAtlasManager.SetSprite(iconSprite, heroPro.GetIcon());
        KitBagAtlasManager.SetSprite(this.iconSpriteBg, this.herodata.GetColorIcon());
        nameLab.text = string.Format("{0}{1}", string.Empty, heroPro.GetName());

        lvLab.text = string.Format("{0}{1}:{2}{3}->{4}", string.Empty, LabelDescManager.GetStr("HeroLvUp_Lv"), string.Empty, herodata.mLv, Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV));

        // For example, if reaching the hero's level 10 takes 1000 in total and mExp is 200,
        // baseValue is 1200; if the player's level 20 takes 5000, the bar shows 1200/5000, or
        // 0.24.
        baseValue = HeroLvUpPro.GetNeedTotalExpToTargetLv((int)herodata.mLv) + herodata.mExp;
        curMaxValue = HeroLvUpPro.GetNeedTotalExpToTargetLv(Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV));

        curExpSlider.value = (float)baseValue / curMaxValue;
        curExpLab.text = string.Format("{0}{1}/{2}", string.Empty, baseValue, curMaxValue);

        minLab.text = "0";
        maxLab.text = curMaxValue.ToString();

        startSliderValue = (float)baseValue / curMaxValue;

        int haveExp = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_HERO_REBIRTH_EXP_VALUE);
        // Continuing the example, a pool of 1000 gives (1200 + 1000) / 5000 = 0.44; a pool of 4000
        // reaches 5200, at least 5000, so the end is capped at 1.
        if ((haveExp + baseValue) < curMaxValue)
        {
            endSliderValue = (float)(haveExp + baseValue) / curMaxValue;
        }
        else
        {
            endSliderValue = 1;
        }

        haveUserAttrExpLab.text = haveExp.ToString();

        // curMaxValue + 1 steps lets the NGUI slider stop on every whole value from 0 to
        // curMaxValue.
        useUserAttrExpSlider.numberOfSteps = curMaxValue + 1;

        useUserAttrExpSlider.value = startSliderValue;
        useUserAttrExpLab.text = "0";

    }

    /// <summary>
    /// Clamps the slider between start and end, then shows the amount to spend as the fraction
    /// moved past start times curMaxValue. In the example, a value of 0.3 gives (0.3 − 0.24) × 5000
    /// = 300.
    /// </summary>
    void AddExpCheck()
    {

        if(UseLua("AddExpCheck"))
        {
            return;
        }

        if (useUserAttrExpSlider.value >= endSliderValue)
        {
            useUserAttrExpSlider.value = endSliderValue;
        }
        else if (useUserAttrExpSlider.value <= startSliderValue)
        {
            useUserAttrExpSlider.value = startSliderValue;
        }

        useUserAttrExpLab.text = Mathf.RoundToInt((useUserAttrExpSlider.value - startSliderValue) * curMaxValue).ToString();
    }

    void MaxExpFunc(GameObject sender)
    {

        if (UseLua<GameObject>("MaxExpFunc", sender))
        {
            return;
        }

        useUserAttrExpSlider.value = endSliderValue;
        useUserAttrExpLab.text = Mathf.RoundToInt((useUserAttrExpSlider.value - startSliderValue) * curMaxValue).ToString();
    }

    void SendAddExp(GameObject sender)
    {

        if (UseLua<GameObject>("SendAddExp", sender))
        {
            return;
        }

        // The label is only ever written as an integer string by this class, so the parse reads
        // back the amount chosen on the slider.
        int expVal = int.Parse(useUserAttrExpLab.text);
        if (expVal > 0)
        {
            Singleton<SendPacket>.Instance.HERO_USE_EXP_ITEM(herodata.mHeroId, null, null, expVal);
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroLvUpByAttrManager_PleaseAddExp"));
        }
    }

    protected override void OnEnable()
    {

        if (UseLua("OnEnable"))
        {
            return;
        }

        // Subscribing on enable and unsubscribing on disable means a hidden panel does not react
        // to replies.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {

        if (UseLua("OnDisable"))
        {
            return;
        }

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        if (UseLua<Opcodes>("OnReceive", opCode))
        {
            return;
        }

        switch (opCode)
        {
            case Opcodes.HERO_USE_EXP_ITEM:
                // After the server's reply the panel closes only at the maximum level; otherwise
                // it stays open with the values set by the last Init.
                if ((int)herodata.mLv >= HeroLvUpPro.MaxLv)
                {
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroLvUp_MaxLv"));
                    Show(false);
                }
                break;
            default:
                break;
        }
    }

}
