/*
 * Makes EquipDataManager usable from Lua scripts through the LuaInterface bridge. Register builds
 * a table of method bindings and two field accessors, then hands them to LuaScriptMgr.RegisterLib
 * under the Lua name "EquipDataManager". It must run before any script calls New or a bound
 * method. Each static callback reads its arguments from the Lua stack by position, with the
 * instance in slot 1, casts them to managed types and forwards the call to that instance. Every
 * wrapped instance method takes a BinaryReader in slot 2, and two of them also take a dictionary
 * in slot 3. The wrappers push nothing back, so they return 0.
 */
using LuaInterface;
using System;
using System.Collections.Generic;

public class EquipDataManagerWrap
{
	/// <summary>
	/// Cached once per type so that GetClassType can push the Type without evaluating typeof on
	/// every call.
	/// </summary>
	static Type classType = typeof(EquipDataManager);

	public static void Register(IntPtr L)
	{
		// Each entry pairs the name that Lua indexes with a callback. Renaming a C# callback does
		// not change what scripts call, but editing a string here does. The Lua name "New" is
		// bound to _CreateEquipDataManager.
		LuaMethod[] regs = new LuaMethod[]
		{
			new LuaMethod("BagEquipInit", BagEquipInit),
			new LuaMethod("ReadAmendEquipGem", ReadAmendEquipGem),
			new LuaMethod("EQUIP_SC_AMEND_EQUIP_GEM", EQUIP_SC_AMEND_EQUIP_GEM),
			new LuaMethod("BagEquipDel", BagEquipDel),
			new LuaMethod("BagEquipAdd", BagEquipAdd),
			new LuaMethod("EquipChangeAttr", EquipChangeAttr),
			new LuaMethod("EquipChangeWashAttr", EquipChangeWashAttr),
			new LuaMethod("EquipChangeGem", EquipChangeGem),
			new LuaMethod("EquipGetWashAttr", EquipGetWashAttr),
			new LuaMethod("EquipInlayGem", EquipInlayGem),
			new LuaMethod("EquipTakeDownGem", EquipTakeDownGem),
			new LuaMethod("EQUIP_SC_CHANGE_ATT_PACK", EQUIP_SC_CHANGE_ATT_PACK),
			new LuaMethod("EquipEvolution", EquipEvolution),
			new LuaMethod("EquipGradeUp", EquipGradeUp),
			new LuaMethod("EquipWear", EquipWear),
			new LuaMethod("EquipTakeOff", EquipTakeOff),
			new LuaMethod("ReadHeroWearPack", ReadHeroWearPack),
			new LuaMethod("EquipInitHeroWear", EquipInitHeroWear),
			new LuaMethod("EqupInscriptionInitPack", EqupInscriptionInitPack),
			new LuaMethod("EquipInscriptionUpPack", EquipInscriptionUpPack),
			new LuaMethod("EquipChangeInscriptionPack", EquipChangeInscriptionPack),
			new LuaMethod("EQUIP_SC_INSCRIPTION_DEL", EQUIP_SC_INSCRIPTION_DEL),
			new LuaMethod("EQUIP_SC_INSCRIPTION_CHANGE", EQUIP_SC_INSCRIPTION_CHANGE),
			new LuaMethod("New", _CreateEquipDataManager),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Only these two fields get Lua accessors. Other members of EquipDataManager cannot be
		// read or written from Lua through this table.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("mHeroWearEquipMap", get_mHeroWearEquipMap, set_mHeroWearEquipMap),
			new LuaField("mEquipWashAttr", get_mEquipWashAttr, set_mEquipWashAttr),
		};

		// Registers the methods and fields as one library and passes typeof(object) as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "EquipDataManager", typeof(EquipDataManager), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquipDataManager(IntPtr L)
	{
		// lua_gettop returns the number of arguments on the stack. EquipDataManager.New() gives 0.
		// A colon call, EquipDataManager:New(), passes the library table as self, which gives 1
		// and falls through to the error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			// Only the parameterless constructor is reachable from Lua. Each call creates a
			// separate instance.
			EquipDataManager obj = new EquipDataManager();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		
		// Any argument count other than zero raises a Lua error with this message. The following
		// return 0 only satisfies the C# signature.
		LuaDLL.luaL_error(L, "invalid arguments to method: EquipDataManager.New");
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the cached System.Type. The return value of 1 tells Lua that one result is on the
		// stack.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroWearEquipMap(IntPtr L)
	{
		// Slot 1 holds the value being indexed. GetLuaObject maps it back to its managed object,
		// and the cast fails if that object is not an EquipDataManager.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipDataManager obj = (EquipDataManager)o;

		// A null here is split into two messages. A Lua table in slot 1 reports an unknown member.
		// Anything else, such as nil, reports an attempt to index nil. Only after neither error is
		// raised does the code go on to read the field.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipMap on a nil value");
			}
		}

		// Pushes the current dictionary held in the field and returns 1 as a single result.
		LuaScriptMgr.PushObject(L, obj.mHeroWearEquipMap);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mEquipWashAttr(IntPtr L)
	{
		// Same lookup as the other getter. Slot 1 must resolve to an EquipDataManager.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipDataManager obj = (EquipDataManager)o;

		// Same two-way error split as in get_mHeroWearEquipMap, with this field's name in both
		// messages.
		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipWashAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipWashAttr on a nil value");
			}
		}

		// Pushes the wash-attribute dictionary as the single return value.
		LuaScriptMgr.PushObject(L, obj.mEquipWashAttr);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroWearEquipMap(IntPtr L)
	{
		// The setter expects the same object in slot 1 as the getter, so a missing object fails
		// with identical messages.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipDataManager obj = (EquipDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mHeroWearEquipMap");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mHeroWearEquipMap on a nil value");
			}
		}

		// The new value is read from slot 3, and slot 2 is not read. GetNetObject converts the
		// value to Dictionary<Int32, HeroWearEquip>, and the result replaces the whole field.
		// Nothing is pushed, so the return is 0.
		obj.mHeroWearEquipMap = (Dictionary<Int32, HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<Int32, HeroWearEquip>));
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mEquipWashAttr(IntPtr L)
	{
		// Mirrors set_mHeroWearEquipMap for the wash-attribute field.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		EquipDataManager obj = (EquipDataManager)o;

		if (obj == null)
		{
			LuaTypes types = LuaDLL.lua_type(L, 1);

			if (types == LuaTypes.LUA_TTABLE)
			{
				LuaDLL.luaL_error(L, "unknown member name mEquipWashAttr");
			}
			else
			{
				LuaDLL.luaL_error(L, "attempt to index mEquipWashAttr on a nil value");
			}
		}

		// Slot 3 is converted to Dictionary<Int32, EquipAttr> and assigned over the existing
		// field.
		obj.mEquipWashAttr = (Dictionary<Int32, EquipAttr>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<Int32, EquipAttr>));
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagEquipInit(IntPtr L)
	{
		// Exactly two arguments are required: the instance and the reader. A call with the dot
		// form and no self, or with extra arguments, raises an error here before any cast runs.
		LuaScriptMgr.CheckArgsCount(L, 2);
		// GetNetObjectSelf uses the type name as its label for a bad self argument, unlike the
		// typed GetNetObject on the next line.
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		// Slot 2 must be a managed BinaryReader. Where the reader's position is left afterwards
		// depends on the instance method.
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BagEquipInit(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadAmendEquipGem(IntPtr L)
	{
		// This wrapper takes three arguments, because the target method also receives a
		// dictionary.
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Slot 3 must be a Dictionary<int,EquipData>, which the instance method receives together
		// with the reader.
		Dictionary<int,EquipData> arg1 = (Dictionary<int,EquipData>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int,EquipData>));
		obj.ReadAmendEquipGem(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_SC_AMEND_EQUIP_GEM(IntPtr L)
	{
		// Same two-argument shape as BagEquipInit: self and reader only.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EQUIP_SC_AMEND_EQUIP_GEM(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagEquipDel(IntPtr L)
	{
		// Instance in slot 1, reader in slot 2. Nothing is returned to Lua.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BagEquipDel(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BagEquipAdd(IntPtr L)
	{
		// Same two-argument check and forwarding as BagEquipDel.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.BagEquipAdd(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipChangeAttr(IntPtr L)
	{
		// Same self-plus-reader pattern. Any result is left to the instance method's own side
		// effects.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipChangeAttr(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipChangeWashAttr(IntPtr L)
	{
		// Forwards only the reader. Any change to mEquipWashAttr happens inside EquipDataManager.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipChangeWashAttr(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipChangeGem(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipChangeGem(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipGetWashAttr(IntPtr L)
	{
		// Self plus reader, like the other single-reader wrappers.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipGetWashAttr(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipInlayGem(IntPtr L)
	{
		// Same two-argument check and casts as above.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipInlayGem(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipTakeDownGem(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipTakeDownGem(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_SC_CHANGE_ATT_PACK(IntPtr L)
	{
		// Self plus reader, forwarded unchanged.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EQUIP_SC_CHANGE_ATT_PACK(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipEvolution(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipEvolution(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipGradeUp(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipGradeUp(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipWear(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipWear(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipTakeOff(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipTakeOff(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadHeroWearPack(IntPtr L)
	{
		// The second three-argument wrapper.
		LuaScriptMgr.CheckArgsCount(L, 3);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		// Slot 3 has the same type as mHeroWearEquipMap, Dictionary<int,HeroWearEquip>, so a
		// script can pass that field's value here.
		Dictionary<int,HeroWearEquip> arg1 = (Dictionary<int,HeroWearEquip>)LuaScriptMgr.GetNetObject(L, 3, typeof(Dictionary<int,HeroWearEquip>));
		obj.ReadHeroWearPack(arg0,arg1);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipInitHeroWear(IntPtr L)
	{
		// Back to the two-argument form: self and reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipInitHeroWear(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EqupInscriptionInitPack(IntPtr L)
	{
		// The Lua name matches this method's spelling exactly, so scripts must use it as written.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EqupInscriptionInitPack(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipInscriptionUpPack(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipInscriptionUpPack(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipChangeInscriptionPack(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EquipChangeInscriptionPack(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_SC_INSCRIPTION_DEL(IntPtr L)
	{
		// Self plus reader.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EQUIP_SC_INSCRIPTION_DEL(arg0);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EQUIP_SC_INSCRIPTION_CHANGE(IntPtr L)
	{
		// Self plus reader. This is the last binding listed in Register before New and
		// GetClassType.
		LuaScriptMgr.CheckArgsCount(L, 2);
		EquipDataManager obj = (EquipDataManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "EquipDataManager");
		System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaScriptMgr.GetNetObject(L, 2, typeof(System.IO.BinaryReader));
		obj.EQUIP_SC_INSCRIPTION_CHANGE(arg0);
		return 0;
	}
}
