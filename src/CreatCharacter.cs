/*
 * Runs the character-creation screen. Start wires the buttons and name input, resets a few
 * preferences, and loads one Spine model per selectable hero. Only the selected model is shown,
 * next to its hero texture. Arrow buttons cycle the selection, another button cycles skins on the
 * shown model, and Start sends the trimmed name and selected index to the server. Suggested names
 * come back through the packet event and refill the input.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CreatCharacter : HotFixBridge
{
    #region singleton, 20171220
    private static CreatCharacter instance = null;

    /// <summary>
    /// Set by the first Start and cleared in OnDestroy, so it is null before Start runs and after
    /// the screen is destroyed.
    /// </summary>
    public static CreatCharacter Instance
    {
        get
        {
            return instance;
        }
    }
    #endregion

    public GameObject rightBtn;
    public GameObject leftBtn;
    public GameObject startBtn;
    public GameObject changeNameBtn;
    public UIInput userNameInput;

    public GameObject spineCamera;
    public GameObject changeSkinButton;
    public UITexture heroTexture;

    /// <summary>
    /// Count of selectable heroes from the role-select dictionary; the selection wraps between 1
    /// and this value.
    /// </summary>
    int maxNum=0;

    SpineController controller;
    int animationNameDex;
    List<string> animationNameList = new List<string>() { "idle", "run", "attack_01", "win" };

    Dictionary<int, RoleSelectHeroPro> mainCharacter = new Dictionary<int, RoleSelectHeroPro>();
    Dictionary<int, SkeletonAnimation> skeletonAnimationDic = new Dictionary<int, SkeletonAnimation>();

    /// <summary>
    /// 1-based selection compared against dictionary keys in Show; skinDex starts at 7 so the first
    /// skin press wraps to 1.
    /// </summary>
    private int selectDex=1;
    private int skinDex = 7;

    // normal functions----

    protected override void Awake()
    {
        base.LuaInit();
        if (base.UseLua("Awake"))
            return;

        userNameInput.defaultText = LabelDescManager.GetStr("CreatCharacter_name");      
    }
    protected override void Start()
    {
        // The instance is assigned before the Lua check, so Instance is available even when Lua
        // takes over Start; a later copy leaves the first in place.
        if(instance == null)
		{
			instance = this;
		}
		
        if (base.UseLua("Start"))
            return;
        
        UIEventListener.Get(rightBtn).onClick = OnRightBtn;
        UIEventListener.Get(leftBtn).onClick = OnLeftBtn;
        UIEventListener.Get(startBtn).onClick = OnStartBtn;
        UIEventListener.Get(changeNameBtn).onClick = OnChangeName;
        UIEventListener.Get(changeSkinButton).onClick = OnChangeSkin;

        userNameInput.onSubmit.Add(new EventDelegate(OnNameInput));
        userNameInput.onReturnKey = UIInput.OnReturnKey.Submit;

        InitCreatCharacter();
    }

    /// <summary>
    /// 名字输入框TOuch up after Input 事件
    /// </summary>
    void OnNameInput()
    {
        // The limit passed on depends on the current language; Replace strips the two-character
        // text backslash-n, not real line breaks.
        if (Singleton<UserDataManager>.Instance.mLanguageControlManager.mLanguageEnumCur == LanguageEnum.LanguageEnumThai)
        {
            userNameInput.value = StringParse.CharLimit(userNameInput.value, 24).Replace("\\n", string.Empty);
        }
        else
        {
            userNameInput.value = StringParse.CharLimit(userNameInput.value, 14).Replace("\\n", string.Empty);
        }
    }

    /// <summary>
    /// 看看玩家姓名中存不存在东方文字
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public bool IsEastern(string str)
    {
        if (isUseLua)
        {
            return GetResult<bool>(CallMethod("IsEastern", str));
        }

        // Every character is scanned and the result is true if any code value exceeds 12287; an
        // empty string yields false.
        int num = 0;
        int length = str.Length;
        bool flag = false;
        for (; num < length; num++)
        {
            char c = str[num];
            if (c > 12287)
            {
                flag = true;
            }
        }
        return flag;
    }

    public void InitCreatCharacter()
    {
        if (base.UseLua("InitCreatCharacter"))
            return;

        // Preferences are reset before any model loads, so each new character starts from the same
        // settings.
        ClearPlayerPrefs();

        mainCharacter = DownLoadDataManager.Instance.roleSelectHeroDic;
        maxNum = mainCharacter.Count;

        // If the loads finish later, this first Show finds no models yet; each load callback calls
        // Show again as its model arrives.
        Creat();
        Show();
        Debuger.Log(Singleton<UserDataManager>.Instance.mCreateRoleDataManager.mNickName);
        InitInput(Singleton<UserDataManager>.Instance.mCreateRoleDataManager.mNickName);
    }

    public void OnClickButton()
    {
        GlobalModule.Instance.ShowTextTips("敬请期待！");
    }

    public void InitInput(string name)
    {
        userNameInput.value = name;
    }

    void Creat()
    {
        foreach (var item in mainCharacter.Keys)
        {
            // Copying the loop value keeps each callback bound to its own key.
            int key = item;
            System.Action<GameObject> a = new System.Action<GameObject>((GameObject objPrefab) =>
            {
                GameObject obj = NGUITools.AddChild(spineCamera, objPrefab);
                obj.transform.localPosition = new Vector2(-400f, -100f);
                // controller is overwritten by each loaded model, so the animation cycle acts on
                // whichever model loaded last, not necessarily the one shown.
                controller = obj.GetComponent<SpineController>();
                controller.skeletonAnimation.skeleton.SetSkin("Clothes_05");
                controller.skeletonAnimation.skeleton.SetToSetupPose();
                controller.PlayAnimation(true, "idle", true);
                // Each loaded model starts its own PlayAnimat chain, and all chains share
                // animationNameDex.
                StartCoroutine("PlayAnimat");
                skeletonAnimationDic.Add(key, controller.skeletonAnimation);
                controller.skeletonAnimation.transform.localScale = new Vector3(150, 150, 0);
                Show();
            });
            string name = DownLoadDataManager.Instance.heroDic[mainCharacter[key].tHeroId].ModelName;
            CreatSpine.CreatSpineModel(SpineType.PERSON, name, a);
        }
    }
    /// <summary>
    /// Every three seconds it steps to the next animation name and wraps after the last; e.g. index
    /// 3 "win" goes back to 0 "idle". It plays that name looping and restarts itself by name.
    /// </summary>
    IEnumerator PlayAnimat()
    {
        yield return new WaitForSeconds(3f);
        animationNameDex++;
        if (animationNameDex == animationNameList.Count)
            animationNameDex = 0;
        controller.PlayAnimation(true, animationNameList[animationNameDex], true);
        StartCoroutine("PlayAnimat");
    }

    void Show()
    {
        // Only the model whose key equals selectDex is activated and gets its hero texture loaded.
        // If no loaded key matches, every model stays hidden and the texture is left as it was.
        foreach (var item in skeletonAnimationDic.Keys)
        {
            if (item == selectDex)
            {
                ResoursesManager.SetHeroTex( heroTexture,DownLoadDataManager.Instance.heroDic[mainCharacter[item].tHeroId].ModelName);
                skeletonAnimationDic[item].gameObject.SetActive(true);
            }
            else
            {
                skeletonAnimationDic[item].gameObject.SetActive(false);
            }
        }
    }

    void OnStartBtn(GameObject obj)
    {
        // Applies the same length trimming as on submit before the name is sent with the account
        // and selection.
        OnNameInput();
        Singleton<SendPacket>.Instance.USER_CREATE_ROLE_BY_HERO(MyPlayerPrefs.GetAccount(), userNameInput.value, selectDex);
    }

    void OnChangeName(GameObject obj)
    {
        // The suggested name arrives later through OnReceive, which writes it into the input.
        Singleton<SendPacket>.Instance.USER_GET_RECOMEND_NICK_NAME(SexType.SEX_WOMEN);
    }

    void OnChangeSkin(GameObject obj)
    {
        // Cycles 1 to 7; the skin only changes once the selected hero's model has loaded.
        skinDex++;
        if (skinDex > 7)
        {
            skinDex = 1;
        }
        SkeletonAnimation shown;
        if (skeletonAnimationDic.TryGetValue(selectDex, out shown))
        {
            shown.skeleton.SetSkin("Clothes_0" + skinDex.ToString());
            shown.skeleton.SetToSetupPose();
        }
    }

    void OnRightBtn(GameObject obj)
    {
        // Wraps past maxNum back to 1; e.g. with 3 heroes, 3 goes to 1.
        selectDex++;
        if (selectDex > maxNum)
        {
            selectDex = 1;
        }
        Show();
    }

    void OnLeftBtn(GameObject obj)
    {
        // Wraps below 1 to maxNum; e.g. with 3 heroes, 1 goes to 3.
        selectDex--;
        if (selectDex < 1)
        {
            selectDex = maxNum;
        }
        Show();
    }

    void EnterCustomFight()
    {
        BattleDataManager mBattleDataManager = Singleton<UserDataManager>.Instance.mBattleDataManager;
        mBattleDataManager.mBattleType = BattleType.FIRST_FIGHT;
        GlobalModule.Instance.LoadLevel("Fight");
    }

    void ClearPlayerPrefs()
    {
        PlayerPrefs.DeleteKey("autoSkillButton");
        PlayerPrefs.SetInt("FightDamageInfo", 2);
        PlayerPrefs.DeleteKey("gameTimeScale");
        PlayerPrefs.SetInt("FastFight", 1);
    }

    #region On Event
    protected override void OnEnable()
    {
        if (base.UseLua("OnEnable"))
            return;

        // Subscribed while enabled and removed on disable, so a hidden or destroyed screen
        // receives no packet callbacks.
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (base.UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            // Role creation needs no handling here; lobby entry and name suggestions both refill
            // the input from the stored name.
            case Opcodes.USER_CREATE_ROLE:
                break;
            case Opcodes.USER_ENTER_LOBBY:
            case Opcodes.USER_GET_RECOMEND_NICK_NAME:
                InitInput(Singleton<UserDataManager>.Instance.mNormalDataManager.strName);
                break;
        }

    }
    #endregion
    protected override void OnDestroy()
    {
        base.OnDestroy();

        // base.OnDestroy runs first; when isUseOnDestroy is set, the instance reference is left as
        // it is.
        if (isUseOnDestroy)
        {
            return;
        }

        instance = null;
    }
}
