/*
 * Builds a boss NPC for the current random gate and keeps an HP bar over it. Init resolves a model
 * name through the gate tables and loads it. OnCreate adds the talking, shadow and HP widgets,
 * hides the model through LobbyInvisible, asks the server for summed HP and starts a one-second
 * timer. OnReceive fills the HP bar from the reply. The timer sends Lobby_Goblin_End and tears the
 * boss down when the trigger time runs out or its id is no longer in the table.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using dg = DG;
using LuaInterface;

[LuaExport]
public class GoblinBossManager : HotFixBridge
{
    /// <summary>
    /// Fixed key into mNpcProDic that selects the talking data for HeroTalking.Init.
    /// </summary>
    private readonly int GobLinBossId = 13; //妖精王表中对应的ID(客户端传输过来的参数其实就是任务表中任务ID一样)
    public GameObject npcWidgetPrefab;
    public GameObject prefabShadow;
    public GameObject hpSliderPrefab;
    private UISlider hpSlider;
    private HeroTalking ht;
    private Transform htTrans;

    public void Init()
    {
        if (UseLua("Init"))
        {
            return;
        }

        // Chain: trigger id to common gate, to its first gate, to that gate's first monster, to
        // the model name; every step indexes directly, so a missing key or an empty list throws.
        int randomTriggerId = UserDataManager.Instance.mRandomGateDataManager.tTriggerId;
        int commonId = DownLoadDataManager.Instance.mRandomGateProDic[randomTriggerId].tCommonGateId;
        int gateId = DownLoadDataManager.Instance.commonGateDic[commonId].tGatesList[0];
        int id = DownLoadDataManager.Instance.gateDic[gateId].tMonstersList[0];
        string modelName = MonsterProDicExtract.GetMonsterValue(DownLoadDataManager.Instance.monsterDic, id).ModelName;
        CreatSpine.CreatSpineModel(SpineType.PERSON, modelName, OnCreate);
    }

    private void OnCreate(GameObject objPrefab)
    {

        // The model is a UI-layer child looping its idle animation at scale 80.
        GameObject spinObj = NGUITools.AddChild(gameObject, objPrefab);
        spinObj.layer = LayerMask.NameToLayer("UI");
        SkeletonAnimation spine = spinObj.GetComponent<SkeletonAnimation>();
        spine.state.SetAnimation(0, NpcTalking.GetIdelName(spine), true);
        spine.transform.localScale = new Vector3(80, 80, 0);
        GameObject npcWidget = NGUITools.AddChild(gameObject, npcWidgetPrefab);
        
        npcWidget.AddComponent<UIDragScrollView>();

        // Update keeps this slider at y 130 over the talking object.
        hpSlider = NGUITools.AddChild(gameObject, hpSliderPrefab).GetComponent<UISlider>();
        hpSlider.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        Dictionary<int, NpcPro> dic = DownLoadDataManager.Instance.mNpcProDic;
        ht = spinObj.AddComponent<HeroTalking>();
        ht.Init(dic[GobLinBossId], npcWidget, NGUITools.AddChild(gameObject, prefabShadow), NpcTalking.GetIdelName(spine));
        htTrans = ht.transform;

        //修改不可见
        Renderer renderer = spinObj.GetComponent<Renderer>();
        BoxCollider box = spinObj.GetComponent<BoxCollider>();
        // The collider is turned off and sorting set to -99, and the renderer and spine are
        // registered with LobbyInvisible.
        box.enabled = false;
        renderer.sortingOrder = -99;
        LobbyInvisible.Instance.controlledRenders.Add(renderer);
        LobbyInvisible.Instance.controlledComponents.Add(spine);
        int commonGateId = DownLoadDataManager.Instance.mRandomGateProDic[UserDataManager.Instance.mRandomGateDataManager.tTriggerId].tCommonGateId;
        // The HP request goes out after the model exists, because OnReceive writes to hpSlider.
        SendPacket.Instance.RANDOM_GATE_GET_SUM_HP(commonGateId);

        // Stopping first keeps a single timer running.
        StopCoroutine("OnTimeCd");
        StartCoroutine("OnTimeCd");
    }

    private void Update()
    {
        // ht stays null until OnCreate runs; after DestroyGoblin the destroyed component compares
        // equal to null in Unity, which stops the updates.
        if (ht != null)
        {
            Vector3 hpPos = htTrans.localPosition;
            hpPos.y = 130;
            hpSlider.transform.localPosition = hpPos;
        }
    }

    protected override void OnEnable()
    {
        if (UseLua("OnEnable"))
            return;

        PacketManager.OnReceiveEvent += OnReceive;
    }

    protected override void OnDisable()
    {
        if (UseLua("OnDisable"))
            return;

        PacketManager.OnReceiveEvent -= OnReceive;
    }

    private void OnReceive(Opcodes opCode)
    {
        switch (opCode)
        {
            case Opcodes.RANDOM_GATE_GET_SUM_HP:
                {
                    long nowHp = UserDataManager.Instance.mRandomGateDataManager.mRandomGateBoss.BossRemainHp();
                    long maxHp = UserDataManager.Instance.mRandomGateDataManager.mRandomGateBoss.BossBeginHp();
                    // The float cast avoids long division, e.g. 300/1200 gives 0.25 instead of 0.
                    hpSlider.value = (float)nowHp / maxHp;
                }
                break;
            default:
                break;
        }
    }

    private IEnumerator OnTimeCd()
    {
        while (true)
        {
            // The wait comes first, so the first check runs one second after the timer starts.
            yield return new WaitForSeconds(1f);
            int second = TimeManager.GetFitureSyn(UserDataManager.Instance.mRandomGateDataManager.tTriggerOverUT);
            if (second <= 0 || !DownLoadDataManager.Instance.mRandomGateProDic.ContainsKey(UserDataManager.Instance.mRandomGateDataManager.tTriggerId))
            {
                LocalMessage.SendLocalMessage(LocalOpcodes.Lobby_Goblin_End, string.Empty);
                // The end message is sent before the objects are destroyed.
                DestroyGoblin();
            }
        }
    }

    private void DestroyGoblin()
    {
        // Removes the shadow, slider and model; this manager's own GameObject remains.
        StopCoroutine("OnTimeCd");
        ht.DestroyShadow();
        Destroy(hpSlider.gameObject);
        Destroy(ht.gameObject);
    }
}
