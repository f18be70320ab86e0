/*
 * Shows a shop NPC at a configured position for a limited time. Show loads the spine prefab once
 * through the asset bundle manager and starts a one-second timer. The timer hides this object once
 * the synced epoch is at least cd seconds past the given time. A click opens the
 * Lobby_GoblinShopPanel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using dg = DG;
using LuaInterface;
/// <summary>
/// 此处的时间倒计时和魔神来访类是关联的，不能单独使用
/// </summary>
[LuaExport]
public class GodShopNpcManager : HotFixBridge
{
    public GameObject prefabShadow;

    /// <summary>
    /// Set only inside the load callback, so the model is added at most once after loading
    /// completes.
    /// </summary>
    private bool hasNpc = false;

    private int _time = 0;
    private int _cd = 0;

    public Dictionary<int, NpcPro> npcPro;

    protected override void Awake()
    {
        LuaInit();

        if(UseLua("Awake"))
            return;

        npcPro = DownLoadDataManager.Instance.mNpcProDic;
        UIEventListener.Get(gameObject).onClick = OnClickFunc;
    }

    public void Show(int time, int cd)
    {
        if (this.UseLua("Show", time, cd))
        {
            return;
        }

        // The NPC id comes from the INT_GODLIN_SHOP_ID entry of intDic.
        int minID = (int)DownLoadDataManager.Instance.intDic[(int)IntProEnum.INT_GODLIN_SHOP_ID].tValue;
        GodlinShopNpc(npcPro[minID]);
        _time = time;
        _cd = cd;

        StartCoroutine("OnTimeCd");
    }

    public void Hide()
    {
        if (UseLua("Hide"))
            return;

        StopCoroutine("OnTimeCd");
        // Deactivating the GameObject also stops its coroutines.
        gameObject.SetActive(false);
    }

    private IEnumerator OnTimeCd()
    {
        while (true)
        {
            // The check runs before the first wait; e.g. time 1000 and cd 300 hide at epoch 1300
            // or later, and an entry already past its time hides at once.
            if (TimeManager.GetEpochSyn() - _time >= _cd)
            {
                Hide();
            }
            yield return new WaitForSeconds(1f);
        }
    }

    private void OnClickFunc(GameObject sender)
    {
        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_GoblinShopPanel);
    }

    private void GodlinShopNpc(NpcPro pro)
    {
        if (hasNpc)
        {
            return;
        }

        string godShopNpcName = pro.tPrefab;
        // The NPC stands at the config's tX, tY; the model and shadow are then offset 70 below
        // that point.
        gameObject.transform.localPosition = new Vector3(pro.tX, pro.tY, 0);

        var path = ResourcesPath.CreatePath("SpinePrefab/Person/" + godShopNpcName);

        System.Action<GameObject> cb = (objPrefab) =>
        {
            //3d
            GameObject spinObj = NGUITools.AddChild(gameObject, objPrefab);
            spinObj.name = godShopNpcName;
            spinObj.layer = LayerMask.NameToLayer("UI");
            spinObj.transform.localPosition = new Vector3(0, -70, 0);
            SkeletonAnimation spine = spinObj.GetComponent<SkeletonAnimation>();
            spine.state.SetAnimation(0, "idle0", true);
            spine.transform.localScale = new Vector3(80, 80, 0);

            GameObject shadow = NGUITools.AddChild(gameObject, prefabShadow);
            shadow.transform.localScale = new Vector3(3.5f, 1, 1);
            shadow.transform.localPosition = new Vector3(-30, -70, 0);
            shadow.GetComponent<UIWidget>().depth = 10;

            //修改不可见
            Renderer renderer = spinObj.GetComponent<Renderer>();
            BoxCollider box = spinObj.GetComponent<BoxCollider>();
            // Collider off, sorting -99, and both components registered with LobbyInvisible, as
            // for the boss model.
            box.enabled = false;
            renderer.sortingOrder = -99;
            LobbyInvisible.Instance.controlledRenders.Add(renderer);
            LobbyInvisible.Instance.controlledComponents.Add(spine);

            hasNpc = true;
        };

        AssetBundleManager.Instance.GetGameObjectFromResource(path, godShopNpcName, cb);
    }
}
