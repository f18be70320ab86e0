/*
 * Keeps the NPC models in the lobby matched to the task list and the player level. CheckNpc runs
 * at Start and on every task change: it works out which NPC ids should be visible, destroys the
 * models no longer wanted and starts a coroutine that creates the missing ones. currentNpcDic maps
 * each displayed NPC id to its HeroTalking component. Once an NPC is loaded, it receives its quest
 * id and state from TaskListManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[LuaExport()]
public class NpcTalking : HotFixBridge
{
    public Dictionary<int, QuestPro> questProDic;
    public Dictionary<int, NpcPro> npcProDic;
    public GameObject npcWidgetPrefab;
    public GameObject prefabShadow;

    GameObject npcHero;
    public UIScrollView scrollView;
    public TaskListManager taskListManager;
    Dictionary<int, HeroTalking> currentNpcDic = new Dictionary<int, HeroTalking>();

    protected override void Awake()
    {
        LuaInit();

        if (UseLua("Awake")) return;

        questProDic = DownLoadDataManager.Instance.mQuestProDic;
        npcProDic = DownLoadDataManager.Instance.mNpcProDic;
    }

    protected override void Start()
    {
        if (UseLua("Start")) return;
        CheckNpc();
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable")) return;
        taskListManager.onTaskChange += CheckNpc;
        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable")) return;
        taskListManager.onTaskChange -= CheckNpc;
        PacketManager.OnReceiveEvent -= OnReceive;
    }

    void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.RANDOM_GATE_INIT:
                break;
            default:
                break;
        }
    }

    void CheckNpc()
    {
        if (UseLua("CheckNpc")) return;
        List<int> npcIdList = taskListManager.GetNpcDataList();
        //这样处理保证所有Npc的显示都加上等级限制.
        int h_Lvl = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
        // Ids from the task list are kept as given. Only the extra NPCs taken from npcProDic must
        // pass the level window, and that window includes both ends.
        foreach (var npc in npcProDic.Values)
        {
            if (npc.tShowConditionValue <= h_Lvl && npc.tAwayConditionValue >= h_Lvl && !npcIdList.Contains(npc.tId))
            {
                npcIdList.Add(npc.tId);
            }
        }

        // The keys are copied to a list before ClearExcept runs, because RemoveNpc deletes from
        // currentNpcDic, and enumerating its live keys while they change would throw. With current
        // {1, 2} and wanted {2, 3}, npc 1 is removed and npc 3 is created; Except also drops
        // duplicate ids.
        List<int> currentNpcList = currentNpcDic.Keys.ToList<int>();
        ClearExcept(currentNpcList.Except(npcIdList)); //去除在上一次回调创建但这次回调已经没创建的Npc
        StartCoroutine(CreateNewNpc(npcIdList.Except(currentNpcList))); //创建这次回调新创建的Npc
    }

    void GetNpcId()
    {

    }

    void CheckNpcQuestState()
    {
        foreach (var item in currentNpcDic)
        {
            CheckQuestState(item.Key, item.Value);
        }
    }

    void CheckQuestState(int npcId, HeroTalking ht)
    {
        if (UseLua("CheckQuestState", npcId, ht)) return;

        int questId;
        QuestState questState;
        taskListManager.CheckNpcContainsQuest(npcId, out questId, out questState);

        ht.CheckNpcQuest(questId, questState);
    }

    void ClearExcept(IEnumerable<int> list)
    {
        foreach (var item in list)
        {
            RemoveNpc(item);
        }
    }

    IEnumerator CreateNewNpc(IEnumerable<int> list)
    {
        yield return null;

        foreach (var id in list)
        {
            yield return null;
            // Every id, including those from the task list, must be a key of npcProDic, or the
            // lookup throws.
            CreatNpc(npcProDic[id]);
        }

        // This final pass rechecks quest state for all displayed NPCs, in addition to the check
        // each load callback makes.
        CheckNpcQuestState();
    }

    void RemoveNpc(int id)
    {
        if (UseLua("RemoveNpc", id)) return;

        if (currentNpcDic.ContainsKey(id))
        {
            HeroTalking ht = currentNpcDic[id];
            ht.DestroyShadow();
            Destroy(ht.gameObject);
            RemoveFromDic(id);
        }
    }

    public static string GetIdelName(SkeletonAnimation sk)
    {
        string result = string.Empty;

        if (LuaHander.UseLuaStatic("Login/NpcTalking_Lua.GetIdelName", out result, sk)) return result;

        // FindAnimation returns null when the skeleton has no idle0, and idle is used in that
        // case.
        Spine.Animation a = sk.state.Data.skeletonData.FindAnimation("idle0");
        if (a != null) return "idle0";
        return "idle";
    }

    public void CreatNpc(NpcPro npcPro)
    {
        if (UseLua("CreatNpc", npcPro)) return;

        if (currentNpcDic.ContainsKey(npcPro.tId))
        {
            return;
        }

        System.Action<GameObject> onLoadPrefab = delegate(GameObject objPrefab)
        {
            // npcHero is overwritten by each load, so it holds only the latest NPC object.
            npcHero = NGUITools.AddChild(this.gameObject, objPrefab);
            npcHero.layer = LayerMask.NameToLayer("UI");
            SkeletonAnimation sa = npcHero.GetComponent<SkeletonAnimation>();

            sa.state.SetAnimation(0, GetIdelName(sa), true);
            sa.transform.localScale = new Vector3(80, 80, 0);

            GameObject widgetObj = NGUITools.AddChild(this.gameObject, npcWidgetPrefab);

            widgetObj.AddComponent<UIDragScrollView>().scrollView = scrollView;
            HeroTalking ht = npcHero.AddComponent<HeroTalking>();

            ht.Init(npcPro, widgetObj, NGUITools.AddChild(this.gameObject, prefabShadow), GetIdelName(sa), LinkItemAction);
            AddToDic(npcPro.tId, ht);

            var rederer = npcHero.GetComponent<Renderer>();

            npcHero.GetComponent<BoxCollider>().enabled = false;
            rederer.sortingOrder = -99;

            LobbyInvisible.Instance.controlledRenders.Add(rederer);
            LobbyInvisible.Instance.controlledComponents.Add(sa);

            CheckQuestState(npcPro.tId, ht);
        };
        CreatSpine.CreatSpineModel(SpineType.PERSON, npcPro.tPrefab, onLoadPrefab);
    }

    void LinkItemAction(int npcId)
    {
        // The id must still be in currentNpcDic; for an NPC that has been removed, the lookup
        // throws.
        currentNpcDic[npcId].PlayItemNpcAction();
    }

    void AddToDic(int key, HeroTalking value)
    {
        // If two loads for one id both finish, the older HeroTalking is destroyed through
        // RemoveNpc before the newer one takes the key, leaving one model per id.
        if (currentNpcDic.ContainsKey(key) && currentNpcDic[key] != value)
        {
            RemoveNpc(key);
        }
        currentNpcDic[key] = value;
    }

    void RemoveFromDic(int key)
    {
        currentNpcDic.Remove(key);
    }
}
