/*
 * One entry in the monster nest list. Init stores the nest config and its manager, fills in the
 * description, texture, boss name and weekday label, and masks the entry unless its weekday
 * matches the daily data. A click checks the remaining free tries. If any are left, it hides the
 * manager, marks the battle as a monster nest battle and opens the hero lineup panel, whose
 * callback sets up the enemy troops and the gate id. CreateSpine loads a monster's spine prefab by
 * model name and adds it as a looping idle child.
 */
using UnityEngine;

public class MonsterItem : HotFixBridge
{
    /// <summary>
    /// Copied from tWeekDay in Init. Values 1 to 7 pick the weekday label, and it is compared with
    /// the daily weekday id for the mask.
    /// </summary>
    public int weekId;//天数
    public UILabel decLab;//描述
    public UILabel weekLab;//周几buss
    public UILabel monsterName;//怪名字
    public UISprite maskSpr;

    public UITexture monsterTex;

    public MonsterNestPro mMonster;

    /// <summary>
    /// Set by Init. It is hidden when a battle starts and passed to Troops.InitEnemy.
    /// </summary>
    private MonsterNestManager manger;

    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(gameObject).onClick += ClickBtn;
    }

    public void ClickBtn(GameObject go)
    {
        if (UseLua(go))
        {
            return;
        }
        // Example: 3 free tries and 3 used leaves 0, so the tip shows and no battle starts.
        if (mMonster.tDailyFreeTimes - Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestTimes <= 0)
        {
            // Rntt, passed as the callback, returns immediately.
            GlobalModule.Instance.ShowTips(LabelDescManager.GetStr("MonsterNest_Tips_LifeNone"), Rntt);
            return;
        }

        // The manager is hidden before the lineup panel opens.
        manger.gameObject.SetActive(false);

        Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.MonsterNest;
        System.Action<GameObject> func = obj =>
        {
            // The callback gets the created lineup panel object and sets the battle type and gate
            // id again once that panel exists.
            obj.GetComponent<Troops>().InitEnemy(mMonster.tMonsterID, manger);
            Singleton<UserDataManager>.Instance.mBattleDataManager.mBattleType = BattleType.MonsterNest;
            Singleton<UserDataManager>.Instance.mBattleDataManager.mGateId = mMonster.tMonsterID;
        };
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_HeroLineupPanel, func);
    }

    private void Rntt()
    {
        return;
    }

    public void Init(MonsterNestPro mMonster, MonsterNestManager manger)
    {
        if (UseLua(mMonster, manger))
        { 
            return;
        }
        this.mMonster = mMonster;
        this.manger = manger;
        weekId = mMonster.tWeekDay;
        decLab.text = mMonster.tDesc;

        ResoursesManager.SetTex(monsterTex, TexSubPath.SigleActivityTex, mMonster.tMonsterIcon, true);

        // Each boss entry overwrites the name, so the last boss in the gate list is shown. With no
        // boss, the label is left unchanged.
        foreach (var boss in DownLoadDataManager.Instance.commonGateDic[mMonster.tMonsterID].mCommonGateInfoList)
        {
            if (boss.isBoss == true)
            {
                var monsterid = boss.monsterId;
                monsterName.text =
                    MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, monsterid).GetName();
            }
        }
        switch (weekId)
        {
            case 1:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_MondayBoss");
                break;
            case 2:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_TuesdayBoss");
                break;
            case 3:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_WednesdayBoss");
                break;
            case 4:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_ThusedayBoss");
                break;
            case 5:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_FridayBoss");
                break;
            case 6:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_SaturdayBoss");
                break;
            case 7:
                weekLab.text = LabelDescManager.GetStr("MonsterNest_SundayBoss");
                break;
            // A weekId outside 1 to 7 leaves weekLab unchanged.
            default: 
                break;

        }
        // Only the entry whose weekId equals the daily weekday id is left unmasked.
        if (Singleton<UserDataManager>.Instance.mDailyActivityData.tMonsterNestWeekDayID == weekId)
        {
            maskSpr.gameObject.SetActive(false);
        }
        else
        {
            maskSpr.gameObject.SetActive(true);
        }

    }


    private void CreateSpine(int monsterId)
    {
        if (UseLua(monsterId))
        {
            return;
        }
        // The callback receives the loaded prefab, adds it under this object named by the monster
        // id, loops "idle" on track 0, and sets sorting order 100 and scale 80.
        System.Action<GameObject> action = objPrefab =>
        {
            GameObject monsterObj = NGUITools.AddChild(gameObject, objPrefab);
            monsterObj.name = monsterId.ToString();
            monsterObj.layer = LayerMask.NameToLayer("Spine");
            SkeletonAnimation enemy_sp = monsterObj.GetComponent<SkeletonAnimation>();
            enemy_sp.state.SetAnimation(0, "idle", true);
            enemy_sp.gameObject.layer = 5;
            enemy_sp.GetComponent<MeshRenderer>().sortingOrder = 100;
            enemy_sp.transform.localScale = new Vector3(80, 80, 0);
        };

        // The model name from the monster config is used both in the load path and as the asset
        // name.
        string ModelName = MonsterProDicExtract.GetMonsterValue
            (DownLoadDataManager.Instance.monsterDic, monsterId).ModelName;


        string path = ResourcesPath.CreatePath("SpinePrefab/Person/" + ModelName);
        AssetBundleManager.Instance.GetGameObjectFromResource(path, ModelName, action, null, true);
    }
}
