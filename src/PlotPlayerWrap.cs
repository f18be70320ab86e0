/*
 * Exposes the PlotPlayer component to Lua scripts through LuaInterface: Register builds a table of
 * callbacks and field accessors and passes it to LuaScriptMgr under the name PlotPlayer. Each
 * callback receives the Lua state, reads its self object and arguments from fixed stack slots, and
 * forwards them to the matching PlotPlayer member. It then returns how many values it pushed back.
 * Field getters and setters share one null-check pattern that turns a missing object into a Lua
 * error, while method callbacks check the argument count and fetch self as a Unity object. Almost
 * every plot command receives its parameters as one Lua table converted to a string array.
 */
using System;
using LuaInterface;

public class PlotPlayerWrap
{
	/// <summary>
	/// Must run on a Lua state before any script touches PlotPlayer. The names in both tables are
	/// the exact keys Lua code uses, so renaming an entry here changes the script-facing API
	/// without touching the C# methods it points to.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Method table: each entry pairs a Lua-visible name with its static callback. "New" maps
		// to a callback that only raises an error, and "__eq" supplies the equality metamethod
		// behind Lua's == operator for these objects.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("Init", Init),
			new LuaMethod("StartCurtain", StartCurtain),
			new LuaMethod("EndCurtain", EndCurtain),
			new LuaMethod("CreateRole", CreateRole),
			new LuaMethod("Dialogue", Dialogue),
			new LuaMethod("Action", Action),
			new LuaMethod("WalkTo", WalkTo),
			new LuaMethod("MoveTo", MoveTo),
			new LuaMethod("Wait", Wait),
			new LuaMethod("CameraMove1", CameraMove1),
			new LuaMethod("DestroyRole", DestroyRole),
			new LuaMethod("CameraScale", CameraScale),
			new LuaMethod("EffPlay", EffPlay),
			new LuaMethod("EffActionChange", EffActionChange),
			new LuaMethod("AudioPlay", AudioPlay),
			new LuaMethod("Shake", Shake),
			new LuaMethod("ChangeBackground", ChangeBackground),
			new LuaMethod("Subtitles", Subtitles),
			new LuaMethod("PlaySkill", PlaySkill),
			new LuaMethod("Guide", Guide),
			new LuaMethod("Smoke", Smoke),
			new LuaMethod("ShowBuilding", ShowBuilding),
			new LuaMethod("ShowPop", ShowPop),
			new LuaMethod("New", _CreatePlotPlayer),
			new LuaMethod("GetClassType", GetClassType),
			new LuaMethod("__eq", Lua_Eq),
		};

		// Field table: every field gets both a getter and a setter, so scripts can read and
		// replace all eight references at runtime.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("curtain", get_curtain, set_curtain),
			new LuaField("subtitlesLabel", get_subtitlesLabel, set_subtitlesLabel),
			new LuaField("BgList", get_BgList, set_BgList),
			new LuaField("curtainTween", get_curtainTween, set_curtainTween),
			new LuaField("cameraSpine", get_cameraSpine, set_cameraSpine),
			new LuaField("skipBtn", get_skipBtn, set_skipBtn),
			new LuaField("shadowPrefab", get_shadowPrefab, set_shadowPrefab),
			new LuaField("buildingAtlas", get_buildingAtlas, set_buildingAtlas),
		};

		// HotFixBridge is passed as the base type of the registered library, alongside the
		// PlotPlayer type itself.
		LuaScriptMgr.RegisterLib(L, "PlotPlayer", typeof(PlotPlayer), regs, fields, typeof(HotFixBridge));
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
	/// pointer under AOT builds such as IL2CPP. Every callback below carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreatePlotPlayer(IntPtr L)
	{
		// luaL_error raises a Lua error and does not return normally, so a script calling
		// PlotPlayer.New gets a failure instead of an object. Instances reach Lua only when C#
		// code pushes them.
		LuaDLL.luaL_error(L, "PlotPlayer class does not have a constructor function");
		return 0;
	}

	/// <summary>
	/// Cached once so GetClassType pushes the same Type object on every call.
	/// </summary>
	static Type classType = typeof(PlotPlayer);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	/// <summary>
	/// Getter pattern shared by all eight fields: stack slot 1 holds the object being indexed.
	/// GetLuaObject yields null both when slot 1 is nil and when it is a Lua table with no C#
	/// object behind it, and the branch below tells these apart only to choose the error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curtain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			// A table in slot 1 means the script indexed a plain Lua table, so the name is
			// reported as an unknown member. Any other type, typically nil, gets the nil-index
			// message.
			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curtain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curtain on a nil value");
			}
		}

		// Returns 1 because exactly one value, the field, is left on the Lua stack for the caller.
		LuaScriptMgr.Push(L, obj.curtain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subtitlesLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subtitlesLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subtitlesLabel on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.subtitlesLabel);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BgList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgList on a nil value");
			}
		}

		// BgList is an array, so it goes through PushArray rather than Push and arrives in Lua as
		// an array value.
		LuaScriptMgr.PushArray(L, obj.BgList);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curtainTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curtainTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curtainTween on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.curtainTween);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSpine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cameraSpine on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.cameraSpine);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.skipBtn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.shadowPrefab);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildingAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buildingAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buildingAtlas on a nil value");
			}
		}

		LuaScriptMgr.Push(L, obj.buildingAtlas);
		return 1;
	}

	/// <summary>
	/// Setter pattern shared by all eight fields: the slots follow the object, key, value order of
	/// a Lua field assignment. Slot 2 holds the field name and is skipped, and the new value is
	/// read from slot 3. Null handling matches the getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curtain(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curtain");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curtain on a nil value");
			}
		}

		// GetUnityObject converts slot 3 to the requested Unity type before the cast. Returning 0
		// tells Lua that the assignment pushes no results.
		obj.curtain = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subtitlesLabel(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name subtitlesLabel");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index subtitlesLabel on a nil value");
			}
		}

		obj.subtitlesLabel = (UILabel)LuaScriptMgr.GetUnityObject(L, 3, typeof(UILabel));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BgList(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name BgList");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index BgList on a nil value");
			}
		}

		// The Lua array in slot 3 is converted to a UITexture array, and that array replaces the
		// whole BgList reference rather than editing the old array in place.
		obj.BgList = LuaScriptMgr.GetArrayObject<UITexture>(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curtainTween(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name curtainTween");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index curtainTween on a nil value");
			}
		}

		obj.curtainTween = (TweenAlpha)LuaScriptMgr.GetUnityObject(L, 3, typeof(TweenAlpha));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSpine(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraSpine");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index cameraSpine on a nil value");
			}
		}

		obj.cameraSpine = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skipBtn(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name skipBtn");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index skipBtn on a nil value");
			}
		}

		obj.skipBtn = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowPrefab(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name shadowPrefab");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index shadowPrefab on a nil value");
			}
		}

		obj.shadowPrefab = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buildingAtlas(IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		PlotPlayer obj = (PlotPlayer)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name buildingAtlas");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index buildingAtlas on a nil value");
			}
		}

		obj.buildingAtlas = (UIAtlas)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIAtlas));
		return 0;
	}

	/// <summary>
	/// Method callback pattern: CheckArgsCount counts self, so 2 means the script passed one
	/// argument, as in player:Init(true) with colon syntax. Called with a dot, as
	/// player.Init(true), only one value arrives and the check fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetUnityObjectSelf reads slot 1 as the PlotPlayer instance, and the string names the
		// type expected there.
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
		obj.Init(arg0);
		// Init pushes nothing back, so the Lua call yields no values.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCurtain(IntPtr L)
	{
		// StartCurtain takes no argument, so the expected count is 1: self alone.
		LuaScriptMgr.CheckArgsCount(L, 1);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		obj.StartCurtain();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndCurtain(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		// From here on, each command receives a single Lua table in slot 2, which GetArrayString
		// converts into a string[]. The wrapper checks only that one argument was passed, not the
		// array's length or contents. How the entries are read is left to the PlotPlayer method.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.EndCurtain(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.CreateRole(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dialogue(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		// Dialogue follows the same shape: one table argument in, no values out.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Dialogue(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Action(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Action(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WalkTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.WalkTo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.MoveTo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Wait(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		// Wait uses the same string-array form. Any timing value it needs travels inside that
		// array as text rather than as a Lua number.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Wait(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraMove1(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.CameraMove1(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyRole(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.DestroyRole(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraScale(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		// CameraScale likewise gets its parameters as strings. Numeric conversion, if any, is left
		// to the PlotPlayer method.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.CameraScale(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EffPlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.EffPlay(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EffActionChange(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.EffActionChange(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AudioPlay(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.AudioPlay(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shake(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Shake(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeBackground(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		// ChangeBackground returns 0 like the other commands, so Lua receives no result from the
		// call.
		obj.ChangeBackground(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Subtitles(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Subtitles(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlaySkill(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		// PlaySkill uses the same one-table convention as every other command in this block.
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.PlaySkill(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Guide(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Guide(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Smoke(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.Smoke(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowBuilding(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		// ShowBuilding forwards the converted array unchanged. The buildingAtlas field, which
		// scripts can replace through set_buildingAtlas, lives on the same object.
		obj.ShowBuilding(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPop(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		PlotPlayer obj = (PlotPlayer)LuaScriptMgr.GetUnityObjectSelf(L, 1, "PlotPlayer");
		System.String[] arg0 = LuaScriptMgr.GetArrayString(L, 2);
		obj.ShowPop(arg0);
		return 0;
	}

	/// <summary>
	/// Backs Lua's == for PlotPlayer values by using UnityEngine.Object's overloaded == operator,
	/// which treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		// The as casts turn any value that is not a Unity object into null. If neither slot holds
		// one, both sides are null and the comparison gives true. A destroyed PlotPlayer likewise
		// compares equal to a non-Unity value.
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		// The result goes back as one Lua boolean, hence return 1.
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
