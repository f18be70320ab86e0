/*
 * Exposes SociatyInfoMemberPrefab to Lua by registering a method table and a field table of C#
 * callbacks under the class name, with ListItemBase as the base. Each callback reads its arguments
 * from the Lua stack at L, where index 1 holds the instance, and returns how many values it
 * pushed. Field getters and setters find the instance through GetTarget, and setters read the new
 * label from index 3. Lua scripts cannot construct instances because New only raises an error.
 */
using System;
using LuaInterface;

public class SociatyInfoMemberPrefabWrap
{
	private static Type classType = typeof(SociatyInfoMemberPrefab);

	public static void Register(IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("SetData", new LuaCSFunction(SetData)),
			new LuaMethod("New", new LuaCSFunction(_CreateSociatyInfoMemberPrefab)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
		};

		LuaField[] fields = new LuaField[]
		{
			new LuaField("nameLabel", new LuaCSFunction(get_nameLabel), new LuaCSFunction(set_nameLabel)),
			new LuaField("levelLabel", new LuaCSFunction(get_levelLabel), new LuaCSFunction(set_levelLabel)),
			new LuaField("jobLabel", new LuaCSFunction(get_jobLabel), new LuaCSFunction(set_jobLabel)),
			new LuaField("fightLabel", new LuaCSFunction(get_fightLabel), new LuaCSFunction(set_fightLabel)),
		};

		// The base type lets Lua look up ListItemBase members on this class's instances.
		LuaScriptMgr.RegisterLib(L, "SociatyInfoMemberPrefab", typeof(SociatyInfoMemberPrefab), methods, fields, typeof(ListItemBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSociatyInfoMemberPrefab(IntPtr L)
	{
		// Instances are components, so scripts must get them from existing objects rather than
		// create them.
		LuaDLL.luaL_error(L, "SociatyInfoMemberPrefab class does not have a constructor function");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type itself as the single result.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Reads the instance at index 1 and raises a Lua error if there is none. The message tells a
	/// Lua table, where the member name is not registered, apart from a nil receiver.
	/// </summary>
	private static SociatyInfoMemberPrefab GetTarget(IntPtr L, string memberName)
	{
		object obj = LuaScriptMgr.GetLuaObject(L, 1);
		// A direct cast, so a non-null object of another type throws InvalidCastException instead
		// of reaching the null check.
		SociatyInfoMemberPrefab target = (SociatyInfoMemberPrefab)obj;

		if (target == null)
		{
			LuaTypes luaType = LuaDLL.lua_type(L, 1);

			if (luaType == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name " + memberName);
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index " + memberName + " on a nil value");
			}
		}

		return target;
	}

	private static UILabel GetLabelArg(IntPtr L)
	{
		// A field assignment passes the object, the key and then the value, so the new label is
		// third on the stack.
		return (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "nameLabel");
		LuaScriptMgr.Push<UILabel>(L, target.nameLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_levelLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "levelLabel");
		LuaScriptMgr.Push<UILabel>(L, target.levelLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_jobLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "jobLabel");
		LuaScriptMgr.Push<UILabel>(L, target.jobLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "fightLabel");
		LuaScriptMgr.Push<UILabel>(L, target.fightLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "nameLabel");
		target.nameLabel = GetLabelArg(L);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_levelLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "levelLabel");
		target.levelLabel = GetLabelArg(L);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_jobLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "jobLabel");
		target.jobLabel = GetLabelArg(L);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightLabel(IntPtr L)
	{
		SociatyInfoMemberPrefab target = GetTarget(L, "fightLabel");
		target.fightLabel = GetLabelArg(L);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetData(IntPtr L)
	{
		// Requires exactly the instance and the data. The data goes through untyped, so it is
		// SetData that filters for member_info.
		LuaScriptMgr.CheckArgsCount(L, 2);
		SociatyInfoMemberPrefab target = (SociatyInfoMemberPrefab)LuaScriptMgr.GetUnityObjectSelf(L, 1, "SociatyInfoMemberPrefab");
		object data = LuaScriptMgr.GetVarObject(L, 2);
		target.SetData(data);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		UnityEngine.Object left = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object right = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// Uses UnityEngine.Object's overloaded equality, so a destroyed object equals null. Values
		// that are not Unity objects become null through the as cast, so two of them compare
		// equal.
		bool isEqual = left == right;
		LuaScriptMgr.Push(L, isEqual);
		return 1;
	}
}
