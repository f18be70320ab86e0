/*
 * Sets up the lobby's animated Spine decorations when the component starts. Start either stops
 * after UseLua or launches the LoadSpine coroutine, which requests each model in turn. Every
 * loader builds a callback that instantiates the delivered prefab under a given parent, starts a
 * looping animation on track 0 and adds its renderer and skeleton to LobbyInvisible's lists. The
 * loaders differ only in spine type, scale, sorting order and playback speed. Each one first
 * checks UseLua with its own name and arguments and returns when that gives true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LobbySpine : HotFixBridge 
{
    public GameObject airShipCamera;
    public GameObject xukongDoor;
    public GameObject luckBox;

    /// <summary>
    /// parentList is read in step with animationName and effectPos, which hold three entries each.
    /// It must therefore hold no more than three parents; parent i gets animation i at position i.
    /// </summary>
    public List<GameObject> parentList = new List<GameObject>();
    List<string> animationName = new List<string> { "csm_lv", "csm_huang", "csm_lan"};
    List<Vector3> effectPos = new List<Vector3> { new Vector3(1, -90, 0), new Vector3(3.2f, 63.3f, 0), new Vector3(-7.7f, 56.9f, 0)};

    protected override void Start()
    {
        if (UseLua("Start")) return;

        StartCoroutine("LoadSpine");
    }

    IEnumerator LoadSpine()
    {
        // Yielding a plain integer makes Unity resume on the next frame, so this waits a single
        // frame, not two.
        yield return 2;

        LoadRenderEffect("zhucheng_feiting", airShipCamera, "idle", new Vector3(11.97f, -22.8f, 0));

        for (int i = 0; i < parentList.Count; i++)
        {
            LoadSpine(SpineType.EFFECT, "chuangsongmen_zhucheng", parentList[i], animationName[i], effectPos[i]);

            // Yielding null spreads the portal requests over successive frames, one request per
            // frame.
            yield return null;
        }

        LoadDoor("UI_tx", xukongDoor, "UI_kongjianliefeng", new Vector3(-7, -50f, 0));

        LoadLuckBox_tx("baoxiang_xianshitx", luckBox, "animation", new Vector3(13.1f, -16.1f, 0));
    }

    void LoadSpine(SpineType spineType, string spineName, GameObject parent, string aniName,Vector3 vec)
    {
        if (UseLua("LoadSpine", spineName, parent, aniName, vec)) return;

        // The callback captures parent, aniName and vec and is handed to CreatSpineModel at the
        // end of the method.
        System.Action<GameObject> onLoadPrefab = delegate(GameObject prefab)
        {
            GameObject spineModel = Instantiate(prefab);

            // The parent is set before the local scale and position. Those values are relative to
            // the parent, and setting the parent afterwards would recompute them to keep the world
            // position.
            spineModel.transform.parent = parent.transform;
            spineModel.layer = LayerMask.NameToLayer("UI");
            var sa = spineModel.GetComponent<SkeletonAnimation>();
            sa.state.SetAnimation(0, aniName, true);
            sa.transform.localScale = new Vector3(55, 55, 1);
            sa.transform.localPosition = vec;
            sa.loop = true;

            var renderer = spineModel.GetComponent<Renderer>();
            // A sorting order of -100 puts this below renderers with higher orders. The airship
            // effect uses -299, so it draws behind these.
            renderer.sortingOrder = -100;

            // These go into the same LobbyInvisible lists that every other lobby model created
            // here and in NpcTalking is added to.
            LobbyInvisible.Instance.controlledRenders.Add(renderer);
            LobbyInvisible.Instance.controlledComponents.Add(sa);

            spineModel.GetComponent<BoxCollider>().enabled = false;
            // A timeScale of 0.6 plays at 60 percent speed, so a one-second loop takes about 1.67
            // seconds.
            sa.timeScale = 0.6f;
        };

        CreatSpine.CreatSpineModel(spineType, spineName, onLoadPrefab);
    }

    void LoadDoor(string spineName, GameObject parent, string aniName, Vector3 vec)
    {
        if (UseLua("LoadDoor", spineName, parent, aniName, vec)) return;

        System.Action<GameObject> onLoadPrefab = delegate(GameObject prefab)
        {
            GameObject spineModel = Instantiate(prefab);

            spineModel.transform.parent = parent.transform;
            spineModel.layer = LayerMask.NameToLayer("UI");
            var sa = spineModel.GetComponent<SkeletonAnimation>();
            sa.state.SetAnimation(0, aniName, true);
            sa.transform.localScale = new Vector3(170, 170, 1);
            sa.transform.localPosition = vec;
            sa.loop = true;
            var renderer = spineModel.GetComponent<Renderer>();
            renderer.sortingOrder = -100;
            LobbyInvisible.Instance.controlledRenders.Add(renderer);
            LobbyInvisible.Instance.controlledComponents.Add(sa);
            sa.timeScale = 1;
            spineModel.GetComponent<BoxCollider>().enabled = false;
        };

        CreatSpine.CreatSpineModel(SpineType.EFFECT, spineName, onLoadPrefab);
    }
    void LoadRenderEffect(string spineName, GameObject parent, string aniName, Vector3 vec)
    {
        if (UseLua("LoadRenderEffect", spineName, parent, aniName, vec)) return;

        System.Action<GameObject> onLoadPrefab = delegate(GameObject prefab)
        {
            GameObject spineModel = Instantiate(prefab);

            spineModel.transform.parent = parent.transform;
            spineModel.layer = LayerMask.NameToLayer("UI");
            var sa = spineModel.GetComponent<SkeletonAnimation>();
            sa.state.SetAnimation(0, aniName, true);
            sa.transform.localScale = new Vector3(60, 60, 1);
            sa.transform.localPosition = vec;
            sa.loop = true;
            var renderer = spineModel.GetComponent<Renderer>();
            renderer.sortingOrder = -299;
            LobbyInvisible.Instance.controlledRenders.Add(renderer);
            LobbyInvisible.Instance.controlledComponents.Add(sa);
            spineModel.GetComponent<BoxCollider>().enabled = false;
            sa.timeScale = 1;
        };

        // The airship is requested as a PERSON spine, while the door, chest and portals use
        // EFFECT.
        CreatSpine.CreatSpineModel(SpineType.PERSON, spineName, onLoadPrefab);
    }
    void LoadLuckBox_tx(string spineName, GameObject parent, string aniName, Vector3 vec)
    {
        if (UseLua("LoadLuckBox_tx", spineName, parent, aniName, vec)) return;

        System.Action<GameObject> onLoadPrefab = delegate(GameObject prefab)
        {
            GameObject spineModel = Instantiate(prefab);

            spineModel.transform.parent = parent.transform;
            spineModel.layer = LayerMask.NameToLayer("UI");
            var sa = spineModel.GetComponent<SkeletonAnimation>();
            sa.state.SetAnimation(0, aniName, true);
            sa.transform.localScale = new Vector3(50, 50, 1);
            sa.transform.localPosition = vec;
            sa.loop = true;

            var renderer = spineModel.GetComponent<Renderer>();
            renderer.sortingOrder = -100;

            LobbyInvisible.Instance.controlledRenders.Add(renderer);
            LobbyInvisible.Instance.controlledComponents.Add(sa);

            // A value of 0.9 slows the chest animation by a tenth.
            sa.timeScale = 0.9f;
            spineModel.GetComponent<BoxCollider>().enabled = false;
        };

        CreatSpine.CreatSpineModel(SpineType.EFFECT, spineName, onLoadPrefab);
    }
}
