/*
 * Shows the heroes of the player's current troop walking in the lobby. Start caches the hero map
 * and starts a coroutine that creates one Spine model per troop hero, skipping the main hero and
 * heroes whose config has tShow 0. Each model is named by its hero config id so it can be found
 * again, and it gets a quest widget, a shadow and a HeroWalking component. JudgeIsOverLap stores
 * walker x positions in heroDic and reports whether a position comes within 60 units of another
 * walker.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[LuaExport()]
public class LobbyWalking : HotFixBridge 
{
    public GameObject shadowPrefab;
    public UIScrollView scrollView;
    public GameObject widgetPrefab;
    Dictionary<int, HeroData> mHeroMap;

    public Dictionary<int, int> heroDic = new Dictionary<int, int>();

    protected override void Start()
    {
        if (UseLua("Start")) return;
        StartCreate();
    }

    void StartCreate()
    {
        mHeroMap = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap;
        CreateWalkingHero();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
    }

    void CreateWalkingHero()
    {
        if (UseLua("CreateWalkingHero")) return;

        int troopId = Singleton<UserDataManager>.Instance.mUserAttr.tNowTroopId;
        Dictionary<int, TroopData> mTroopDataMap = Singleton<UserDataManager>.Instance.mTroopDataManager.mTroopMap;
        if (!mTroopDataMap.ContainsKey(troopId))
        {
            Debuger.LogError("no troopMap");
            return;
        }

        var heroList = mTroopDataMap[troopId].mTroopHeroIdList;

        StartCoroutine(CreateNewHero(heroList));
    }

    void ClearExcept(IEnumerable<int> list)
    {
        if (UseLua("ClearExcept", list)) return;

        foreach (var item in list)
        {
            int heroId = mHeroMap[item].mHeroProId;

            // This skip test matches the one in CreateNewHero, so only heroes that received a
            // model are looked up. FindChild depends on the child being named by the config id, as
            // CreateSpine names it.
            if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == item || DownLoadDataManager.Instance.heroDic[heroId].tShow == 0) continue; 

            GameObject obj = this.gameObject.transform.FindChild(heroId + "").gameObject;
   
            obj.GetComponent<HeroWalking>().DestroyShadow();
            Destroy(obj);
        }
    }

    IEnumerator CreateNewHero(IEnumerable<int> list)
    {
        yield return null;

        foreach (var idx in list) 
        {
            // One frame passes before the loop and one before each hero, so a troop of five takes
            // at least six frames to request every model.
            yield return null;
            // Troop list entries are keys of mHeroMap, while models and config use mHeroProId. The
            // main-hero check compares the map key, not the config id.
            int heroId = mHeroMap[idx].mHeroProId;

            if (Singleton<UserDataManager>.Instance.mUserAttr.tNowMainHeroId == idx || DownLoadDataManager.Instance.heroDic[heroId].tShow == 0) continue; 
            CreateSpine(heroId);
        }
    }

    void CreateSpine(int heroId)
    {
        if (UseLua("CreateSpine", heroId)) return;

        System.Action<GameObject> onLoadPrefab = delegate(GameObject objPrefab)
        {
            GameObject obj = NGUITools.AddChild(this.gameObject, objPrefab);
            // This name is what ClearExcept searches for with FindChild.
            obj.name = heroId + "";
            obj.layer = LayerMask.NameToLayer("UI");
            var sa = obj.GetComponent<SkeletonAnimation>();
            sa.state.SetAnimation(0, "idle0", true);
            sa.transform.localScale = new Vector3(80, 80, 0);
            obj.GetComponent<Renderer>().sortingOrder = -99;

            obj.GetComponent<BoxCollider>().enabled = false;

            GameObject widgetObj = NGUITools.AddChild(this.gameObject, widgetPrefab);
            widgetObj.GetComponent<LobbyNpcQuest>().ChangeState(heroId);
            widgetObj.AddComponent<UIDragScrollView>().scrollView = scrollView;
            sa.gameObject.AddComponent<HeroWalking>().Init(-150, 150, NGUITools.AddChild(this.gameObject, shadowPrefab), heroId, widgetObj);
        };
        string prefabName = DownLoadDataManager.Instance.heroDic[heroId].ModelName;

        string prefabPath = ResourcesPath.CreatePath("SpinePrefab/Person/" + prefabName);

        AssetBundleManager.Instance.GetGameObjectFromResource(prefabPath, prefabName, onLoadPrefab);
    }

    public bool JudgeIsOverLap(int posx, int npcId)
    {
        bool isOverLap = false;

        if (UseLua("JudgeIsOverLap", out isOverLap, posx, npcId)) return isOverLap;

        // A new npcId is stored at posx before the check and stays there even when overlap is
        // found. The result is true if any other entry lies less than 60 away; otherwise posx is
        // stored. With {1:100, 2:300}, a call with (150, 3) adds 3 at 150 and returns true, since
        // it is 50 from 1. A later call with (200, 3) finds 100 to each entry and stores 200.
        if (!heroDic.ContainsKey(npcId))
        {
            heroDic.Add(npcId, posx);
        }

        List<int> list = heroDic.Keys.ToList(); //Linq библ

        for (int i = 0; i < list.Count; i++)   //遍历所有里面的Npc，查看是否重
        {
            int key = list[i];
            if (key == npcId) continue;

            float distance = Mathf.Abs(heroDic[key] - posx);
            if (distance < 60) return true;

        }

        heroDic[npcId] = posx;  //修改Dic 若新人物为写入则创建新值，若有该人物则覆盖原来的值
        return false;
    }

}
