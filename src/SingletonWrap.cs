/*
 * Exposes three singleton types to Lua scripts, one wrapper class per type, each following the
 * same pattern. Register adds a named library to the given Lua state with a New function, a
 * GetClassType function and an Instance field. Each callback takes the Lua state pointer and
 * returns how many values it pushed onto the Lua stack, following the lua_CFunction convention.
 * The callbacks are static and carry MonoPInvokeCallback so native Lua code can call back into
 * them under ahead-of-time compilation.
 */
using LuaInterface;

public class Singleton_PacketManagerWrap
{
	public Singleton_PacketManagerWrap()
	{
	}

	/// <summary>
	/// Computed once per wrapper and pushed by GetClassType, so scripts can get the System.Type of
	/// the closed generic singleton.
	/// </summary>
	static System.Type classType = typeof(Singleton<PacketManager>);

	public static void Register(System.IntPtr L)
	{
		// The Instance field has a getter and a null setter, so only reading it from Lua is wired
		// to C#.
		LuaScriptMgr.RegisterLib(
		    L,
		    "Singleton_PacketManager",
		    typeof(Singleton<PacketManager>),
		    new LuaMethod[]
		    {
		        new LuaMethod("New", _CreateSingleton_PacketManager),
		        new LuaMethod("GetClassType", __GetClassType)
		    },
		    new LuaField[]
		    {
		        new LuaField("Instance", get_Instance, null)
		    },
		    typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSingleton_PacketManager(System.IntPtr L)
	{
		// New is registered but raises a Lua error instead of building anything, which leaves
		// Instance as the only route to the object.
		LuaDLL.luaL_error(L, "Singleton<PacketManager> class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// One value, the type, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		// Reads Instance at each access rather than caching it, so scripts see whatever the
		// singleton returns at that moment.
		LuaScriptMgr.PushObject(L, Singleton<PacketManager>.Instance);
		return 1;
	}
}

public class Singleton_SendPacketWrap
{
	public Singleton_SendPacketWrap()
	{
	}

	static System.Type classType = typeof(Singleton<SendPacket>);

	public static void Register(System.IntPtr L)
	{
		// Same layout as the PacketManager wrapper; only the library name and wrapped type differ.
		LuaScriptMgr.RegisterLib(
		    L,
		    "Singleton_SendPacket",
		    typeof(Singleton<SendPacket>),
		    new LuaMethod[]
		    {
		        new LuaMethod("New", _CreateSingleton_SendPacket),
		        new LuaMethod("GetClassType", __GetClassType)
		    },
		    new LuaField[]
		    {
		        new LuaField("Instance", get_Instance, null)
		    },
		    typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSingleton_SendPacket(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "Singleton<SendPacket> class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Singleton<SendPacket>.Instance);
		return 1;
	}
}

public class Singleton_UserDataManagerWrap
{
	public Singleton_UserDataManagerWrap()
	{
	}

	static System.Type classType = typeof(Singleton<UserDataManager>);

	public static void Register(System.IntPtr L)
	{
		// Same layout again, for UserDataManager.
		LuaScriptMgr.RegisterLib(
		    L,
		    "Singleton_UserDataManager",
		    typeof(Singleton<UserDataManager>),
		    new LuaMethod[]
		    {
		        new LuaMethod("New", _CreateSingleton_UserDataManager),
		        new LuaMethod("GetClassType", __GetClassType)
		    },
		    new LuaField[]
		    {
		        new LuaField("Instance", get_Instance, null)
		    },
		    typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateSingleton_UserDataManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "Singleton<UserDataManager> class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		LuaScriptMgr.PushObject(L, Singleton<UserDataManager>.Instance);
		return 1;
	}
}
