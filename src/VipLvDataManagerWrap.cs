/*
 * Exposes VipLvDataManager to Lua with the same registration pattern: a constructor, a class-type
 * query and four instance methods, with no fields. Each method callback checks the exact argument
 * count, takes the manager from stack slot 1 and forwards the remaining slots to the C# method of
 * the same name.
 */
using System;
using LuaInterface;

public class VipLvDataManagerWrap
{
	public VipLvDataManagerWrap()
	{
	}

    static System.Type classType = typeof(VipLvDataManager);

    /// <summary>
    /// The empty field table means Lua can call methods on a manager but cannot read or set any of
    /// its data directly.
    /// </summary>
    public static void Register(System.IntPtr L)
    {
        LuaMethod[] regs = new LuaMethod[]
        {
            new LuaMethod("GetVipRewardState", GetVipRewardState),
            new LuaMethod("ReadVipLvPack", ReadVipLvPack),
            new LuaMethod("VIPLV_SC_INIT", VIPLV_SC_INIT),
            new LuaMethod("VIPLV_SC_CHANGE", VIPLV_SC_CHANGE),
            new LuaMethod("New", _CreateVipLvDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

        LuaField[] fields = new LuaField[]
        {
        };

        LuaScriptMgr.RegisterLib(L, "VipLvDataManager", typeof(VipLvDataManager), regs, fields, typeof(object));
    }

    /// <summary>
    /// Only the no-argument form exists; passing any argument to VipLvDataManager.New raises a Lua
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateVipLvDataManager(IntPtr L)
    {
        int count = LuaDLL.lua_gettop(L);

        if (count == 0)
        {
            VipLvDataManager obj = new VipLvDataManager();
            LuaScriptMgr.PushObject(L, obj);
            return 1;
        }
        else
        {
            LuaDLL.luaL_error(L, "invalid arguments to method: VipLvDataManager.New");
        }

        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetClassType(IntPtr L)
    {
		LuaScriptMgr.Push(L, classType);
        return 1;
    }

	/// <summary>
	/// Takes two arguments, the manager and a number cast to int with truncation, so 2.5 is passed
	/// as 2; the bool result is pushed as the single return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetVipRewardState(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipLvDataManager obj = (VipLvDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvDataManager");
		int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
		bool o = obj.GetVipRewardState(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Takes three arguments: the manager, a BinaryReader and a VipLv object, each fetched by
	/// GetNetObject with its expected type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadVipLvPack(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		VipLvDataManager obj = (VipLvDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		VipLv arg1 = (VipLv)LuaScriptMgr.GetNetObject(L, 3, typeof(VipLv));
		obj.ReadVipLvPack(arg0,arg1);
		return 0;
	}

	/// <summary>
	/// VIPLV_SC_INIT and VIPLV_SC_CHANGE share one shape, the manager plus a BinaryReader, and push
	/// nothing back, hence the return of 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VIPLV_SC_INIT(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipLvDataManager obj = (VipLvDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.VIPLV_SC_INIT(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VIPLV_SC_CHANGE(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		VipLvDataManager obj = (VipLvDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "VipLvDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.VIPLV_SC_CHANGE(arg0);
		return 0;
	}
}
