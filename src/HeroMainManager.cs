/*
 * Drives a hero detail screen. For one HeroData it fills in the portrait, stars, level,
 * experience, attributes and six equipment slots, wires the button callbacks, and slides child
 * panels (attributes, equipment bag, skills and two card panels) in and out with TweenPosition
 * animations. There are two entry paths: Init(heroData, enterType, list) shows one of the user's
 * own heroes from UserDataManager, and the seven-argument Init shows another player's hero from
 * dictionaries passed in and hides most action buttons. Both store the hero in curHeroData and
 * then call the private Init(), which also maintains the list that OnLeftButton and OnRightButton
 * step through. While the component is enabled, OnReceive reacts to server replies by calling
 * Init(null, …) to reload the current hero, and it also sends the queued one-key wear requests one
 * reply at a time. Nearly every method first offers itself to UseLua and skips its C# body when
 * that call returns true.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public class HeroMainManager : HotFixBridge
{

    /// <summary>
    /// Threshold for Release: assets are unloaded once the net switch count reaches five in either
    /// direction. For example, five presses of the right button give mSwitchTimes 5 and trigger an
    /// unload, while right then left returns the count to 0 and triggers nothing.
    /// </summary>
    private const int mSwitchTimesForReleaseRes = 5;


    /// <summary>
    /// Number of equipment slots. Every per-slot array below (sprites, buttons, red points, labels,
    /// grids) is indexed 0 to 5 by this count, so each must hold at least six entries, in the same
    /// order as equipEnums.
    /// </summary>
    private const int equipNum = 6;//装备数量

    /// <summary>
    /// Net switch counter: OnRightButton adds one, OnLeftButton subtracts one, and Release resets
    /// it to zero after unloading.
    /// </summary>
    private int mSwitchTimes = 0;//切换次数

    public GameObject heroSpineBg;//Hero立绘
    public GameObject heroSpineBtn;//Hero立绘按钮
    /// <summary>
    /// Cycles 0, 1, 2 in OnChangeAnimation to choose the idle, walk or run animation. Each entry
    /// path resets it to 0, so a freshly created spine starts on idle.
    /// </summary>
    private int animationId = 0;//Hero动画ID

    /// <summary>
    /// Index into the hero's tSpeek list of voice ids. firstRandomAudio seeds it randomly and
    /// OnChangeAnimation advances it after each successful playback.
    /// </summary>
    private int audioIndex = 0;//语音的index


    //Label
    public UISprite[] heroEquipSprites;//装备的图标
    public UISprite[] heroEquipBoundSprites;//装备的边框
    public GameObject[] heroEquipBtns;//装备按钮
    public GameObject[] heroEquipRedPoints;//装备红点
    public GameObject[] heroEquipPluss;//装备加号按钮
    public GameObject[] heroEquipSthengthens;//装备强化按钮上的特效动画
    public GameObject[] heroEquipBuyBtns;//直接购买装备按钮
    public UILabel[] heroEquipLvLabs;//装备的强化等级
    public UILabel[] heroEquipWearLimitLvLabs;//装备的佩戴需要的Hero达到的lv
    public UIGrid[] heroEquipStarGrids;//装备的星级

    /// <summary>
    /// Maps slot index to equipment part (0 weapon, 1 head, 2 clothes, 3 hand, 4 pants, 5 shoes).
    /// It is assigned only in UpdateEquipSelf, UpdataEquipOther and HaveEquipOnClick, so the slot
    /// click handlers and OneKeyWearFunc depend on one of those having run first.
    /// </summary>
    EquipPartTypeEnum[] equipEnums;//装备类型
    public UISprite gradeSprite;//Hero的阶级图标
    public UISprite colorSprite;//Hero的品阶图标
    public UILabel stateLab;//Hero的状态
    public UITexture heroGroundTex;//Hero底色图片
    public UISprite heroBoundSprite;//Hero外边框
    public UISprite[] starSprites;//Hero的星级图标
    public UILabel heroNameLab;//Hero的名称
    public UILabel heroLvLab;//Hero的等级
    public UILabel expLab;//Hero的升级经验
    public UILabel jobLab;//Hero的职业
    public UILabel fightPowerLab;//Hero的战斗力

    //供激活的几个功能按钮
    public GameObject starUpBtn;
    public GameObject starUpTip;
    public GameObject advancedBtn;
    public GameObject advancedTip;
    public GameObject lvUpBtn;
    public GameObject lvUpTip;
    public GameObject trainBtn;
    public GameObject trainTip;
    public UILabel trainStepLab;
    public GameObject gradeBtn;
    /// <summary>
    /// All entries are switched on or off together by InitTips, according to CanGradeUp.
    /// </summary>
    public GameObject[] gradeTips;//升阶提示红点
    public GameObject gradeMaskBtn;
    public UISprite gradeBackGroundSprite;
    public GameObject closeBtn;//Hero主界面关闭按钮
    public GameObject redPoint;//标识激活的红点
    public GameObject brokenBtn;//破阶的按钮
    public GameObject brokenTip;//破阶提示
    public GameObject oneKeyWearBtn;//一键穿戴按钮
    public GameObject getEquipWaysBtn;//获取装备途径按钮
    public GameObject oneKeySthengthen;//一键强化按钮
    public GameObject oneKeySthengthenTips;//一键强化Tips
    public UIGrid detailGrid;//属性与技能栅格
    public GameObject detailBtn;//属性按钮
    public GameObject bagBtn;//装备按钮
    public GameObject skillBtn;//技能按钮
    public GameObject[] skillTips;//技能提示红点
    public GameObject markBtn;//符文按钮
    public GameObject[] markTips;//符文提示
    public GameObject markMaskBtn;
    public UISprite markBackGroundSprite;
    public GameObject friendShipBtn;//猫牌功能按钮
    public GameObject newfriendShipBtn;//武将猫牌
    public GameObject friendMask;
    public GameObject newfriendMask;
    public UISprite friendShipBtnSpr;
    public UISprite newfriendShipBtnSpr;
    private GameObject curFunctionBtn;//当前选中的功能按钮


    //功能管理器
    public HeroAttrManager heroAttrManager;//Hero属性界面管理器
    public HeroSkillManager heroSkillManager;//Hero技能界面管理器
    public HeroNewSkillManager heroNewSkillManager;//Hero离岛2新的技能界面管理器
    public HeroEquipBagManager heroEquipBagManager;//装备背包管理器
    public MarkManage markManage;
    public HeroShipManager mHeroShipManager;        //猫牌管理器
    public HeroNewShipManager mHeroNewShipManager;     //武将猫牌管理器

    public TweenPosition leftTweenPos;//左侧物体位置偏移动画
    /// <summary>
    /// The child panel tween that is currently open. ChangeFuncBtnOnClick plays it in reverse when
    /// a different panel is chosen, and CloseFuncBtnOnClick reverses it when the panel is closed.
    /// </summary>
    private TweenPosition recordTweenPos;//记录最后的加载的面板位置动画
    public TweenPosition attrTweenPos;
    public TweenPosition skillTweenPos;
    public TweenPosition newSkillTween;
    public TweenPosition equipBagTweenPos;
    public TweenPosition markTweenPos;
    public TweenPosition friendShipPos;//伙伴界面
    public TweenPosition newfriendShipPos;//武将猫牌
    /// <summary>
    /// Built on the first call to ChangeFuncBtnOnClick. The bag button and all six equipment slot
    /// buttons share equipBagTweenPos, so moving between them leaves the bag panel open instead of
    /// reversing it.
    /// </summary>
    private Dictionary<GameObject, TweenPosition> bindBtnAndTweenPosDic;//按钮与其对应的动画绑定

    //关闭按钮
    public GameObject[] closeChildBtns;

    //属性对象
    public HeroAttrItem[] attrItems;

    //左右切换Hero按钮及图标
    public GameObject leftBtn;
    public GameObject rightBtn;
    public UISprite leftIconSprite;
    public UISprite rightIconSprite;

    //一键穿戴判断
    private bool isOnlyShowPartEquip = false;//一键穿戴状态控制
    /// <summary>
    /// Part chosen by the last slot click. The BuyEquipOnClick confirmation lambda reads this field
    /// only when the dialog is confirmed, not when the dialog is built.
    /// </summary>
    private EquipPartTypeEnum equipTypeEnum;//一键装备类型

    //强化Manager
    public HeroMainImplantSthengthen ImplantSthengthenManager;

    /// <summary>
    /// 当前界面显示的Hero数据
    /// </summary>
    private HeroData curHeroData;


    /// <summary>
    /// 点击功能按钮一键穿戴的队列
    /// </summary>
    private Queue<EquipPartTypeEnum> oneKeyWearEquipTypeList = new Queue<EquipPartTypeEnum>();

    /// <summary>
    /// 点击功能按钮一键穿戴的队列
    /// </summary>
    private Queue<EquipData> oneKeyWearEquipList = new Queue<EquipData>();

    /// <summary>
    /// Set in CreatHeroSpineSuccess. ChangeSkin and OnChangeAnimation drive the portrait through
    /// it.
    /// </summary>
    private SpineController spinePersonController;
    /// <summary>
    /// The spine instance currently under heroSpineBg. Each entry path destroys it before starting
    /// a new CreateHeroSpineFunc, so only one portrait model exists at a time.
    /// </summary>
    private GameObject spineGameObj;

    /// <summary>
    /// 真正穿戴信息
    /// </summary>
    Dictionary<int, EquipData> mBagEquipDataDic;
    /// <summary>
    /// Like mBagEquipDataDic, this is set only by the seven-argument Init for another player's
    /// hero. CreatHeroSpineSuccess passes both dictionaries to the spine controller and the switch
    /// buttons pass them back into Init.
    /// </summary>
    Dictionary<int, HeroWearEquip> mHeroWearEquipDic;


    /// <summary>
    /// 按深度排序主界面面板
    /// </summary>
    public List<UIPanel> panelList = new List<UIPanel>();

    /// <summary>
    /// The C# body runs only when UseLua does not take over Awake.
    /// </summary>
    protected override void Awake()
    {
        LuaInit();

        if (UseLua("Awake") == true) return;

        // Makes the first CreateHeroSpineFunc run wait before creating the model.
        isFirstInit = true;
    }

    /// <summary>
    /// Cleared by the first CreateHeroSpineFunc run, so only the first portrait load waits 0.25
    /// seconds plus one frame.
    /// </summary>
    bool isFirstInit = true;
    /// <summary>
    /// Makes private Init open the skills panel only once for the lifetime of this component, not
    /// on every refresh or hero switch.
    /// </summary>
    bool isFirstEnter = true;
    /// <summary>
    /// Records where the screen was opened from: -1 from InitCreateHero, 1 for the user's own hero,
    /// 2 to 7 for the read-only sources handled in Close. Close picks its behaviour from this
    /// value, and values 2 to 7 make the public Init hide the action buttons.
    /// </summary>
    int enterType = 1;
    /// <summary>
    /// When false, the seven-argument Init keeps the existing switch list and ignores the list
    /// passed in.
    /// </summary>
    bool canChange = true;
    /// <summary>
    /// 是否是自己的Hero
    /// </summary>
    bool isSelfHero = true;
    /// <summary>
    /// 可以切换主武将的武将列表
    /// </summary>
    List<HeroData> changeHeroDataList = new List<HeroData>();
    /// <summary>
    /// Position of curHeroData in changeHeroDataList. Private Init recomputes it by search, and the
    /// arrow handlers step it.
    /// </summary>
    int heroIndex;

    public GameObject titleSystemBtn;//称号按钮

    #region Lua外置入口代码
    /// <summary>
    /// Entry path for the user's own hero. A non-null heroData shows that hero and rebuilds its
    /// spine. A null heroData reloads the hero already shown, which is how OnReceive refreshes
    /// after server replies.
    /// </summary>
    public void Init(HeroData heroData, int enterType = 1, List<HeroData> changeHeroDataList = null)
    {
        if (UseLua("Init", heroData, enterType, changeHeroDataList) == true) return;
        // The refresh path reloads from the user's own heroes, so it does not apply to another
        // player's hero.
        if (heroData == null && !this.isSelfHero) return;

        // animationId is reset so the next spine starts on idle. isSelfHero is set only after the
        // guard above, so the guard still sees whether the previous call was for another player's
        // hero.
        this.animationId = 0;
        this.isSelfHero = true;



        this.enterType = enterType;
        // A null list keeps the previous switch list, so refresh calls from OnReceive do not lose
        // it.
        if (changeHeroDataList != null)
        {
            this.changeHeroDataList = changeHeroDataList;
        }

        // Refresh path: curHeroData must already hold a hero. Its data is reloaded by id from the
        // user's hero map, and the matching entry in the switch list is replaced with the reloaded
        // object, so private Init finds the current hero in the list instead of adding a second
        // copy.
        if (heroData == null)
        {
            curHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[curHeroData.mHeroId];
            for (int i = 0; i < this.changeHeroDataList.Count; i++)
            {
                if (this.changeHeroDataList[i].mHeroId == curHeroData.mHeroId)
                {
                    this.changeHeroDataList[i] = curHeroData;
                }
            }

        }
        else
        {
            // A new hero picks a random voice line and rebuilds the portrait. The coroutine is
            // started by name because Unity's StopCoroutine(string) only stops coroutines that
            // were started by name, which keeps two model loads from overlapping.
            curHeroData = heroData;
            firstRandomAudio();
            if (spineGameObj != null) GameObject.Destroy(spineGameObj);
            StopCoroutine("CreateHeroSpineFunc");
            StartCoroutine("CreateHeroSpineFunc");
        }

        if (curHeroData.IsNewHeroData)
        {
            curHeroData.ChangeToOldHero();
        }


        // Order matters here. Static info and tips come first, then UpdateEquipSelf sets
        // equipEnums and the slot click handlers. CheckFuncIsOpen and the enterType switch below
        // run later and may overwrite those handlers, and the last assignment wins.
        Init();
        InitTips();

        UpdateEquipSelf();

        heroAttrManager.Init(curHeroData);
        markManage.Init(curHeroData);
        if (this.enterType == 1)
        {
            heroNewSkillManager.Init(curHeroData, true);
        }
        else
        {
            heroNewSkillManager.Init(curHeroData, true);
        }
        mHeroShipManager.Init(curHeroData);
        mHeroNewShipManager.Init(curHeroData);
        UIEventListener.Get(this.starUpBtn).onClick = this.StarUpFunc;
        UIEventListener.Get(this.advancedBtn).onClick = this.AdvancedFunc;
        UIEventListener.Get(this.lvUpBtn).onClick = this.LvUpFunc;
        UIEventListener.Get(this.trainBtn).onClick = this.TrainFunc;
        UIEventListener.Get(this.gradeBtn).onClick = this.GradeFunc;
        UIEventListener.Get(this.brokenBtn).onClick = this.BrokenFunc;
        UIEventListener.Get(this.markBtn).onClick = this.MarkFunc;
        List<HeroColorPro> heroColorProList = HeroColorPro.GetHeroColorListByColor((int)curHeroData.mColor);
        // Shows the current sub-step over the tStep of the last entry in the hero's colour list.
        // For example, mColorSubStep 2 with a last tStep of 5 gives "2/5".
        this.trainStepLab.text = curHeroData.mColorSubStep + "/" + heroColorProList[heroColorProList.Count - 1].tStep;//Hero的升阶次数显示

        UIEventListener.Get(oneKeyWearBtn).onClick = OneKeyWearFunc;
        UIEventListener.Get(getEquipWaysBtn).onClick = GetEquipWaysFunc;
        UIEventListener.Get(oneKeySthengthen).onClick = ShowImplantSthengthenFunc;

        UIEventListener.Get(titleSystemBtn).onClick = ClickTitleSystemBtn;

        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.curHeroData.mHeroProId];
        // A refresh keeps the bag filtered to the part chosen through a slot click; otherwise the
        // bag lists every part for the hero's profession.
        if (this.isOnlyShowPartEquip)
        {
            this.heroEquipBagManager.Init(this.equipTypeEnum, (ProfressionEnum)heroPro.tProfession, WearEquipSend);
        }
        else
        {
            this.heroEquipBagManager.Init((ProfressionEnum)heroPro.tProfession, WearEquipSend);
        }
        CheckFuncIsOpen();


        // The title button is shown only for the main hero, and only while the title function is
        // open.
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TITLESYSTEM, false) == true)
        {
            titleSystemBtn.SetActive(curHeroData.mIsMainHero == BoolEnum.BOOL_TRUE);
        }
        else
        {
            titleSystemBtn.SetActive(false);
        }

        // Read-only entries (2 to 7) run after all the handlers above are bound. They clear the
        // slot clicks and hide every action button, leaving only display and panel navigation.
        switch (this.enterType)
        {
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                for (int i = 0; i < equipNum; i++)
                {
                    UIEventListener.Get(this.heroEquipBtns[i]).onClick = null;
                    this.heroEquipRedPoints[i].SetActive(false);
                    this.heroEquipPluss[i].SetActive(false);
                    this.heroEquipBuyBtns[i].SetActive(false);
                }
                this.starUpBtn.SetActive(false);
                this.advancedBtn.SetActive(false);
                this.lvUpBtn.SetActive(false);
                this.trainBtn.SetActive(false);
                this.brokenBtn.SetActive(false);
                this.gradeBtn.SetActive(false);
                this.bagBtn.SetActive(false);
                this.oneKeyWearBtn.SetActive(false);
                this.getEquipWaysBtn.SetActive(false);
                this.oneKeySthengthen.SetActive(false);
                this.markBtn.SetActive(false);
                this.friendShipBtn.SetActive(false);
                this.newfriendShipBtn.SetActive(false);
                this.titleSystemBtn.SetActive(false);
                break;
        }

        //技能与属性的栅格排版
        this.detailGrid.Reposition();
    }

    #endregion

    #region 功能是否开启判断
    /// <summary>
    /// Applies the lobby's function-open state to each button. Closed functions are either hidden,
    /// when the HideNoOpenFuncBtn special is on, or shown greyed; open functions are restored. The
    /// method runs after the handlers are bound in the public Init, so any click handler it sets
    /// replaces the normal one.
    /// </summary>
    private void CheckFuncIsOpen()
    {
        if (UseLua("CheckFuncIsOpen") == true) return;

        // When the equipment function is closed, every slot click only plays a sound and shows a
        // "not open" tip, replacing whatever UpdateEquipSelf bound.
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_EQUIP, false))
        {
            for (int i = 0; i < equipNum; i++)
            {
                UIEventListener.Get(this.heroEquipBtns[i]).onClick = delegate (GameObject o) {
                    UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
                    GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_FuncNoOpen"));
                };
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_HERO_LVUP, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.lvUpBtn.SetActive(false);
            }
            else
            {
                TextureToGray.ChangeToGray(this.lvUpBtn.GetComponent<UISprite>());
            }
        }
        else
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.lvUpBtn.SetActive(true);
            }
            else
            {
                TextureToGray.ChangeToNormal(this.lvUpBtn.GetComponent<UISprite>());
            }
        }
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_ADVANCE, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.advancedBtn.SetActive(false);
            }
            else
            {
                TextureToGray.ChangeToGray(this.advancedBtn.GetComponent<UISprite>());
            }
        }
        else
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.advancedBtn.SetActive(true);
            }
            else
            {
                TextureToGray.ChangeToNormal(this.advancedBtn.GetComponent<UISprite>());
            }
        }

        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_START, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.starUpBtn.SetActive(false);
            }
            else
            {
                TextureToGray.ChangeToGray(this.starUpBtn.GetComponent<UISprite>());
            }
        }
        else
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.starUpBtn.SetActive(true);
            }
            else
            {
                TextureToGray.ChangeToNormal(this.starUpBtn.GetComponent<UISprite>());
            }
        }
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MULTI_STHENGTHEN, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.oneKeySthengthen.SetActive(false);
            }
            else
            {
                this.oneKeySthengthen.SetActive(true);
                this.oneKeySthengthenTips.SetActive(false);
                TextureToGray.ChangeToGray(this.oneKeySthengthen.GetComponent<UISprite>());
            }
        }
        else
        {
            // When the function is open, the button is shown in normal colour, and then the scan
            // below decides whether anything is left to strengthen.
            this.oneKeySthengthen.SetActive(true);
            this.oneKeySthengthenTips.SetActive(false);
            TextureToGray.ChangeToNormal(this.oneKeySthengthen.GetComponent<UISprite>());

            // canClick becomes true at the first worn item below MaxLv whose next level's tLvLimit
            // does not exceed the user's level. For example, an item at level 9 with MaxLv 10,
            // whose level-10 entry requires user level 30, is strengthenable for a user at level
            // 32.
            bool canClick = false;
            HeroWearEquip heroWearEquip = null;
            Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.TryGetValue(this.curHeroData.mHeroId, out heroWearEquip);
            if (heroWearEquip != null)
            {
                foreach (KeyValuePair<int, int> item in heroWearEquip.EquipPartMap)
                {
                    EquipData equipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[item.Value];
                    if (equipData.tEquipInteLv < EquipIntensifyPro.MaxLv)
                    {
                        EquipIntensifyPro equipIntensifyPro = DownLoadDataManager.Instance.mEquipIntensifyProDic[equipData.tEquipInteLv + 1];
                        if (equipIntensifyPro.tLvLimit <= Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV))
                        {
                            canClick = true;
                            break;
                        }
                    }
                }
            }

            // With nothing to strengthen, the button is greyed and its click shows one of two
            // tips, chosen by whether the hero wears anything at all. The delegate captures the
            // heroWearEquip looked up above. When canClick is true, the handler bound in the
            // public Init stays in place.
            if (!canClick)
            {
                UIEventListener.Get(this.oneKeySthengthen).onClick =
                delegate (GameObject o)
                {
                    if (heroWearEquip != null && heroWearEquip.EquipPartMap.Count > 0)
                    {
                        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_NoEquipWaitSthengthen"));
                    }
                    else
                    {
                        GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_NoEquipOnThisHerodata"));
                    }
                };

                TextureToGray.ChangeToGray(this.oneKeySthengthen.GetComponent<UISprite>());
                this.oneKeySthengthenTips.SetActive(false);
            }
        }
        //符文功能是否开启
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_TIGERHERO, false))
        {
            this.markBtn.SetActive(false);
        }
        else
        {
            this.markBtn.SetActive(true);
            this.markMaskBtn.SetActive(false);
            TextureToGray.ChangeToNormal(this.markBackGroundSprite);
        }
        // 升阶功能是否开启
      this.gradeBtn.SetActive(true);
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERODATA_GRADEUP, false))
        {
            if (FunctionSpecialPro.CheckSpecialFuncIsOpen(FuncSpecialType.HideNoOpenFuncBtn))
            {
                this.gradeBtn.SetActive(false);
            }
            else
            {
                // The greyed state puts a mask button over the grade button. The mask's click
                // calls CheckFunOpen with its second argument true, unlike the checks in this
                // method, which all pass false.
                this.gradeMaskBtn.SetActive(true);
                 TextureToGray.ChangeToGray(this.gradeBackGroundSprite);

                UIEventListener.Get(this.gradeMaskBtn).onClick = delegate (GameObject sender) {
                    LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERODATA_GRADEUP, true);
                };
            }
        }
        else
        {


            this.gradeBtn.SetActive(true);
            this.gradeMaskBtn.SetActive(false);
            TextureToGray.ChangeToNormal(this.gradeBackGroundSprite);

            
        }

        // Two configuration values separately control whether the main hero and other heroes show
        // the grade button.
        if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SHOW_MAINHERO_GRADEUPBTN) == 0 && curHeroData.mHeroId == Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)

        {
            this.gradeBtn.SetActive(false);

        }

        if (DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_SHOW_NORMALHERO_GRADEUPBTN) == 0 && curHeroData.mHeroId != Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId)

        {
            this.gradeBtn.SetActive(false);
        }
        // 伙伴功能是否开启（猫牌功能）
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_HERO_FATE, false))
        {
            this.friendShipBtn.SetActive(false);
        }
        else
        {
            this.friendShipBtn.SetActive(true);
            this.friendMask.SetActive(false);
            TextureToGray.ChangeToNormal(this.friendShipBtnSpr);
        }
        // 猫牌（武将猫牌）
        if (!LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_HERO_FATE_ATT, false))
        {
            this.newfriendShipBtn.SetActive(false);
        }
        else
        {
            this.newfriendShipBtn.SetActive(true);
            this.newfriendMask.SetActive(false);
            TextureToGray.ChangeToNormal(this.newfriendShipBtnSpr);
        }
    }
    #endregion

    #region 打开与关闭子页面功能
    /// <summary>
    /// Opens the child panel bound to sender. sender must be one of the buttons in the dictionary
    /// built below. The previously open panel is reversed and hidden after its tween finishes, and
    /// then the new panel is activated before its forward tween plays.
    /// </summary>
    private void ChangeFuncBtnOnClick(GameObject sender)
    {
        if (UseLua("ChangeFuncBtnOnClick", sender) == true) return;

        if (this.bindBtnAndTweenPosDic == null)
        {
            this.bindBtnAndTweenPosDic = new Dictionary<GameObject, TweenPosition>();
            this.bindBtnAndTweenPosDic.Add(this.bagBtn, this.equipBagTweenPos);
            this.bindBtnAndTweenPosDic.Add(this.detailBtn, this.attrTweenPos);
            this.bindBtnAndTweenPosDic.Add(this.skillBtn, this.newSkillTween);
            this.bindBtnAndTweenPosDic.Add(this.friendShipBtn, this.friendShipPos);
            this.bindBtnAndTweenPosDic.Add(this.newfriendShipBtn, this.newfriendShipPos);
            for (int i = 0; i < equipNum; i++)
            {
                this.bindBtnAndTweenPosDic.Add(this.heroEquipBtns[i], this.equipBagTweenPos);
            }
        }

        // The previous panel is reversed only when it differs from the target. For example, with
        // the bag open, clicking an equipment slot maps to the same equipBagTweenPos, so the bag
        // stays open and only plays forward again.
        if (this.recordTweenPos != null && this.recordTweenPos != this.bindBtnAndTweenPosDic[sender])
        {
            this.recordTweenPos.PlayReverse();//反向播放动画
            StartCoroutine(TweenOnFinished(this.recordTweenPos));//等待UITween播放完毕后关闭隐藏前一个打开的子页面
        }
        this.recordTweenPos = this.bindBtnAndTweenPosDic[sender];

        // The bag tab always rebuilds the unfiltered bag and clears the part filter, undoing any
        // earlier NumEquipOnClick.
        if (sender == this.bagBtn)
        {
            HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.curHeroData.mHeroProId];
            this.heroEquipBagManager.Init((ProfressionEnum)heroPro.tProfession, WearEquipSend);
            this.isOnlyShowPartEquip = false;
        }
        else
        {
            // A slot button opens the bag panel, so the bag toggle is switched on to match the
            // panel shown.
            for (int i = 0; i < equipNum; i++)
            {
                if (sender == this.heroEquipBtns[i])
                {
                    this.bagBtn.GetComponent<UIToggle>().value = true;
                    break;
                }
            }
        }
        this.leftTweenPos.PlayForward();
        // The panel may have been deactivated by TweenOnFinished, so it is activated again before
        // its forward tween plays.
        this.recordTweenPos.gameObject.SetActive(true);
        this.recordTweenPos.PlayForward();
    }


    /// <summary>
    /// 关闭子界面的回调
    /// </summary>
    /// <param name="sender"></param>
    private void CloseFuncBtnOnClick(GameObject sender)
    {
        if (UseLua("CloseFuncBtnOnClick", sender) == true) return;

        // Relies on recordTweenPos having been set by an earlier ChangeFuncBtnOnClick. The tweens
        // are reversed but the panel is not deactivated and recordTweenPos is kept, so reopening
        // the same panel skips the reverse step in ChangeFuncBtnOnClick.
        this.leftTweenPos.PlayReverse();
        this.recordTweenPos.PlayReverse();

        this.detailBtn.GetComponent<UIToggle>().Set(false);
        this.bagBtn.GetComponent<UIToggle>().Set(false);
        this.skillBtn.GetComponent<UIToggle>().Set(false);
        this.friendShipBtn.GetComponent<UIToggle>().Set(false);
        this.newfriendShipBtn.GetComponent<UIToggle>().Set(false);
    }

    /// <summary>
    /// Waits one tween duration and then deactivates the panel. An inactive panel is left
    /// untouched.
    /// </summary>
    IEnumerator TweenOnFinished(TweenPosition tweenPosition)
    {
        if (tweenPosition.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(tweenPosition.duration);
            tweenPosition.gameObject.SetActive(false);
        }
    }
    #endregion

    #region Tip状态初始化
    /// <summary>
    /// 初始化提示信息
    /// </summary>
    private void InitTips()
    {
        // Each red dot mirrors one check on curHeroData, most called with false. The star tip is
        // also lit when a soul can be synthesised at any position, and the skill tips light when
        // CanLvUpSkillList(true) returns at least one skill.
        if (UseLua("InitTips") == true) return;

        //升级
        if (curHeroData.CanEatExpToLv(false))
        {
            this.lvUpTip.SetActive(true);
        }
        else
        {
            this.lvUpTip.SetActive(false);
        }

        //洗练
        if (curHeroData.CanTrain(false))
        {
            this.trainTip.SetActive(true);
        }
        else
        {
            this.trainTip.SetActive(false);
        }

        //进阶
        if (curHeroData.CanAdvanced(false))
        {
            this.advancedTip.SetActive(true);
        }
        else
        {
            this.advancedTip.SetActive(false);
        }

        //升星
        if (curHeroData.CanStarUp(false) || curHeroData.CanSynthSoulAnyOnePosition(false))
        {
            this.starUpTip.SetActive(true);
        }
        else
        {
            this.starUpTip.SetActive(false);
        }


        //阶段提升
        if (curHeroData.CanGradeUp(false))
        {
            for (int i = 0; i < this.gradeTips.Length; i++)
            {
                this.gradeTips[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < this.gradeTips.Length; i++)
            {
                this.gradeTips[i].SetActive(false);
            }
        }


        //符文红点
        if (curHeroData.CanWake(false))
        {
            for (int i = 0; i < this.markTips.Length; i++)
            {
                this.markTips[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < this.markTips.Length; i++)
            {
                this.markTips[i].SetActive(false);
            }
        }

        //技能界面红点
        if (this.curHeroData.CanLvUpSkillList(true).Count > 0)
        {
            for (int i = 0; i < this.skillTips.Length; i++)
            {
                this.skillTips[i].SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i < this.skillTips.Length; i++)
            {
                this.skillTips[i].SetActive(false);
            }
        }

        //在功能按钮上是否需要显示红点
        this.redPoint.SetActive(this.curHeroData.CanWearMark(0, false));
    }
    #endregion

    #region 切换Hero
    /// <summary>
    /// Tips
    /// </summary>
    /// <param name="heroData"></param>
    public void InitCreateHero(HeroData heroData)
    {
        // Shows a hero during creation. Setting enterType -1 makes Close remove only this popup.
        // Equipment slots are cleared directly, not loaded from user data, and every action button
        // is hidden. isSelfHero is not changed here.
        if (UseLua("InitCreateHero", heroData) == true) return;

        this.animationId = 0;
        this.enterType = -1;




        this.curHeroData = heroData;
        firstRandomAudio();
        if (spineGameObj != null) GameObject.Destroy(spineGameObj);
        StopCoroutine("CreateHeroSpineFunc");
        StartCoroutine("CreateHeroSpineFunc");


        Init();
        InitTips();

        this.heroAttrManager.Init(this.curHeroData);
        this.heroNewSkillManager.Init(this.curHeroData, false);


        for (int i = 0; i < equipNum; i++)
        {
            this.heroEquipSprites[i].spriteName = string.Empty;
            this.heroEquipBoundSprites[i].spriteName = string.Empty;
            this.heroEquipLvLabs[i].text = string.Empty;
            this.heroEquipWearLimitLvLabs[i].text = string.Empty;
            this.heroEquipStarGrids[i].gameObject.SetActive(false);
            this.heroEquipRedPoints[i].SetActive(false);
            this.heroEquipPluss[i].SetActive(false);
            this.heroEquipSthengthens[i].SetActive(false);
            this.heroEquipBuyBtns[i].SetActive(false);
        }

        this.starUpBtn.SetActive(false);
        this.advancedBtn.SetActive(false);
        this.lvUpBtn.SetActive(false);
        this.trainBtn.SetActive(false);
        this.brokenBtn.SetActive(false);
        this.gradeBtn.SetActive(false);
        this.bagBtn.SetActive(false);
        this.oneKeyWearBtn.SetActive(false);
        this.getEquipWaysBtn.SetActive(false);
        this.oneKeySthengthen.SetActive(false);
        this.markBtn.SetActive(false);
        this.friendShipBtn.SetActive(false);
        this.newfriendShipBtn.SetActive(false);
        this.titleSystemBtn.SetActive(false);
        //技能与属性的栅格排版
        this.detailGrid.Reposition();

        // Puts the screen's panels above everything already drawn, in list order. For example,
        // with nextUnusedDepth 50 and three panels, the depths become 51, 52 and 53.
        for (int i = 0; i < panelList.Count; i++)
        {
            panelList[i].depth = DepthManager.nextUnusedDepth + i + 1;
        }
        this.detailGrid.Reposition();
    }

    //===================tips============//
    /// <summary>
    /// Tips
    /// </summary>
    public void Init(HeroData herodata, Dictionary<int, EquipData> mBagEquipDataDic, Dictionary<int, HeroWearEquip> mHeroWearEquipDic, int enterType, bool canChange, List<HeroData> changeHeroDataList, bool flag = true)
    {

        // Entry path for another player's hero. All data comes from the arguments, not from the
        // user's own managers. UseLua receives the arguments packed into an object array.
        if (UseLua("Init", new object[] { herodata, mBagEquipDataDic, mHeroWearEquipDic, enterType, canChange, changeHeroDataList, flag }) == true) return;

        this.animationId = 0;//Spine动画播放的ID
        this.audioIndex = 0;//语音的ID
        // false makes the switch buttons call back into this overload. It also makes the refresh
        // path of the public Init return early, and CreatHeroSpineSuccess hands the passed
        // dictionaries to the spine.
        this.isSelfHero = false;



        this.enterType = enterType;
        this.canChange = canChange;
        this.mBagEquipDataDic = mBagEquipDataDic;
        this.mHeroWearEquipDic = mHeroWearEquipDic;

        // The caller's list is used only when switching is allowed; otherwise the current list is
        // kept.
        if (canChange && changeHeroDataList != null)
        {
            this.changeHeroDataList = changeHeroDataList;
        }

        this.curHeroData = herodata;
        firstRandomAudio();
        if (spineGameObj != null) GameObject.Destroy(spineGameObj);
        StopCoroutine("CreateHeroSpineFunc");
        StartCoroutine("CreateHeroSpineFunc");

        Init();

        // Slot display is built from the passed dictionaries, and no click handlers are bound for
        // the slots here.
        UpdataEquipOther(mBagEquipDataDic, mHeroWearEquipDic);

        this.heroAttrManager.Init(this.curHeroData);
        this.heroNewSkillManager.Init(this.curHeroData, false);


        this.starUpBtn.SetActive(false);
        this.advancedBtn.SetActive(false);
        this.lvUpBtn.SetActive(false);
        this.trainBtn.SetActive(false);
        this.brokenBtn.SetActive(false);
        this.gradeBtn.SetActive(false);
        this.bagBtn.SetActive(false);
        this.oneKeyWearBtn.SetActive(false);
        this.getEquipWaysBtn.SetActive(false);
        this.oneKeySthengthen.SetActive(false);
        this.markBtn.SetActive(false);
        this.friendShipBtn.SetActive(false);
        this.newfriendShipBtn.SetActive(false);
        this.titleSystemBtn.SetActive(false);
        //技能与属性的栅格排版
        this.detailGrid.Reposition();

        // The arrow handlers pass false, so switching between heroes does not raise the panel
        // depths again.
        if (flag)
        {
            for (int i = 0; i < panelList.Count; i++)
            {
                panelList[i].depth = DepthManager.nextUnusedDepth + i + 1;
            }
        }

    }

    #endregion

    /// <summary>
    /// Only the Lua hook acts on these arguments; the C# body is empty.
    /// </summary>
    public void SetCurrRankType(RankType currType, LobbyPopEnum currEnum)
    {
        if (UseLua("SetCurrRankType", currType, currEnum) == true) return;



    }

    #region 装备与属性初始化
    /// <summary>
    /// 初始化所有静态信息
    /// </summary>
    private void Init()
    {
        // Fills everything about curHeroData that does not depend on equipment: grade and colour
        // icons, troop status, background, stars, name, level, experience, profession, power and
        // attributes. It then rebuilds the switch arrows and rebinds the panel buttons. Both
        // public entry paths call it.
        if (UseLua("Init") == true) return;

        //Hero阶级图标
        HeroPro heroPro = DownLoadDataManager.Instance.heroDic[curHeroData.mHeroProId];

        this.gradeSprite.spriteName = DownLoadDataManager.Instance.mHeroGradeProDic[(int)curHeroData.mGrade].tStrHeroGradeIcon;
        this.gradeSprite.MakePixelPerfect();

        this.colorSprite.spriteName = curHeroData.GetFlagIcon();
        this.colorSprite.MakePixelPerfect();

        //HeroData的状态提示信息
        this.stateLab.text = string.Empty;
        // The status label stays empty unless the hero is flagged as in a troop and also appears
        // in the user's current troop.
        if (curHeroData.mIfTroop > 0)
        {
            List<int> mTroopHeroIdList = DownLoadDataManager.GetDicValue<int, TroopData>(Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId, Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap).mTroopHeroIdList;
            if (mTroopHeroIdList.Contains(curHeroData.mHeroId))
            {
                this.stateLab.text = LabelDescManager.GetStr("HeroMain_OnTroop");
            }
        }
       ResoursesManager.SetHeroGroundTex(this.heroGroundTex, curHeroData.GetColorIcon());
        this.heroBoundSprite.spriteName = curHeroData.GetLineBoundIcon();

        //Hero界面的星级底图
        UpdateStar();

        //Hero界面的左侧静态信息
        this.heroNameLab.text = heroPro.tName;
        this.heroLvLab.text = string.Format(LabelDescManager.GetStr("HeroMainManager_FormatLv"), curHeroData.mLv);

        // Shows mExp against the gap between the next level's and the current level's tUpNeedExp.
        // For example, if level 11 needs 1500 and level 10 needs 1000, the label shows mExp and
        // 500. A hero with no next-level entry shows the max text.
        if (DownLoadDataManager.Instance.mHeroLvUpProDic.ContainsKey(curHeroData.mLv + 1))
        {
            Dictionary<int, HeroLvUpPro> heroLvUpDic;
            heroLvUpDic = DownLoadDataManager.Instance.mHeroLvUpProDic;
            this.expLab.text = string.Format(LabelDescManager.GetStr("HeroMainManager_EXPFormat"), curHeroData.mExp, heroLvUpDic[curHeroData.mLv + 1].tUpNeedExp - heroLvUpDic[curHeroData.mLv].tUpNeedExp);
        }
        else
        {
            this.expLab.text = LabelDescManager.GetStr("HeroMainManager_EXPMax");
        }

        ProfessionPro professionPro = DownLoadDataManager.Instance.professionDic[heroPro.tProfession];
        // The empty-string placeholder adds nothing, so the label holds just the profession name.
        this.jobLab.text = string.Format("{0}{1}", string.Empty, professionPro.tName);
        this.fightPowerLab.text = string.Format("{0}{1}:{2}{3}", string.Empty, LabelDescManager.GetStr("HeroMain_Power"), string.Empty, curHeroData.mBattleEffect);

        //属性
        this.attrItems[0].Init(HeroAttrEnum.LIFE, curHeroData.mLife.ToString());

        // The second attribute row shows physical or magic attack according to the profession's
        // attack type. Any other attack type leaves that row as it was.
        switch ((AttackTypeEnum)professionPro.tAttackType)
        {
            case AttackTypeEnum.PHYSIC:
                this.attrItems[1].Init(HeroAttrEnum.PHYSICATTACK, curHeroData.mPhysicsAttack.ToString());
                break;
            case AttackTypeEnum.MAGIC:
                this.attrItems[1].Init(HeroAttrEnum.MAGICATTACK, curHeroData.mMagicAttack.ToString());
                break;
        }

        this.attrItems[2].Init(HeroAttrEnum.PHYSICDEFENCE, curHeroData.mPhysicsDefence.ToString());
        this.attrItems[3].Init(HeroAttrEnum.MAGICDEFENCE, curHeroData.mMagicDefence.ToString());
        //区分主界面来源
        if (!changeHeroDataList.Contains(curHeroData))
        {
            changeHeroDataList.Add(curHeroData);
        }

        //切换Hero按钮
        UIEventListener.Get(leftBtn).onClick = OnLeftButton;
        UIEventListener.Get(rightBtn).onClick = OnRightButton;

        if (changeHeroDataList.Count > 1)
        {
            leftBtn.SetActive(true);
            rightBtn.SetActive(true);

            // Finds the current hero's index and shows the neighbours' icons, leaving an empty
            // sprite at either end. For example, with three heroes and the current one at index 0,
            // the left icon is empty and the right shows the hero at index 1.
            for (int i = 0; i < changeHeroDataList.Count; i++)
            {
                if (changeHeroDataList[i] == curHeroData)
                {
                    this.heroIndex = i;
                    if (i > 0)
                    {
                        KitBagAtlasManager.SetSprite(leftIconSprite, DownLoadDataManager.Instance.heroDic[changeHeroDataList[i - 1].mHeroProId].GetIcon());
                    }
                    else
                    {
                        leftIconSprite.spriteName = string.Empty;
                    }

                    if (i < changeHeroDataList.Count - 1)
                    {
                        KitBagAtlasManager.SetSprite(rightIconSprite, DownLoadDataManager.Instance.heroDic[changeHeroDataList[i + 1].mHeroProId].GetIcon());
                    }
                    else
                    {
                        rightIconSprite.spriteName = string.Empty;
                    }
                    break;
                }
            }
        }
        else
        {
            leftBtn.SetActive(false);
            rightBtn.SetActive(false);
        }
        //关闭按钮
        UIEventListener.Get(this.closeBtn).onClick = this.Close;
        UIEventListener.Get(this.detailBtn).onClick = this.ChangeFuncBtnOnClick;
        UIEventListener.Get(this.bagBtn).onClick = this.ChangeFuncBtnOnClick;
        UIEventListener.Get(this.skillBtn).onClick = this.ChangeFuncBtnOnClick;
        UIEventListener.Get(this.friendShipBtn).onClick = this.ChangeFuncBtnOnClick;
        UIEventListener.Get(this.newfriendShipBtn).onClick = this.ChangeFuncBtnOnClick;
        for (int i = 0; i < closeChildBtns.Length; i++)
        {
            UIEventListener.Get(this.closeChildBtns[i]).onClick = this.CloseFuncBtnOnClick;
        }

        //初始化打开技能
        if (isFirstEnter)
        {
            this.skillBtn.GetComponent<UIToggle>().Set(true);
            ChangeFuncBtnOnClick(this.skillBtn);
            isFirstEnter = false;
        }
    }
    #endregion

    /// <summary>
    /// Started by name from each entry path. The first run waits 0.25 seconds and one more frame.
    /// The model request passes CreatHeroSpineSuccess as its callback, and ChangeSkin is called
    /// right after the request.
    /// </summary>
    private IEnumerator CreateHeroSpineFunc()
    {
        if (isFirstInit)
        {
            isFirstInit = false;
            yield return new WaitForSeconds(0.25f);
            yield return null;
        }
        CreatSpine.CreatSpineModel(SpineType.PERSON, curHeroData.heroBasePro.ModelName, this.CreatHeroSpineSuccess);
             ChangeSkin();
    }

    /// <summary>
    /// Callback for a loaded spine prefab. It parents the prefab under heroSpineBg on the "Spine"
    /// layer, gives the controller the hero data (and, for another player's hero, that player's
    /// equipment dictionaries), scales it, plays the first animation and makes the portrait
    /// clickable.
    /// </summary>
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (UseLua("CreatHeroSpineSuccess", spinePrefab) == true) return;



        spineGameObj = NGUITools.AddChild(heroSpineBg, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("Spine");
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = curHeroData;
        if (!isSelfHero)
        {
            spinePersonController.IsSelfHero = false;
            spinePersonController.mBagEquipDataDic = mBagEquipDataDic;
            spinePersonController.mHeroWearEquipDic = mHeroWearEquipDic;
        }
        float hwScale = curHeroData.heroBasePro.tScale;
        // Scales by the hero's configured tScale times 1.5. For example, a tScale of 0.8
        // multiplies the local scale by 1.2.
        spineGameObj.transform.localScale *= hwScale * 1.5f;
        OnChangeAnimation(null);
        UIEventListener.Get(heroSpineBtn).onClick = OnChangeAnimation;
    }

    /// <summary>
    /// Only the user's current main hero gets the person skin. If the controller has no skeleton
    /// animation, nothing changes.
    /// </summary>
    private void ChangeSkin()
    {
        if (UseLua("ChangeSkin") == true) return;
        if (spinePersonController.skeletonAnimation == null)
        {
            return;
        }

        if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == curHeroData.mHeroId)
        {
            spinePersonController.SkinOfPerson();
        }


    }

    /// <summary>
    /// UnityEngine.Random.Range with int arguments excludes the maximum, so the index falls in 0 to
    /// Count-1. With three voice lines it is 0, 1 or 2.
    /// </summary>
    private void firstRandomAudio()
    {
        this.audioIndex = UnityEngine.Random.Range(0, curHeroData.heroBasePro.tSpeek.Count);
    }

    /// <summary>
    /// 改变Spine的动作显示
    /// </summary>
    private void OnChangeAnimation(GameObject sender)
    {
        if (UseLua("OnChangeAnimation", sender) == true) return;

        // Plays tSpeek[audioIndex]. If playback reports false, the index first steps back by one
        // (wrapping to the last entry), and the modulo step then restores it, so the same line is
        // tried again on the next tap. For example, with three lines and index 2, success moves
        // the index to 0 and failure keeps it at 2. Exceptions from this block are caught, so the
        // animation below still changes.
        try
        {
            int audioId;
            audioId = curHeroData.heroBasePro.tSpeek[this.audioIndex];
            if (!UIAudioControl.PlayHeroSpeek(audioId))
            {
                if (this.audioIndex > 0)
                {
                    this.audioIndex--;
                }
                else
                {
                    this.audioIndex = curHeroData.heroBasePro.tSpeek.Count - 1;
                }

            }
            this.audioIndex = (this.audioIndex + 1) % curHeroData.heroBasePro.tSpeek.Count;
        }
        catch
        {

        }
        // Each tap moves to the next looping animation on track 0: idle, then walk, then run, then
        // idle again.
        switch (this.animationId)
        {
            case 0:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "idle", true);
                break;
            case 1:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "walk", true);
                break;
            case 2:
                spinePersonController.skeletonAnimation.state.SetAnimation(0, "run", true);
                break;
        }


        this.animationId = (this.animationId + 1) % 3;//三种动作
    }


    /// <summary>
    /// 设置Hero主界面的星级
    /// </summary>
    private void UpdateStar()
    {
        // Converts the hero's shown star level into sun, moon and star counts and fills the star
        // sprites in that order, clearing the rest. For example, counts of Sun 1, Moon 2 and Star
        // 1 over six sprites fill index 0 with the sun sprite, 1 and 2 with the moon sprite, 3
        // with the star sprite, and leave 4 and 5 empty. The three counts together must not exceed
        // starSprites.Length.
        if (UseLua("UpdateStar") == true) return;

        Dictionary<string, int> moonStarDic = GlobalCalculateTool.GetSumMoonStarByStar(curHeroData.GetShowStarLv);
        for (int i = 0; i < moonStarDic["Sun"]; i++)
        {
            this.starSprites[i].spriteName = "ty";
        }


        for (int i = moonStarDic["Sun"]; i < moonStarDic["Sun"] + moonStarDic["Moon"]; i++)
        {
            this.starSprites[i].spriteName = "yl";
        }


        for (int i = moonStarDic["Sun"] + moonStarDic["Moon"]; i < moonStarDic["Sun"] + moonStarDic["Moon"] + moonStarDic["Star"]; i++)
        {
            this.starSprites[i].spriteName = "xx_A";
        }


        for (int i = moonStarDic["Sun"] + moonStarDic["Moon"] + moonStarDic["Star"]; i < this.starSprites.Length; i++)
        {
            this.starSprites[i].spriteName = string.Empty;
        }
    }

    /// <summary>
    /// 设置装备星级
    /// </summary>
    private void UpdateEquipStar(UIGrid grid, EquipData equipdata)
    {
        // Uses the equipment grade level minus one as the star value. All child sprites, inactive
        // ones included, are activated first, the leading sprites are named by sun, moon and star
        // counts, the rest are deactivated, and the grid is asked to lay itself out again so the
        // visible ones close up.
        if (UseLua("UpdateEquipStar", grid, equipdata) == true) return;

        grid.gameObject.SetActive(true);
        Dictionary<string, int> moonStarDic = GlobalCalculateTool.GetSumMoonStarByStar((int)equipdata.tEquipGradeLv - 1);
        UISprite[] sprites = grid.transform.GetComponentsInChildren<UISprite>(true);


        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i].gameObject.SetActive(true);
        }
        for (int i = 0; i < moonStarDic["Sun"]; i++)
        {
            sprites[i].spriteName = "ty";
        }


        for (int i = moonStarDic["Sun"]; i < moonStarDic["Sun"] + moonStarDic["Moon"]; i++)
        {
            sprites[i].spriteName = "xx-xh";
        }


        for (int i = moonStarDic["Sun"] + moonStarDic["Moon"]; i < moonStarDic["Sun"] + moonStarDic["Moon"] + moonStarDic["Star"]; i++)
        {
            sprites[i].spriteName = "xx-xy";
        }


        for (int i = moonStarDic["Sun"] + moonStarDic["Moon"] + moonStarDic["Star"]; i < sprites.Length; i++)
        {
            sprites[i].gameObject.SetActive(false);
        }
        grid.repositionNow = true;
    }

    #region 洗练显示模拟界面
    /// <summary>
    /// 进来时更新其他人的装备
    /// </summary>
    private void UpdataEquipOther(Dictionary<int, EquipData> mBagEquipDataDic, Dictionary<int, HeroWearEquip> mHeroWearEquipDic)
    {
        // Shows another player's worn equipment from the passed dictionaries. If the hero is not
        // in the wear dictionary, an empty HeroWearEquip is used. Every slot is cleared first,
        // then each worn part fills the slot whose equipEnums entry matches its key.
        if (UseLua("UpdataEquipOther", mBagEquipDataDic, mHeroWearEquipDic) == true) return;

        HeroWearEquip heroWearEquip = new HeroWearEquip();
        if (mHeroWearEquipDic.ContainsKey(curHeroData.mHeroId))
        {
            heroWearEquip = mHeroWearEquipDic[curHeroData.mHeroId];
        }

        // Slot order used by every per-slot array. The array is rebuilt with the same order in
        // UpdateEquipSelf and HaveEquipOnClick.
        this.equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD,
        EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND,
        EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };

        for (int i = 0; i < equipNum; i++)
        {
            this.heroEquipSprites[i].spriteName = string.Empty;
            this.heroEquipBoundSprites[i].spriteName = string.Empty;
            this.heroEquipLvLabs[i].text = string.Empty;
            this.heroEquipWearLimitLvLabs[i].text = string.Empty;
            this.heroEquipStarGrids[i].gameObject.SetActive(false);
            this.heroEquipRedPoints[i].SetActive(false);
            this.heroEquipPluss[i].SetActive(false);
            this.heroEquipSthengthens[i].SetActive(false);
            this.heroEquipBuyBtns[i].SetActive(false);
        }

        foreach (KeyValuePair<int, int> item in heroWearEquip.EquipPartMap)
        {
            for (int i = 0; i < equipNum; i++)
            {
                if (item.Key == (int)this.equipEnums[i])
                {


                    EquipData equipdata = mBagEquipDataDic[item.Value];

                    EquipPro mEquipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
                    KitBagAtlasManager.SetSprite(this.heroEquipSprites[i], mEquipPro.GetIcon());
                    KitBagAtlasManager.SetSprite(this.heroEquipBoundSprites[i], mEquipPro.tColor);

                    this.heroEquipLvLabs[i].text = mBagEquipDataDic[item.Value].tEquipInteLv.ToString();
                    UpdateEquipStar(this.heroEquipStarGrids[i], equipdata);
                    break;
                }
            }
        }

    }

    /// <summary>
    /// 更新Hero的装备显示
    /// </summary>
    private void UpdateEquipSelf()
    {
        // Rebuilds the six slots for the user's own hero from UserDataManager. Each slot is
        // cleared and bound to a click handler by level, then filled if worn, or marked with a
        // plus or buy button if empty. Finally the one-key wear button is shown and shaken when
        // any empty slot can be filled.
        if (UseLua("UpdateEquipSelf") == true) return;


        HeroWearEquip heroWearEquip = new HeroWearEquip();
        if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(curHeroData.mHeroId))
        {
            heroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[curHeroData.mHeroId];
        }
        this.equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD,
            EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND,
            EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };

        for (int i = 0; i < equipNum; i++)
        {
            this.heroEquipSprites[i].spriteName = string.Empty;
            this.heroEquipBoundSprites[i].spriteName = string.Empty;
            this.heroEquipLvLabs[i].text = string.Empty;
            this.heroEquipStarGrids[i].gameObject.SetActive(false);
            this.heroEquipRedPoints[i].SetActive(false);
            this.heroEquipPluss[i].SetActive(false);
            this.heroEquipSthengthens[i].SetActive(false);
            this.heroEquipBuyBtns[i].SetActive(false);

            // Below the configured wear level the slot click is cleared; at or above it, a click
            // opens the part-filtered bag. The loop below can replace both cases.
            if (curHeroData.mLv >= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_WEAR_LV_LIMIT))
            {
                UIEventListener.Get(this.heroEquipBtns[i]).onClick = this.NumEquipOnClick;
            }
            else
            {
                UIEventListener.Get(this.heroEquipBtns[i]).onClick = null;
            }
            UIEventListener.Get(this.heroEquipBuyBtns[i]).onClick = BuyEquipOnClick;

            // For parts this hero has never been given, the label shows the wear level taken from
            // mHIWPro for this hero and part.
            if (!curHeroData.mFirstGetEquipMap.ContainsKey(equipEnums[i]))
            {
                this.heroEquipWearLimitLvLabs[i].text = string.Format(LabelDescManager.GetStr("HeroMain_GetLv"), DownLoadDataManager.Instance.mHIWPro[curHeroData.mHeroProId][(int)equipEnums[i]].tWearLv);
            }
            else
            {
                this.heroEquipWearLimitLvLabs[i].text = string.Empty;
            }
        }

        //装备显示
        bool canOneKeyWear = false;
        for (int i = 0; i < equipNum; i++)
        {
            // A worn slot shows the item and opens the equipment popup when clicked. Its red point
            // lights when any upgrade check passes or a better item for that part is available.
            if (heroWearEquip.EquipPartMap.ContainsKey((int)equipEnums[i]))
            {
                int wearEquipId = heroWearEquip.EquipPartMap[(int)equipEnums[i]];
                EquipData equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[wearEquipId];

                EquipPro mEquipPro = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
                KitBagAtlasManager.SetSprite(this.heroEquipSprites[i], mEquipPro.GetIcon());
                KitBagAtlasManager.SetSprite(this.heroEquipBoundSprites[i], mEquipPro.tColor);



                this.heroEquipLvLabs[i].text = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[wearEquipId].tEquipInteLv.ToString();
                this.heroEquipWearLimitLvLabs[i].text = string.Empty;
                UpdateEquipStar(this.heroEquipStarGrids[i], equipdata);

                UIEventListener.Get(this.heroEquipBtns[i]).onClick = this.HaveEquipOnClick;
                if (equipdata.CanSthengthen(true)
                    || equipdata.CanEvolve(false)
                    || equipdata.CanMosaic(false)
                    || equipdata.CanGradeUp(false)
                    || equipdata.CanSynthSoulAnyOnePosition(false) || curHeroData.CanUpdateBetterEquip(equipEnums[i]))
                {
                    this.heroEquipRedPoints[i].SetActive(true);
                }
            }
            else
            {

                // An empty slot that can take an item shows a plus, and below the wear level its
                // click runs one-key wear. Otherwise, at or above the wear level, the direct buy
                // button appears.
                if (curHeroData.CanAddEquipAtPart(equipEnums[i]))
                {
                    this.heroEquipPluss[i].SetActive(true);

                    if (curHeroData.mLv < DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_WEAR_LV_LIMIT))
                    {
                        UIEventListener.Get(this.heroEquipBtns[i]).onClick = OneKeyWearFunc;
                    }
                    canOneKeyWear = true;
                }
                else if (curHeroData.mLv >= DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_WEAR_LV_LIMIT))
                {
                    this.heroEquipBuyBtns[i].SetActive(true);
                }
            }
        }

        //一键穿戴按钮
        if (canOneKeyWear)
        {
            this.oneKeyWearBtn.SetActive(true);
            StopCoroutine("ShakeoneKeyWearBtn");
            StartCoroutine("ShakeoneKeyWearBtn");
        }
        else
        {
            this.oneKeyWearBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Shakes once at once and then every second without end. It stops only through StopCoroutine
    /// by name or when this GameObject is deactivated, which in Unity halts its coroutines.
    /// </summary>
    IEnumerator ShakeoneKeyWearBtn()
    {
        Vector3 shakeVec3 = new Vector3(0, 0, 5);
        iTween.ShakeRotation(oneKeyWearBtn, shakeVec3, 0.5f);
        while (true)
        {
            yield return new WaitForSeconds(1);
            iTween.ShakeRotation(oneKeyWearBtn, shakeVec3, 0.5f);
        }
    }

    /// <summary>
    /// 购买装备
    /// </summary>
    /// <param name="sender"></param>
    private void BuyEquipOnClick(GameObject sender)
    {
        // Resolves which buy button was pressed, then shows a confirmation that mentions the
        // configured equip-grade value. On confirm, a user whose ATTR_EQUIP_GRADE is at least that
        // value sends the fast-buy request for the chosen part; otherwise the path screen for that
        // attribute's item is opened.
        if (UseLua("BuyEquipOnClick", sender) == true) return;

        UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
        int addEquipIndex = -1;
        for (int i = 0; i < equipNum; i++)
        {
            if (sender == this.heroEquipBuyBtns[i])
            {
                addEquipIndex = i;
            }
        }

        if (addEquipIndex != -1)
        {
            equipTypeEnum = equipEnums[addEquipIndex];

            int needGradeValue = DownLoadDataManager.Instance.GetIntProValue(IntProEnum.INT_HERO_FAST_BUY_CONSUMEID);

            Action act = () =>
            {
                if (Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_EQUIP_GRADE) >= needGradeValue)
                {
                    Singleton<SendPacket>.Instance.EQUIP_HERO_FAST_BUY(curHeroData.mHeroId, equipTypeEnum);
                }
                else
                {
                    UserAttrPro userAttrPro = DownLoadDataManager.Instance.userAttrDic[AttrType.ATTR_EQUIP_GRADE];
                    ItemPro itemPro = DownLoadDataManager.Instance.itemProList[userAttrPro.tAttItemId];
                    GetPathManager.Show(itemPro, false);
                }
            };

            GlobalModule.Instance.ShowTips(string.Format(LabelDescManager.GetStr("HeroMain_GetEquipByValue"), needGradeValue), act);
        }
    }

    private void NumEquipOnClick(GameObject sender)
    {
        // Filters the bag to the clicked slot's part and sets isOnlyShowPartEquip so refreshes
        // keep the filter. It then opens the bag panel, passing the slot button, which maps to
        // equipBagTweenPos.
        if (UseLua("NumEquipOnClick", sender) == true) return;

        UIAudioControl.PlayAudio(AudioClipEnum.CLICK);
        int addEquipIndex = -1;
        for (int i = 0; i < equipNum; i++)
        {
            if (sender == this.heroEquipBtns[i])
            {
                addEquipIndex = i;
            }
        }
        if (addEquipIndex != -1)
        {
            equipTypeEnum = equipEnums[addEquipIndex];
            HeroPro heroPro = DownLoadDataManager.Instance.heroDic[curHeroData.mHeroProId];
            this.heroEquipBagManager.Init(equipTypeEnum, (ProfressionEnum)heroPro.tProfession, WearEquipSend);
            this.isOnlyShowPartEquip = true;
            this.ChangeFuncBtnOnClick(sender);
        }
    }

    /// <summary>
    /// 已经有装备按钮的回调
    /// </summary>
    /// <param name="sender"></param>
    private void HaveEquipOnClick(GameObject sender)
    {
        // Looks up the item worn in the clicked slot and opens the equipment popup for it. The
        // popup callback, type 2, also gets every worn item in slot order, skipping parts whose
        // lookup yields id 0, so the popup can page through the hero's equipment.
        if (UseLua("HaveEquipOnClick", sender) == true) return;

        UIAudioControl.PlayAudio(AudioClipEnum.POPUP_OPEN);
        int equipIndex = -1;
        for (int i = 0; i < equipNum; i++)
        {
            if (sender == this.heroEquipBtns[i])
            {
                equipIndex = i;
            }
        }

        if (equipIndex != -1)
        {
            HeroWearEquip heroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[curHeroData.mHeroId];
            EquipPartTypeEnum equipPartEnum = this.equipEnums[equipIndex];
            EquipData equipdata = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[heroWearEquip.EquipPartMap[(int)equipPartEnum]];

            Action<GameObject> act = (GameObject obj) =>
            {
                EquipManager equipManager = obj.GetComponent<EquipManager>();
                equipManager.Type = 2;
                List<EquipData> tempEquipList = new List<EquipData>();
                equipEnums = new EquipPartTypeEnum[] { EquipPartTypeEnum.EQUIP_PART_WEAPON, EquipPartTypeEnum.EQUIP_PART_HEAD,
                EquipPartTypeEnum.EQUIP_PART_CLOTHES, EquipPartTypeEnum.EQUIP_PART_HAND,
                EquipPartTypeEnum.EQUIP_PART_PANTS, EquipPartTypeEnum.EQUIP_PART_SHOES };

                for (int j = 0; j < equipNum; j++)
                {
                    int equipID = 0;
                    heroWearEquip.EquipPartMap.TryGetValue((int)equipEnums[j], out equipID);
                    if (equipID != 0)
                    {
                        tempEquipList.Add(Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[equipID]);
                    }
                }
                equipManager.changeEquipDataList = tempEquipList;

                equipManager.Init(equipdata, curHeroData);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, act);
        }
    }

    /// <summary>
    /// 穿戴装备
    /// </summary>
    private void WearEquipSend(EquipData equipdata)
    {
        // Passed to heroEquipBagManager as the selection callback. Choosing an item in the bag
        // opens the equipment popup in mode 1 for that item and this hero.
        if (UseLua("WearEquipSend", equipdata) == true) return;

        Action<GameObject> act = (GameObject obj) =>
        {
            EquipManager equipManager = obj.GetComponent<EquipManager>();
            equipManager.Type = 1;
            equipManager.Init(equipdata, curHeroData);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EquipManagerPanel, act);
    }
    #endregion

    #region 命名的按钮回调
    /// <summary>
    /// 升星按钮回调
    /// </summary>
    /// <param name="sender"></param>
    private void StarUpFunc(GameObject sender)
    {
        // Opens the star-up screen for the current hero.
        if (UseLua("StarUpFunc", sender) == true) return;
        HeroStarMapManager.Show(curHeroData);
    }

    /// <summary>
    /// 进阶按钮回调
    /// </summary>
    /// <param name="sender"></param>
    private void AdvancedFunc(GameObject sender)
    {
        if (UseLua("AdvancedFunc", sender) == true) return;
        HeroAdvancedManager.Show(curHeroData);
    }

    /// <summary>
    /// 升级按钮回调
    /// </summary>
    /// <param name="sender"></param>
    private void LvUpFunc(GameObject sender)
    {
        if (UseLua("LvUpFunc", sender) == true) return;
        // The main hero cannot open the level-up screen and only gets a tip.
        if (curHeroData.mIsMainHero == BoolEnum.BOOL_TRUE)
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_LvUpTips"));
            return;
        }
        HeroLvUpManager.Show(curHeroData);
    }

    /// <summary>
    /// 洗练按钮回调
    /// </summary>
    /// <param name="sender"></param>
    private void TrainFunc(GameObject sender)
    {
        if (UseLua("TrainFunc", sender) == true) return;
        HeroTrainManager.Show(curHeroData);
    }

    /// <summary>
    /// 阶段提升回调
    /// </summary>
    /// <param name="sender"></param>
    private void GradeFunc(GameObject sender)
    {
        if (UseLua("GradeFunc", sender) == true) return;
        // The grade-up screen receives InitGradeBtnState as a callback, which turns the grade
        // toggle off again.
        HeroGradeUpManager.Show(curHeroData, InitGradeBtnState);
    }

    private void InitGradeBtnState()
    {
        if (UseLua("InitGradeBtnState") == true) return;

        this.gradeBtn.GetComponent<UIToggle>().Set(false);
    }

    /// <summary>
    /// 符文
    /// </summary>
    /// <param name="sender"></param>
    private void MarkFunc(GameObject sender)
    {
        if (UseLua("MarkFunc", sender) == true) return;
        // The rune panel is initialised from its callback, after PopViewManager has created it.
        Action<GameObject> act = delegate (GameObject obj)
        {
            RuneHero.Instance.Init(curHeroData);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_RuneBag, act);
    }

    /// <summary>
    /// 破阶按钮回调
    /// </summary>
    /// <param name="sender"></param>
    private void BrokenFunc(GameObject sender)
    {
        if (UseLua("BrokenFunc", sender) == true) return;

        Debuger.Log("Lobby_BreakStartPanel");
        // Opens the star-break popup and hands it the current hero in the creation callback.
        Action<GameObject> act = delegate (GameObject obj)
        {
            BreakStarMan breakMan = obj.GetComponent<BreakStarMan>();
            breakMan.SetHeroData(curHeroData);
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_UpGradeStartPanel, act);
    }

    /// <summary>
    /// 一键穿戴
    /// </summary>
    /// <param name="sender"></param>
    private void OneKeyWearFunc(GameObject sender)
    {
        // Builds two queues from the parts that can take an item. Parts never first-given go to
        // the type queue, to be requested from the server. For every other part, the best unworn
        // bag item of the hero's profession, that part and a level no higher than the hero's goes
        // to the wear queue. Only one request is sent here, wear queue first; OnReceive sends the
        // rest one reply at a time.
        if (UseLua("OneKeyWearFunc", sender) == true) return;

        List<EquipPartTypeEnum> needWearParts = new List<EquipPartTypeEnum>();
        for (int i = 0; i < equipNum; i++)
        {
            if (curHeroData.CanAddEquipAtPart(equipEnums[i]))
            {
                needWearParts.Add(equipEnums[i]);
            }
        }
        this.oneKeyWearEquipTypeList.Clear();
        this.oneKeyWearEquipList.Clear();
        for (int i = 0; i < needWearParts.Count; i++)
        {
            if (!curHeroData.mFirstGetEquipMap.ContainsKey(needWearParts[i]))
            {
                this.oneKeyWearEquipTypeList.Enqueue(needWearParts[i]);
            }
            else
            {
                HeroPro heroPro = DownLoadDataManager.Instance.heroDic[this.curHeroData.mHeroProId];
                // FindAll runs during this iteration, so the captured i still refers to the
                // current part.
                List<EquipData> equipDatas = new List<EquipData>(Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData.Values).FindAll((EquipData o) =>
                {
                    return DownLoadDataManager.Instance.equipProList[o.tEquipProID].tProfession == heroPro.tProfession
                        && DownLoadDataManager.Instance.equipProList[o.tEquipProID].tPart == (int)needWearParts[i]
                        && o.tEuqipWearHeroID == 0
                        && DownLoadDataManager.Instance.equipProList[o.tEquipProID].Lv <= curHeroData.mLv;
                });
                // The negated comparison sorts by attribute value from highest to lowest. For
                // example, two fitting items valued 120 and 90 order as 120 first, so the 120 item
                // is queued.
                equipDatas.Sort((EquipData o, EquipData oo) =>
                {
                    return -GlobalCalculateTool.GetEquipAttrValue(o, -1).CompareTo(GlobalCalculateTool.GetEquipAttrValue(oo, -1));
                });
                this.oneKeyWearEquipList.Enqueue(equipDatas[0]);
            }
        }

        if (this.oneKeyWearEquipList.Count > 0)
        {
            Singleton<SendPacket>.Instance.EQUIP_WEAR(curHeroData.mHeroId, this.oneKeyWearEquipList.Dequeue().tEquipID);
        }
        else if (this.oneKeyWearEquipTypeList.Count > 0)
        {
            Singleton<SendPacket>.Instance.EQUIP_HERO_FIRST_GET(curHeroData.mHeroId, this.oneKeyWearEquipTypeList.Dequeue());
        }
    }

    /// <summary>
    /// 获取装备途径按钮
    /// </summary>
    /// <param name="sender"></param>
    private void GetEquipWaysFunc(GameObject sender)
    {
        // If the combine function is open, it is reported as no longer first-time when it is
        // missing from the already-open list, and the combine panel opens for this hero. Otherwise
        // CheckFunOpen is called with true.
        if (UseLua("GetEquipWaysFunc", sender) == true) return;

        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP, false) == true)
        {
            FunctionDataManager functionDataManager = Singleton<UserDataManager>.Instance.mFunctionDataManager;
            if (functionDataManager.mFunctionAlreadyOpenList.IndexOf(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP) == -1)
            {
                Singleton<SendPacket>.Instance.FUNCTION_SET_FUN_NOT_FIRST(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP);
            }


            Action<GameObject> act = (GameObject obj) =>
            {
                CombineManage combineManage = obj.GetComponent<CombineManage>();
                combineManage.Init(this.curHeroData);
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_CombinePanel, act);

        }
        else
        {
            LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_COMMBINE_EFF_EQUIP, true);
        }
    }
    #endregion

    #region Hero强化的入口
    /// <summary>
    /// 打开Hero强化的入口
    /// </summary>
    /// <param name="flag">是否打开</param>
    private void ShowImplantSthengthenFunc(bool flag)
    {
        // true opens the strengthen panel if the hero wears anything, and passes this overload as
        // the panel's callback; false hides the panel. TryGetValue sets heroWearEquip to null when
        // the hero is missing, which is why null is checked despite the new instance above.
        if (UseLua("ShowImplantSthengthenFunc", flag) == true) return;

        if (flag)
        {
            HeroWearEquip heroWearEquip = new HeroWearEquip();
            Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.TryGetValue(this.curHeroData.mHeroId, out heroWearEquip);
            if (heroWearEquip != null && heroWearEquip.EquipPartMap.Count > 0)
            {
                this.ImplantSthengthenManager.gameObject.SetActive(true);
                this.ImplantSthengthenManager.Init(this.curHeroData, ShowImplantSthengthenFunc);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_NoEquipOnThisHerodata"));
            }
        }
        else
        {
            this.ImplantSthengthenManager.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 打开Hero强化的入口
    /// </summary>
    /// <param name="sender"></param>
    private void ShowImplantSthengthenFunc(GameObject sender)
    {
        // Bound to the one-key strengthen button in the public Init. The panel opens only when
        // CheckFunOpen, called with true, reports the function open.
        if (UseLua("ShowImplantSthengthenFunc", sender) == true) return;
        if (LobbyManager.Instance.CheckFunOpen(FunctionType.FUNCTION_TYPE_MULTI_STHENGTHEN, true))
        {
            this.ShowImplantSthengthenFunc(true);
        }
    }
    #endregion

    #region 称号按钮方法
    /// <summary>
    /// 称号按钮点击方法
    /// </summary>
    private void ClickTitleSystemBtn(GameObject sender)
    {
        // Opens the title panel with no setup callback.
        if (UseLua("ClickTitleSystemBtn", sender) == true) return;
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_TitlePanel);
    }
    #endregion


    #region 输入与面板信息
    private void TopInfo_ClosePop()
    {
        // Closes the screen through Close with no sender.
        if (UseLua("TopInfo_ClosePop") == true) return;
        Close(null);
    }


    /// <summary>
    /// 关闭面板
    /// </summary>
    /// <param name="sender"></param>
    private void Close(GameObject sender)
    {
        if (UseLua("Close", sender) == true) return;

        // Closes according to how the screen was entered. Entry 1 closes every popup and reopens
        // the hero house. Entry 4 also reactivates the arena, and entry 7 also asks the server to
        // reopen the score arena panel. Entry 5 requests rank info for Lobby.Instance.parentId, or
        // for 1 when that id is 0.
        switch (this.enterType)
        {
            case -1://通过创建Hero进入
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case 1://有着Hero数据的调用
                PopViewManager.Instance.CloseAllPop();
                PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroHouse);

                break;
            case 2:
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case 3://通过爬塔页面进入
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case 4://竞技场页
                PopViewManager.ClosePopPanel(gameObject);
                Arena.Instance.gameObject.SetActive(true);
                break;
            case 5://排行榜
                PopViewManager.ClosePopPanel(gameObject);
                Singleton<SendPacket>.Instance.RANK_GET_RANK_INFO(Lobby.Instance.parentId == 0 ? 1 : Lobby.Instance.parentId);
                break;//排行榜页
            case 6://战斗进入
                PopViewManager.ClosePopPanel(gameObject);
                break;
            case 7://MultipleMoon

                PopViewManager.ClosePopPanel(gameObject);
                Singleton<SendPacket>.Instance.SCORE_ARENA_OPEN_PANEL();

                break;
        }

    }
    #endregion

    void OnLeftButton(GameObject sender)
    {
        // Steps the index back first. If the result is still in range, the hero is shown through
        // the Init matching the current mode; otherwise a tip appears and the index is restored.
        // For example, at index 0 the step gives -1, so the tip shows and the index returns to 0.
        if (UseLua("OnLeftButton", sender) == true) return;

        heroIndex--;
        if (heroIndex >= 0)
        {
            if (isSelfHero)
            {
                this.Init(changeHeroDataList[heroIndex], this.enterType, changeHeroDataList);
            }
            else
            {
                this.Init(changeHeroDataList[heroIndex], mBagEquipDataDic, mHeroWearEquipDic, enterType, canChange, changeHeroDataList, false);
            }
            // Only successful switches count toward Release.
            mSwitchTimes--;
            Release();
        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_CurHeroIsFirst"));
            heroIndex++;
        }
    }

    void OnRightButton(GameObject sender)
    {
        // Mirror of OnLeftButton. For example, with three heroes at index 2, the step gives 3,
        // which is out of range, so the "last hero" tip shows and the index returns to 2.
        if (UseLua("OnRightButton", sender) == true) return;

        heroIndex++;
        if (heroIndex <= changeHeroDataList.Count - 1)
        {
            if (isSelfHero)
            {
                this.Init(changeHeroDataList[heroIndex], this.enterType, changeHeroDataList);
            }
            else
            {
                this.Init(changeHeroDataList[heroIndex], mBagEquipDataDic, mHeroWearEquipDic, enterType, canChange, changeHeroDataList, false);
            }

            mSwitchTimes ++;
            Release();

        }
        else
        {
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroMain_CurHeroIsLast"));
            heroIndex--;
        }
    }

    /// <summary>
    /// Hero切换释放多余的资源
    /// </summary>
    private void Release()
    {
        // Once the net switch count reaches mSwitchTimesForReleaseRes in either direction, the
        // count is reset, unused Unity assets are unloaded and a garbage collection is forced.
        if (UseLua("Release") == true) return;

        if (Math.Abs(mSwitchTimes) >= mSwitchTimesForReleaseRes)
        {
            mSwitchTimes = 0;
            Resources.UnloadUnusedAssets();
            GC.Collect();
        }
    }

    #region 网络方法

    /// <summary>
    /// Hero强化以及HeroMainManger部分都会涉及的方法
    /// </summary>
    protected override void OnEnable()
    {
        // Subscribes while enabled, paired with OnDisable, so a re-enabled screen holds one
        // handler and a hidden one ignores replies.
        if (UseLua("OnEnable") == true) return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable") == true) return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        if (UseLua("OnReceive", opCode) == true) return;
        // Every handled reply reloads the current hero through the refresh path of the public
        // Init, which returns early for another player's hero. After an EQUIP_WEAR or
        // EQUIP_HERO_FIRST_GET reply, the next one-key wear request is sent, so only one is
        // pending at a time and the wear queue empties before the type queue.
        switch (opCode)
        {
            case Opcodes.EQUIP_WEAR:
                Init(null, enterType, changeHeroDataList);
                if (this.oneKeyWearEquipList.Count > 0)
                {
                    Singleton<SendPacket>.Instance.EQUIP_WEAR(curHeroData.mHeroId, this.oneKeyWearEquipList.Dequeue().tEquipID);
                }
                else if (this.oneKeyWearEquipTypeList.Count > 0)
                {
                    Singleton<SendPacket>.Instance.EQUIP_HERO_FIRST_GET(curHeroData.mHeroId, this.oneKeyWearEquipTypeList.Dequeue());
                }
                break;
            case Opcodes.EQUIP_HERO_FIRST_GET:
                Init(null, enterType, changeHeroDataList);

                if (this.oneKeyWearEquipList.Count > 0)
                {
                    Singleton<SendPacket>.Instance.EQUIP_WEAR(curHeroData.mHeroId, this.oneKeyWearEquipList.Dequeue().tEquipID);
                }
                else if (this.oneKeyWearEquipTypeList.Count > 0)
                {
                    Singleton<SendPacket>.Instance.EQUIP_HERO_FIRST_GET(curHeroData.mHeroId, this.oneKeyWearEquipTypeList.Dequeue());
                }
                break;
            //更新HeroMain界面
            case Opcodes.EQUIP_INTENSIFY:
            case Opcodes.EQUIP_INLAY_GEM:
            case Opcodes.EQUIP_TAKE_DOWN_GEM:
            case Opcodes.EQUIP_EVOLUTION:
            case Opcodes.EQUIP_GRADE_UP:
            case Opcodes.EQUIP_CHIP_COMBINE:
            case Opcodes.EQUIP_TAKE_OFF:
            case Opcodes.EQUIP_REPLACE_LOCK_ATTR:
            case Opcodes.EQUIP_GEM_COMBINE:
            case Opcodes.EQUIP_INSCRIPTION:
            case Opcodes.EQUIP_HERO_FAST_BUY:
            case Opcodes.HERO_DEBRIS_COMBINE:
            case Opcodes.HERO_USE_EXP_ITEM:
            case Opcodes.HERO_GRADE_ADD_EXP:
            case Opcodes.HERO_SOUL_STAR_COMPOUND:
            case Opcodes.HERO_COLOR_UP:
            case Opcodes.HERO_STARS_UP:
            case Opcodes.HERO_COLOR_ADD_EXP:
            case Opcodes.MARK_CS_WEAR:
            case Opcodes.MARK_CS_LV_UP:
            case Opcodes.FUNCTION_DATA_CHANGE:
            case Opcodes.FUNCTION_SET_FUN_NOT_FIRST:
            case Opcodes.USER_ATTR_CHANGE:
            case Opcodes.HERO_UP_SKILL:
            case Opcodes.BAG_ITEM_BUY:
            case Opcodes.BUY_GOODS:
            case Opcodes.COUNT_RECOVERY_CHANGE:
                this.Init(null, enterType, changeHeroDataList);
                break;
            // This opcode reloads the screen in the same way as the group above.
            case Opcodes.HERO_SC_CHANGE_HERO_FIGHT_ATT: //武将猫牌 战斗中属性加成
                this.Init(null, enterType, changeHeroDataList);
                break;
        }
    }
    #endregion
}
