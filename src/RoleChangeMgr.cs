/*
 * Drives the main-hero profession-change popup. Start wires the close and change buttons and runs
 * Init, which shows the diamond cost, reads the current main hero, fills the stat panel and spine
 * model, and builds one HeroRole entry for each listed profession that has a main-hero id. A
 * profession pick arrives as a local message and reaches SaveSelectHeroPro, which stores the
 * choice, redraws the stats and model for a profession-changed copy of the hero, and greys the
 * change button if the player's level is too low. The change button then opens a property popup
 * with the stored choice, and the server's HERO_CHANGE_PROFESSION reply closes this view.
 */
using LitJson;
using System;
using System.Collections.Generic;
using UnityEngine;


[LuaExport]
public class RoleChangeMgr : HotFixBridge
{
    //标记
    public GameObject markClose;
    //关闭按钮
    public GameObject closeBtn;
    //转职按钮
    public GameObject roleChangeBtn;
    public UISprite roleChangeSprite;
    public UILabel roleChangeLabel;
    //消费的钻石
    public UILabel costDiamondLabel;
    //主角的技能
    public RoleChangeSkillItem heroSkillItem1;
    public RoleChangeSkillItem heroSkillItem2;

    //主角的属性相关信息
    //武功类型的图标
    public UISprite wugongSprite;
    public UILabel wugongShowLabel;
    public UILabel lvLabel;
    public UILabel lifeLabel;
    public UILabel wuGongLabel;
    public UILabel wuFangLabel;
    public UILabel moFangLabel;

    public UITexture heroTex;

    //===========================主角角色范围
    //主角的形象和位置
    public GameObject mainHeroPosition;
    public GameObject mainHeroTexture;
    private GameObject spineGameObj;
    private SpineController spinePersonController;
    /// <summary>
    /// Index of the next spine animation to play: 0 idle, 1 walk, 2 run, cycling on each tap.
    /// </summary>
    private int animationId = 0;

    //主角的数据
    private HeroData mainHeroData;
    private int mainHeroID;
    private int heroProID;
    /// <summary>
    /// Number of equip slots remapped when previewing another profession; it matches the six
    /// entries put in equipEnums.
    /// </summary>
    private const int equipNum = 6;
    /// <summary>
    /// Profession-changed shallow copies of the hero's worn equipment, keyed by equip id, filled by
    /// InitHeroInformation and used for both the preview spine and the stat calculation.
    /// </summary>
    public Dictionary<int, EquipData> mBagEquipDataDic = new Dictionary<int, EquipData>();
    private EquipPartTypeEnum[] equipEnums;

    /// <summary>
    /// Holds only the previewed hero's wear record, keyed by hero id, for the preview spine
    /// controller.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, HeroWearEquip> mHeroWearEquipDic =
        new System.Collections.Generic.Dictionary<int, HeroWearEquip>();

    //职业列表
    public UIGrid currentProfessionTypeGrid;
    public HeroRole heroRolePrefab;
    /// <summary>
    /// Pooled HeroRole entries under the grid; LoadHeroRole reuses them and hides any extras.
    /// </summary>
    private List<HeroRole> currentHeroRoleList = new List<HeroRole>();
    private List<int> professionIDCanChange = new List<int>();
    private List<ProfessionPro> showProfessionList = new List<ProfessionPro>();

    //选择需要转职的英雄数据
    private HeroPro selectHeroPro;

    //转职之后的HeroID
    private int professionChangeHeroID;
    private int professionID;
    private bool isClick;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }

        UIEventListener.Get(closeBtn).onClick += OnClickCloseThisPopView;
        UIEventListener.Get(markClose).onClick += OnClickCloseThisPopView;
        UIEventListener.Get(roleChangeBtn).onClick += OnClickOpenPropertyPopview;
        
        Init();
    }
    /// <summary>
    ///获取第一英雄形象，以及武功等信息
    /// </summary>
    private void Init()
    {
        // The cost-table id is read from the int config table, and its cost id gives the next
        // cost, which is shown as the diamond price.
        int mID = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_HERO_CH_PRO_COST_ID].tValue;
        int tCostID = DownLoadDataManager.Instance.mCostProDic[mID].tCostId;
        costDiamondLabel.text = DownLoadDataManager.Instance.GetNextCostNum(tCostID).ToString();

        // GetHeroID must run first, because InitHeroInformation and LoadHeroRole both read
        // mainHeroData and heroProID.
        GetHeroID();
        InitHeroInformation(mainHeroData,isClick);
        LoadHeroRole();
    }
    /// <summary>
    /// 获取主角ID
    /// </summary>
    private void GetHeroID()
    {
        mainHeroID = Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId;
        mainHeroData = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[mainHeroID];
        // heroProID keeps the hero's own pro id; later checks compare against it to tell the
        // hero's own form from a different profession.
        heroProID = mainHeroData.mHeroProId;
    }
    /// <summary>
    /// 初始化主角的属性信息
    /// </summary>
    /// <param name="heroData"></param>
    private void InitHeroInformation(HeroData heroData, bool isClick)
    {
        //根据主角信息加载形象
        if (!isClick)
            CreatSpine.CreatSpineModel(SpineType.PERSON, heroData.heroBasePro.ModelName, CreatHeroSpineSuccess);
        else
        {
            // Hero data whose pro id still equals the hero's own gets the plain model; any other
            // pro id is a profession-changed copy whose gear must be remapped.
            if (heroData.mHeroProId == heroProID)
            {
                //主角初始形象
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroData.heroBasePro.ModelName, CreatHeroSpineSuccess);
            }
            else
            {
                //非主角的形象,根据职业找到对应的英雄并切换衣服

                HeroWearEquip tHeroWearEquip = new HeroWearEquip();
                // With no wear record for this hero, the freshly built HeroWearEquip is used
                // instead.
                if (Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap.ContainsKey(heroData.mHeroId))
                {
                    tHeroWearEquip = Singleton<UserDataManager>.Instance.mEquipDataManager.mHeroWearEquipMap[heroData.mHeroId];
                }

                equipEnums = new EquipPartTypeEnum[equipNum]
                {
                    EquipPartTypeEnum.EQUIP_PART_WEAPON,
                    EquipPartTypeEnum.EQUIP_PART_HEAD,
                    EquipPartTypeEnum.EQUIP_PART_CLOTHES,
                    EquipPartTypeEnum.EQUIP_PART_HAND,
                    EquipPartTypeEnum.EQUIP_PART_PANTS,
                    EquipPartTypeEnum.EQUIP_PART_SHOES
                };

                // Rebuilt on each call, so gear from an earlier profession choice does not stay.
                mBagEquipDataDic.Clear();
                for (int i = 0; i < equipNum; i++)
                {
                    if (tHeroWearEquip.EquipPartMap.ContainsKey((int)equipEnums[i]))
                    {
                        int tBagEquipID = tHeroWearEquip.EquipPartMap[(int)equipEnums[i]];

                        EquipData curEquipData = Singleton<UserDataManager>.Instance.mBagDataManager.mBagEquipData[tBagEquipID];

                        // The profession change is applied to the ShallowCopy result, not to the
                        // entry held by the bag manager, and the copy is stored under the original
                        // equip id.
                        EquipData ChangeEquipData = curEquipData.ShallowCopy();
                        ChangeEquipData.ChageProfession(professionID);
                        mBagEquipDataDic.Add(curEquipData.tEquipID, ChangeEquipData);
                    }
                }

                mHeroWearEquipDic.Clear();
                mHeroWearEquipDic.Add(heroData.mHeroId, tHeroWearEquip);

                // The change callback hands the remapped gear dictionaries to the spine
                // controller.
                CreatSpine.CreatSpineModel(SpineType.PERSON, heroData.heroBasePro.ModelName, CreatHeroSpineSuccessChange);
            }
        }

        // Any copy, as opposed to the main hero object itself, has its stats recomputed at its
        // current level with the preview gear.
        if (mainHeroData != heroData)
        {
            heroData = GlobalCalculateTool.GetHeroByLv(heroData, (int)heroData.mLv, true, mBagEquipDataDic);
        }
        lvLabel.text = heroData.mLv.ToString();
        lifeLabel.text = heroData.mLife.ToString();
        wuFangLabel.text = heroData.mPhysicsDefence.ToString();
        moFangLabel.text = heroData.mMagicDefence.ToString();
        //武功类型
        int heroID = heroData.mHeroProId;
        int tProID = DownLoadDataManager.Instance.heroDic[heroID].tProfession;
        int wuGongID = DownLoadDataManager.Instance.professionDic[tProID].tAttackType;
        // Attack type 1 shows the physical-attack icon, text and value; every other type shows the
        // magic ones.
        if (wuGongID == 1)
        {
            wugongSprite.spriteName = "wg";
            wugongShowLabel.text = LabelDescManager.GetStr("RoleChange_WuGong20160104");
            wuGongLabel.text = heroData.mPhysicsAttack.ToString();
        }
        else
        {
            wugongSprite.spriteName = "mg";
            wugongShowLabel.text = LabelDescManager.GetStr("RoleChange_MoGong20160104");
            wuGongLabel.text = heroData.mMagicAttack.ToString();
        }
        //武功的头像
        ResoursesManager.SetHeroTex(heroTex, heroData.mHeroPro.ModelName + "_zz");

        //英雄技能
        heroSkillItem1.Init(heroData, heroData.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Active_1]);
        // Both slots index mHeroSkill directly, so the hero must own an active-1 skill and an sp
        // skill.
        heroSkillItem2.Init(heroData, heroData.mHeroSkill[SkillTypeEnum.Skill_Type_Enum_Sp]);
    }
    /// <summary>
    /// 获取玩家职业类型列表
    /// </summary>
    private void LoadHeroRole()
    {
        int gameObjectIndex = 0;

        showProfessionList.Clear();


        // Only professions with ids 1 through 6 are listed.
        foreach (var item in DownLoadDataManager.Instance.professionDic.Values)
        {
            
            if (item.tId == 1 || item.tId == 2 || item.tId == 3
                || item.tId == 4 || item.tId == 5
                || item.tId == 6)
            {
                showProfessionList.Add(item);
            }
        }
        // Sorted by required player level, lowest first.
        showProfessionList.Sort((ProfessionPro o, ProfessionPro oo) =>
        {
            int j = (o.tNeedUserLv).CompareTo(oo.tNeedUserLv);
            return j;
        });

        professionIDCanChange.Clear();
        foreach (var item in showProfessionList)
        {
            professionIDCanChange.Add(item.tId);
        }

        foreach (int currentProfessionId in professionIDCanChange)
        {

            // A profession whose main-hero id is 0 gets no entry.
            int tCurrentProfessionType = DownLoadDataManager.Instance.professionDic[currentProfessionId].tMainHeroID;
           
            if (tCurrentProfessionType != 0)
            {
                // A new HeroRole is created only when the pool runs out; e.g. with 4 pooled
                // entries and 6 shown professions, two are added.
                if (gameObjectIndex >= currentHeroRoleList.Count)
                {
                    GameObject obj = NGUITools.AddChild(currentProfessionTypeGrid.gameObject, heroRolePrefab.gameObject);
                    currentHeroRoleList.Add(obj.GetComponent<HeroRole>());
                }
                //初始化当前等级和装备下的英雄属性
                currentHeroRoleList[gameObjectIndex].Init(currentProfessionId, tCurrentProfessionType, heroProID, mainHeroData);
                currentHeroRoleList[gameObjectIndex].gameObject.SetActive(true);
                gameObjectIndex++;
            }
        }
        // Hide pooled entries past the last one used.
        for (; gameObjectIndex < currentHeroRoleList.Count; gameObjectIndex++)
        {
            currentHeroRoleList[gameObjectIndex].gameObject.SetActive(false);
        }
        currentProfessionTypeGrid.repositionNow = true;
    }
    //加载创建的英雄形象成功
    public void CreatHeroSpineSuccess(GameObject spinePrefab)
    {
        if (isUseLua)
        {
            CallMethod("CreatHeroSpineSuccess", spinePrefab);
            return;
        }

        // Destroy any earlier model under the position before adding the new one.
        for (int i = 0; i < mainHeroPosition.transform.childCount; i++)
        {
            GameObject.Destroy(mainHeroPosition.transform.GetChild(i).gameObject);
        }

        spineGameObj = NGUITools.AddChild(mainHeroPosition, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("UI");
        //获取控制类 
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        spinePersonController.HeroData = mainHeroData;

        float tScale = mainHeroData.heroBasePro.tScale;
        // Multiplies the prefab's scale by the hero's configured scale times 3.5; e.g. a tScale of
        // 0.4 makes the model 1.4 times the prefab size.
        spineGameObj.transform.localScale *= tScale * 3.5f;
        // Plays the first animation at once; this also advances the cycle, so the first tap plays
        // the next one.
        OnChangeAnimation(null);
        // Assigned with =, so each model load replaces the tap handler instead of stacking
        // another.
        UIEventListener.Get(mainHeroTexture).onClick = OnChangeAnimation;

        spinePersonController.SkinOfPerson();
    }
    //加载创建的转职后英雄形象成功
    public void CreatHeroSpineSuccessChange(GameObject spinePrefab)
    {
        if (isUseLua)
        {
            CallMethod("CreatHeroSpineSuccess", spinePrefab);
            return;
        }

        for (int i = 0; i < mainHeroPosition.transform.childCount; i++)
        {
            GameObject.Destroy(mainHeroPosition.transform.GetChild(i).gameObject);
        }

        spineGameObj = NGUITools.AddChild(mainHeroPosition, spinePrefab);
        spineGameObj.layer = LayerMask.NameToLayer("UI");
        //获取控制类 
        spinePersonController = spineGameObj.GetComponent<SpineController>();
        // The preview uses a copy of the main hero whose pro id is the chosen profession's
        // main-hero id. The copy is marked as not the player's own hero and gets the remapped gear
        // dictionaries.
        HeroData spineHero = mainHeroData.ShallowCopy();
        spineHero.mHeroProId = DownLoadDataManager.Instance.professionDic[professionID].tMainHeroID;

        spinePersonController.HeroData = spineHero;
        spinePersonController.IsSelfHero = false ;
        spinePersonController.mBagEquipDataDic = mBagEquipDataDic;
        spinePersonController.mHeroWearEquipDic = mHeroWearEquipDic;

        float tScale = mainHeroData.heroBasePro.tScale;
        spineGameObj.transform.localScale *= tScale * 3.5f;
        OnChangeAnimation(null);
        UIEventListener.Get(mainHeroTexture).onClick = OnChangeAnimation;

        spinePersonController.SkinOfPerson();
    }
    /// <summary>
    /// 可切换的动作
    /// </summary> 
    private void OnChangeAnimation(GameObject sender)
    {
        switch (animationId)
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
#pragma warning disable 0675
        // Advances 0 to 1 to 2 and back to 0 after each play.
        this.animationId = (this.animationId + 1) % 3;
    }
    /// <summary>
    /// 关闭当前的界面
    /// </summary>
    /// <param name="sender"></param>
    void OnClickCloseThisPopView(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
    /// <summary>
    /// 转职
    /// </summary>
    /// <param name="sender"></param>
    private void OnClickOpenPropertyPopview(GameObject sender)
    {
        // A profession must have been stored by SaveSelectHeroPro before the property popup can
        // open.
        if (selectHeroPro != null)
        {
            // Picking the hero form the player already has shows a repeat tip instead.
            if (professionChangeHeroID==heroProID)
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("RoleChange_ChangeRepead"));
                return;
            }

            // Once the popup loads, it gets the unchanged main hero plus the chosen hero pro and
            // profession id.
            System.Action<GameObject> CreatSucess = (ga) =>
            {
                ChangePropertyShow  propertyShow= ga.GetComponent<ChangePropertyShow>();
                //初始化当前等级转职前的属性并把转职所需信息传给下一个界面
                propertyShow.curHeroData = mainHeroData;
                propertyShow.selectHeroPro = selectHeroPro;
                propertyShow.professionID = professionID;
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_ChangePropertyPanel, CreatSucess);

        }
        else
        {
            Debuger.Log(LabelDescManager.GetStr("RoleChange_NoProfession"), Color.red);
            GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("RoleChange_NoProfession"));
        }
    }
    /// <summary>
    /// Stores the chosen profession, previews it and sets the state of the change button; called
    /// with the arguments of the RoleChangeMgr local message.
    /// </summary>
    private void SaveSelectHeroPro(int professionID, int professionChangeHeroID, HeroPro selectHeroPro, bool isClick)
    {
        this.professionID = professionID;
		this.professionChangeHeroID = professionChangeHeroID;
        this.selectHeroPro = selectHeroPro;

        // A different profession is previewed on a shallow copy, and mainHeroData keeps its own;
        // picking the current profession shows the real hero.
        if (this.professionID != mainHeroData.mHeroPro.tProfession)
        {
            HeroData heroCopy = mainHeroData.ShallowCopy();
            heroCopy.ChageProfession(this.professionID);
            InitHeroInformation(heroCopy, isClick);
        }
        else
        {
            InitHeroInformation(mainHeroData, isClick);
        }



        int tAttrLv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        int tNeedLv = DownLoadDataManager.Instance.professionDic[professionID].tNeedUserLv;
        // Below the required level, the button is greyed, its label turned white and its collider
        // disabled so taps do nothing; otherwise it is restored with the cream label colour.
        if (tAttrLv < tNeedLv)
        {
            //变灰色
            TextureToGray.ChangeToGray(roleChangeSprite);
            roleChangeLabel.color = Color.white;
            roleChangeBtn.GetComponent<BoxCollider>().enabled = false;
        }
        else
        {
            TextureToGray.ChangeToNormal(roleChangeSprite);
            roleChangeLabel.color = new Color(1, 245f / 255, 173f / 255, 1);
            roleChangeBtn.GetComponent<BoxCollider>().enabled = true;
        }
    }

	protected override void OnEnable()
	{
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }

		// Subscribed while the view is enabled and removed in OnDisable, so messages reach only an
		// active view.
		LocalMessage.OnLocalRecive += OnReceive;
		PacketManager.OnReceiveEvent += OnReceive;
	}

	protected override void OnDisable()
	{
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }

		LocalMessage.OnLocalRecive -= OnReceive;
		PacketManager.OnReceiveEvent -= OnReceive;
	}

	void OnReceive(LocalOpcodes arg1, string arg2, object[] arg3)
	{
		switch (arg1)
		{
			case LocalOpcodes.RoleChangeMgr:
				switch (arg2)
				{
				case "SaveSelectHeroPro":
					// Arguments are cast in order: profession id, changed hero id, hero pro, click
					// flag; any other layout throws.
					SaveSelectHeroPro ((int)arg3[0], (int)arg3[1], (HeroPro)arg3[2],(bool)arg3[3]);
					break;
				}
				break;
		}
	}

	void OnReceive(Opcodes opcodes)
	{
		switch (opcodes)
		{
			// The server's profession-change reply closes the popup.
			case Opcodes.HERO_CHANGE_PROFESSION:
				OnClickCloseThisPopView(null);
				break;
		}
	}

    
}
