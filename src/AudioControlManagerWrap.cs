/*
 * Exposes a Unity AudioControlManager to Lua scripts through LuaInterface callbacks: Register
 * builds one table of callable methods and one of property accessors and hands both to
 * LuaScriptMgr.RegisterLib under the name "AudioControlManager". Each accessor takes the wrapped
 * instance from Lua stack slot 1; setters take the new value from slot 3, and getters push the
 * member's current value back. A null instance raises a Lua error, with a message that depends on
 * whether slot 1 held a table or something else. Calling "New" from Lua raises an error, and Lua
 * code reaches the instance through the read-only Instance field.
 */
using LuaInterface;

public class AudioControlManagerWrap
{
	public AudioControlManagerWrap() 
	{
	}

	/// <summary>
	/// Cached once when the class is initialised and returned as-is by GetClassType.
	/// </summary>
	static System.Type classType = typeof( AudioControlManager );

	/// <summary>
	/// Must run against a live Lua state before any script touches AudioControlManager, since the
	/// functions below are reachable only through these tables.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		
		// Each string is the name Lua code calls; "__eq" is the metamethod name Lua consults for
		// the == operator.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("ClearAll", ClearAll),
			new LuaMethod("GetAudioClip", GetAudioClip),
			new LuaMethod("New", _CreateAudioControlManager),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// A LuaField pairs a getter with a setter; a null setter, as for Instance, leaves nothing
		// to call when a script assigns that name.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("audioSource", get_audioSource, set_audioSource),
			new LuaField("audioSourcePrefab", get_audioSourcePrefab, set_audioSourcePrefab),
			new LuaField("nowAudioSourceList", get_nowAudioSourceList, set_nowAudioSourceList),
			new LuaField("systemVolume", get_systemVolume, set_systemVolume),
			new LuaField("backMusicVolume", get_backMusicVolume, set_backMusicVolume),
			new LuaField("heroAudioVolume", get_heroAudioVolume, set_heroAudioVolume),
			new LuaField("skillVolume", get_skillVolume, set_skillVolume),
			new LuaField("speekHeroList", get_speekHeroList, set_speekHeroList),
			new LuaField("Instance", get_Instance, null),
		};

		// Binds both tables to the Lua-side name; typeof(HotFixBridge) is passed straight through
		// to RegisterLib.
		LuaScriptMgr.RegisterLib(L, "AudioControlManager", typeof(AudioControlManager), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// Backs "New"; luaL_error raises a Lua error and does not return, so the return 0 is never
	/// reached.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateAudioControlManager(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "AudioControlManager class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Returns one value, the cached System.Type of AudioControlManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter for audioSource: slot 1 is the object being indexed, and the return value 1 tells Lua
	/// one result was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioSource(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// A non-null value of another type makes this cast throw InvalidCastException instead of
		// reaching the Lua error branch.
		AudioControlManager obj = (AudioControlManager)o;

		// Reached when slot 1 is nil, or is a Lua table with no C# object behind it.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the name was looked up on a plain Lua table, so the error
			// reads as an unknown member rather than a nil index.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audioSource");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audioSource on a nil value");
			}
		}

		// luaL_error does not return, so this line only runs with a non-null obj.
		LuaScriptMgr.Push(L, obj.audioSource);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioSourcePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audioSourcePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audioSourcePrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.audioSourcePrefab);
		return 1;
	}

	/// <summary>
	/// Same pattern as the audioSource getter, but the list goes through PushObject instead of
	/// Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nowAudioSourceList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowAudioSourceList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowAudioSourceList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.nowAudioSourceList);
		return 1;
	}

	/// <summary>
	/// The float field is pushed as a Lua number; for example 0.8f arrives in Lua as roughly 0.8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_systemVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name systemVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index systemVolume on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.systemVolume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backMusicVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backMusicVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backMusicVolume on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.backMusicVolume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroAudioVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroAudioVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroAudioVolume on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.heroAudioVolume);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skillVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillVolume on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skillVolume);
		return 1;
	}

	/// <summary>
	/// Same shape as the nowAudioSourceList getter, for a List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speekHeroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name speekHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index speekHeroList on a nil value");
			}
		}

		LuaScriptMgr.PushObject(L, obj.speekHeroList);
		return 1;
	}

	/// <summary>
	/// Static accessor: ignores the stack and pushes AudioControlManager.Instance whatever was
	/// indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, AudioControlManager.Instance);
		return 1;
	}

	/// <summary>
	/// Setters follow the __newindex layout: slot 1 is the object, slot 2 the key name, slot 3 the
	/// value being assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioSource(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audioSource");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audioSource on a nil value");
			}
		}

		// Slot 3 is read as a Unity object of type AudioSource and cast back to it.
		obj.audioSource = (UnityEngine.AudioSource)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.AudioSource));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_audioSourcePrefab(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name audioSourcePrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index audioSourcePrefab on a nil value");
			}
		}

		// Same as the audioSource setter, but slot 3 must hold a MyAudioSource.
		obj.audioSourcePrefab = (MyAudioSource)LuaScriptMgr.GetUnityObject(L, 3, typeof(MyAudioSource));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nowAudioSourceList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name nowAudioSourceList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index nowAudioSourceList on a nil value");
			}
		}

		// The list is fetched as a .NET object, so Lua must pass a List<MyAudioSource> that came
		// from C#, not a Lua table.
		obj.nowAudioSourceList = (System.Collections.Generic.List<MyAudioSource>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<MyAudioSource>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_systemVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name systemVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index systemVolume on a nil value");
			}
		}

		// The Lua number in slot 3 is narrowed to float; 0.5 becomes 0.5f.
		obj.systemVolume = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backMusicVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name backMusicVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index backMusicVolume on a nil value");
			}
		}

		obj.backMusicVolume = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroAudioVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name heroAudioVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index heroAudioVolume on a nil value");
			}
		}

		obj.heroAudioVolume = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillVolume(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skillVolume");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skillVolume on a nil value");
			}
		}

		obj.skillVolume = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speekHeroList(System.IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		AudioControlManager obj = (AudioControlManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name speekHeroList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index speekHeroList on a nil value");
			}
		}

		// As with nowAudioSourceList, slot 3 must hold a List<int> created on the C# side.
		obj.speekHeroList = (System.Collections.Generic.List<System.Int32>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<System.Int32>));
		return 0;
	}

	/// <summary>
	/// Takes exactly one argument, the instance, so Lua calls it as obj:ClearAll().
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAll(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The class name is passed so GetUnityObjectSelf can name the expected type when slot 1 is
		// wrong.
		AudioControlManager obj = (AudioControlManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioControlManager");
		obj.ClearAll();
		return 0;
	}

	/// <summary>
	/// Expects obj:GetAudioClip(clipInfo): slot 1 is the instance, slot 2 an AudioClipPro.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAudioClip(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		AudioControlManager obj = (AudioControlManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "AudioControlManager");
		// AudioClipPro is fetched as a plain .NET object, not a Unity object.
		AudioClipPro arg0 = (AudioClipPro)LuaScriptMgr.GetNetObject(L, 2, typeof(AudioClipPro));
		UnityEngine.AudioClip o = obj.GetAudioClip(arg0);
		// The clip is pushed as the single return value.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Handles a == b in Lua when either operand carries this metatable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a UnityEngine.Object into null.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		// This uses UnityEngine.Object's overloaded equality, so two non-Unity values, both null
		// after the casts, compare equal and push true.
		bool o = obj1 == obj2;
		LuaScriptMgr.Push(L, o);

		return 1;
	}
}
