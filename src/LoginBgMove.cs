/*
 * Scrolls a four-layer parallax background behind the login screen and spawns a hero model in
 * front of it. Start picks a map, and InitMap loads each layer's asset through a callback that
 * places two copies per layer side by side. Each frame, MoveMap shifts every layer parent at its
 * own speed, and MoveOutIn leapfrogs whichever copy has scrolled away to the far side of its twin.
 * When isUseLua is set, Start, OnEnable, OnDisable and InitMap hand over to Lua.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 登陆界面的移动背景
/// </summary>
[LuaExport]
public class LoginBgMove : HotFixBridge
{
    public GameObject mapParent1;
    public GameObject mapParent2;
    public GameObject mapParent3;
    public GameObject mapParent4;
    public GameObject createPoint;

    private List<GameObject> parentList;
    public GameObject shadow;
    private string firstName = "bg_0";
    private GameObject[] mapList_1 = new GameObject[4];
    private GameObject[] mapList_2 = new GameObject[4];

    /// <summary>
    /// This is the width of one background copy. The second copy of each layer is placed this far
    /// right of the first, at x = -500 + 1773 = 1273.
    /// </summary>
    private int mapWidth = 1773;
    /// <summary>
    /// MoveOutIn uses this to build the bounds -668 and 668 that it tests copy edges against.
    /// </summary>
    private int screenWidth = 568;
    public float speed = 10.0f;
    public float[] bgSpeed = new float[4];

    /// <summary>
    /// The field is static, so it is shared across instances: the first non-Lua Start after launch
    /// uses map key 4, and later ones pick a random key from mapTable.
    /// </summary>
    private static int curIndex = 0;
    // Use this for initialization
    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        List<MapPro> mList = new List<MapPro>(DownLoadDataManager.Instance.mapDic.Values);
        int[] mapTable = new int[] { 4, 5, 2, 3 };
        if (curIndex == 0)
        {
            InitMap(DownLoadDataManager.Instance.mapDic[4]); curIndex++;
        }
        else
        {
            var index = Random.Range(0, mapTable.Length);
            InitMap(DownLoadDataManager.Instance.mapDic[mapTable[index]]);
        }
        CreateAnim();
    }

    public void InitMap(MapPro mapPro)
    {
        if (isUseLua)
        {
            this.CallMethod<MapPro>("InitMap",mapPro);
            return;
        }
        string mapName = mapPro.tfile;

        // Layer order matters. Index 0 goes on the UI layer with the highest depth, and the
        // callbacks, MoveMap and MoveOutIn all index these parents by the same i.
        parentList = new List<GameObject> { mapParent1, mapParent2, mapParent3, mapParent4 };
        bool isSpine = mapPro.tMapType == 1;

        string str = string.Empty;
        for (int i = 0; i < 4; i++)
        {
            // The loop variable is copied so each callback captures its own layer index rather
            // than the final value of i.
            var index = i;
            System.Action<GameObject> action =
                delegate(GameObject objPrefab)
                {
                    mapList_1[index] = NGUITools.AddChild(parentList[index], objPrefab);
                    mapList_1[index].transform.localScale = new Vector2(100, 100);
                    mapList_1[index].transform.localPosition = new Vector2(-500, -320);
                    // Only layer 0 is put on the UI layer; layers 1 to 3 use FightBg.
                    if (index == 0)
                    {
                        mapList_1[index].layer = LayerMask.NameToLayer("UI");
                    }
                    else
                    {
                        mapList_1[index].layer = LayerMask.NameToLayer("FightBg");
                    }
                    mapList_2[index] = NGUITools.AddChild(parentList[index], objPrefab);
                    mapList_2[index].transform.localScale = new Vector2(100, 100);
                    mapList_2[index].transform.localPosition = new Vector2(mapWidth - 500, -320);
                    if (index == 0)
                    {
                        mapList_2[index].layer = LayerMask.NameToLayer("UI");
                    }
                    else
                    {
                        mapList_2[index].layer = LayerMask.NameToLayer("FightBg");
                    }
                };
            
            System.Action<Texture> actionTexture =
                delegate(Texture objPrefab)
                {
                    // Flat textures get a new UITexture at native pixel size with a bottom-left
                    // pivot, so localPosition sets its lower-left corner.
                    var uiTexture = new GameObject().AddComponent<UITexture>();
                    uiTexture.mainTexture = objPrefab;
                    uiTexture.MakePixelPerfect();
                    uiTexture.pivot = UIWidget.Pivot.BottomLeft;
                    uiTexture.transform.parent = parentList[index].transform;
                    uiTexture.transform.localPosition = Vector3.zero;
                    uiTexture.transform.localScale = Vector3.one;
                    mapList_1[index] = uiTexture.gameObject;
                    // Depth falls with layer index: layer 0 gets 5 and layer 3 gets 2.
                    mapList_1[index].GetComponent<UIWidget>().depth = 5 - index;
                    mapList_1[index].transform.localPosition = new Vector2(-500, -320);
                    if (index == 0)
                    {
                        mapList_1[index].layer = LayerMask.NameToLayer("UI");
                    }
                    else
                    {
                        mapList_1[index].layer = LayerMask.NameToLayer("FightBg");
                    }
                    // The second copy is instantiated from the configured first one, so it takes
                    // on its texture, pivot and size.
                    mapList_2[index] = NGUITools.AddChild(parentList[index], uiTexture.gameObject);
                    mapList_2[index].gameObject.GetComponent<UIWidget>().depth = 5 - index;
                    mapList_2[index].transform.localPosition = new Vector2(mapWidth - 500, -320);
                    if (index == 0)
                    {
                        mapList_2[index].layer = LayerMask.NameToLayer("UI");
                    }
                    else
                    {
                        mapList_2[index].layer = LayerMask.NameToLayer("FightBg");
                    }
                };
            
            // The asset path and asset name both end in bg_0 followed by the 1-based layer number,
            // for example bg_01 for layer 0.
            str = ResourcesPath.CreatePath("SpinePrefab/Map/" + mapName + "/" + firstName + (i + 1));
            if (isSpine)
            {
                AssetBundleManager.Instance.GetGameObjectFromResource(str, firstName + (index + 1), action);
            }
            else
            {
                AssetBundleManager.Instance.GetTexture(str, firstName + (index + 1), actionTexture);
            }
        }
    }

    protected override void OnEnable()
    {
        if (isUseLua)
        {
            base.OnEnable();
            return;
        }
        // The handler is attached only while the component is enabled, so CreateAnim messages that
        // arrive while it is disabled are ignored.
        LocalMessage.OnLocalRecive += OnReciveLocal;
    }

    protected override void OnDisable()
    {
        if (isUseLua)
        {
            base.OnDisable();
            return;
        }
        LocalMessage.OnLocalRecive -= OnReciveLocal;
    }

    private void OnReciveLocal(LocalOpcodes opcodes, string methodName, object[] param)
    {
        switch (opcodes)
        {
            case LocalOpcodes.LoginBgMove:
                if (methodName == "CreateAnim")
                {
                    CreateAnim();
                }
                break;
        }
    }

    private void CreateAnim()
    {
        // Picks a random hero; integer Random.Range keeps the index below Count.
        int index = Random.Range(0, DownLoadDataManager.Instance.mLoginShowHeroProList.Count);
        var heroPro = DownLoadDataManager.Instance.mLoginShowHeroProList[index];
        System.Action<GameObject> action = delegate(GameObject go)
        {
            GameObject spine = NGUITools.AddChild(createPoint, go);
            spine.transform.localScale = new Vector3(-100, 100);
            spine.AddComponent<LoginSpineMove>().Init(heroPro);
            spine.AddComponent<Rigidbody>().useGravity = false;
            // The single shadow object is reparented onto the newest hero, so an earlier hero
            // loses it when another is spawned.
            shadow.transform.parent = spine.transform;
            shadow.transform.localPosition = Vector3.zero;
            shadow.transform.localScale = Vector3.one;
            shadow.layer = LayerMask.NameToLayer("Spine");
            spine.layer = LayerMask.NameToLayer("Spine");
        };
        CreatSpine.CreatSpineModel(SpineType.PERSON, heroPro.tModelName, action);
    }

    void Update()
    {
        MoveMap(speed);
    }

    /// <summary>
    /// 移动地图背景
    /// </summary>
    /// <param name="v"></param>
    public void MoveMap(float v)
    {
        Vector3 pos1 = mapParent1.transform.localPosition;
        // Each parent moves bgSpeed[i] * speed units per second. For example, with bgSpeed[0] = 2,
        // speed 10 and a 0.02 s frame, layer 0 moves 0.4 units.
        pos1.x += bgSpeed[0] * v * Time.deltaTime;
        mapParent1.transform.localPosition = pos1;

        Vector3 pos2 = mapParent2.transform.localPosition;
        pos2.x += bgSpeed[1] * v * Time.deltaTime;
        mapParent2.transform.localPosition = pos2;

        Vector3 pos3 = mapParent3.transform.localPosition;
        pos3.x += bgSpeed[2] * v * Time.deltaTime;
        mapParent3.transform.localPosition = pos3;

        Vector3 pos4 = mapParent4.transform.localPosition;
        pos4.x += bgSpeed[3] * v * Time.deltaTime;
        mapParent4.transform.localPosition = pos4;

        MoveOutIn();
    }

    private void MoveOutIn()
    {
        for (int i = 0; i < 4; i++)
        {
            if (mapList_1[i] == null)
            {
                continue;
            }
            float mapX = parentList[i].transform.localPosition.x;
            Vector3 pos = mapList_1[i].transform.localPosition;
            // While copy 1's left edge, its x plus the parent's, lies right of -668, copy 2 is
            // parked one map width to its left. Once copy 1's right edge is left of 668, copy 2
            // moves one width to its right. With parent x = -1000 and copy 1 at -500, -1500 fails
            // the first test, and -1500 + 1773 = 273 < 668 passes, so copy 2 goes to 1273.
            if (pos.x + mapX > -100 - screenWidth)
            {
                mapList_2[i].transform.localPosition = new Vector3(pos.x - mapWidth, pos.y, 0);
            }
            else if (pos.x + mapX + mapWidth < screenWidth + 100)
            {
                mapList_2[i].transform.localPosition = new Vector3(pos.x + mapWidth, pos.y, 0);
            }
            // The same tests then re-place copy 1 relative to copy 2's new position. Continuing
            // the example, 1273 - 1000 = 273 > -668, so copy 1 is put back at -500.
            pos = mapList_2[i].transform.localPosition;
            if (pos.x + mapX > -100 - screenWidth)
            {
                mapList_1[i].transform.localPosition = new Vector3(pos.x - mapWidth, pos.y, 0);
            }
            else if (pos.x + mapX + mapWidth < screenWidth + 100)
            {
                mapList_1[i].transform.localPosition = new Vector3(pos.x + mapWidth, pos.y, 0);
            }
        }
    }
}
