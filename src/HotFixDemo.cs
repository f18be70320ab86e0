/*
 * Demo subclass of the Lua bridge. Awake builds the Lua table and offers Awake to Lua, and Start
 * wires the close button before deciding whether to forward to Lua. The lifecycle forwards and
 * Test methods act only when isUseLua is true; with Lua off they do nothing, and the returning
 * ones give 0.
 */
using UnityEngine;
using LuaInterface;

public class HotFixDemo : HotFixBridge
{

    public GameObject closeBtn;
    public UIInput luaInput;


    #region 新措施
    //第一步  走原本逻辑
    //第二步  走热更新逻辑

    //awake,start,onEnable,update...当前所有
   protected override void Start()
    {
        // Registered before the Lua check so the close button works whether or not Lua is on.
        UIEventListener.Get(closeBtn).onClick += Close;
        
        if (!isUseLua)
        {
            return;
        }

        base.Start();
    }


    private void Close(GameObject go)
    {
        PopViewManager.ClosePopPanel(gameObject);
    }

    protected override void Awake()
    {
        LuaInit();
        if (UseLua("Awake"))
        {
            return;
        }

    }

    protected override void OnEnable()
    {
        if (!isUseLua)
        {
            return;
        }
        base.OnEnable();
    }

    protected override void OnDisable()
    {
        if (!isUseLua)
        {
            return;
        }

        base.OnDisable();
    }

    protected override void OnDestroy()
    {

        base.OnDestroy();
        if (isUseOnDestroy)
            return;

    }


    public void TestVoid()
    {
        if (!isUseLua)
        {
            return;
        }
        CallMethod("TestVoid");
    }

    public void TestWithParams(GameObject go, int a, int b)
    {
        if (!isUseLua)
        {
            return;
        }
        CallMethod<GameObject, int, int>("TestWithParams", go, a, b);
    }

    public int TestVoidWithReturn()
    {
        if (isUseLua)
        {
            return GetResult<int>(CallMethod("TestVoidWithReturn"));
        }
        return 0;
    }

    public float TestWithParamsAndReturn(GameObject go, int a, int b)
    {
        if (isUseLua)
        {
            // GetResult converts Lua's first return, so a Lua integer result still comes back as a
            // float.
            return GetResult<float>(CallMethod<GameObject, int, int>("TestWithParamsAndReturn", go, a, b));
        }
        return 0;
    }

    void InternalMethod()
    {
    }

    float PrivateMethod()
    {
        return 0;
    }

    #endregion


}
