/*
 * Exposes the static MyPlayerPrefs API to Lua as a library named MyPlayerPrefs. Register builds
 * one table of method callbacks and one of read-only field getters, then hands both to
 * LuaScriptMgr.RegisterLib, after which each Lua call lands in one of the static functions below.
 * Each method callback checks how many arguments Lua passed, reads any argument from the Lua
 * stack, forwards to the MyPlayerPrefs static method of the same name and pushes any result back.
 * Each callback returns how many values it pushed. The field getters push fixed string literals
 * and never call into MyPlayerPrefs, so Register must run on a Lua state before scripts touch the
 * library.
 */
using System;
using LuaInterface;

public class MyPlayerPrefsWrap
{
	/// <summary>
	/// Entry point that binds every callback in this class to the Lua state L; nothing here is
	/// reachable from Lua until it has run on that state.
	/// </summary>
	public static void Register(IntPtr L)
	{
		// Each entry pairs the name Lua scripts use with its callback. The names match the C#
		// method names except "New", which Lua calls to reach _CreateMyPlayerPrefs.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("GetServerId", new LuaCSFunction(GetServerId)),
			new LuaMethod("GetAccount", new LuaCSFunction(GetAccount)),
			new LuaMethod("HasAccount", new LuaCSFunction(HasAccount)),
			new LuaMethod("GetPwd", new LuaCSFunction(GetPwd)),
			new LuaMethod("SetPwd", new LuaCSFunction(SetPwd)),
			new LuaMethod("GetServerName", new LuaCSFunction(GetServerName)),
			new LuaMethod("SetServerName", new LuaCSFunction(SetServerName)),
			new LuaMethod("GetLastServerIpAddr", new LuaCSFunction(GetLastServerIpAddr)),
			new LuaMethod("GetLastServerPort", new LuaCSFunction(GetLastServerPort)),
			new LuaMethod("GetTableVersionCode", new LuaCSFunction(GetTableVersionCode)),
			new LuaMethod("IsStoreAccountAlias", new LuaCSFunction(IsStoreAccountAlias)),
			new LuaMethod("GetIsPrepareLocalAssets", new LuaCSFunction(GetIsPrepareLocalAssets)),
			new LuaMethod("SetIsPrepareLocalAssets", new LuaCSFunction(SetIsPrepareLocalAssets)),
			new LuaMethod("SetAccountAlias", new LuaCSFunction(SetAccountAlias)),
			new LuaMethod("SetAccount", new LuaCSFunction(SetAccount)),
			new LuaMethod("GetAccountAlias", new LuaCSFunction(GetAccountAlias)),
			new LuaMethod("GetTgAccountMail", new LuaCSFunction(GetTgAccountMail)),
			new LuaMethod("SetTgAccountMail", new LuaCSFunction(SetTgAccountMail)),
			new LuaMethod("GetTgPassWard", new LuaCSFunction(GetTgPassWard)),
			new LuaMethod("SetTgPassWard", new LuaCSFunction(SetTgPassWard)),
			new LuaMethod("SetPlatId", new LuaCSFunction(SetPlatId)),
			new LuaMethod("GetPlatId", new LuaCSFunction(GetPlatId)),
			new LuaMethod("SetMd5pwd", new LuaCSFunction(SetMd5pwd)),
			new LuaMethod("GetMd5pwd", new LuaCSFunction(GetMd5pwd)),
			new LuaMethod("SetFacebookdata", new LuaCSFunction(SetFacebookdata)),
			new LuaMethod("GetFacebookdata", new LuaCSFunction(GetFacebookdata)),
			new LuaMethod("SetLastLoginPlatEnum", new LuaCSFunction(SetLastLoginPlatEnum)),
			new LuaMethod("GetLastLoginPlatEnum", new LuaCSFunction(GetLastLoginPlatEnum)),
			new LuaMethod("DeleteAccountInfo", new LuaCSFunction(DeleteAccountInfo)),
			new LuaMethod("GetSavedAppPurchaseInfo", new LuaCSFunction(GetSavedAppPurchaseInfo)),
			new LuaMethod("SetSavedAppPurchaseInfo", new LuaCSFunction(SetSavedAppPurchaseInfo)),
			new LuaMethod("DeleteSaveAppPurchaseInfo", new LuaCSFunction(DeleteSaveAppPurchaseInfo)),
			new LuaMethod("New", new LuaCSFunction(_CreateMyPlayerPrefs)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};

		// Every field gets a getter and a null setter, so Lua can read these names but this
		// registration gives it no way to assign them. Each getter pushes a constant string, not a
		// value stored in MyPlayerPrefs.
		LuaField[] fields = new LuaField[]
		{
			new LuaField("serverId", new LuaCSFunction(get_serverId), null),
			new LuaField("account", new LuaCSFunction(get_account), null),
			new LuaField("pwd", new LuaCSFunction(get_pwd), null),
			new LuaField("md5pwd", new LuaCSFunction(get_md5pwd), null),
			new LuaField("serverName", new LuaCSFunction(get_serverName), null),
			new LuaField("lastServerIpAddr", new LuaCSFunction(get_lastServerIpAddr), null),
			new LuaField("lastServerPort", new LuaCSFunction(get_lastServerPort), null),
			new LuaField("PrepareLocalAssets", new LuaCSFunction(get_PrepareLocalAssets), null),
			new LuaField("VersionCode", new LuaCSFunction(get_VersionCode), null),
			new LuaField("accountAlias", new LuaCSFunction(get_accountAlias), null),
			new LuaField("tgAccountMail", new LuaCSFunction(get_tgAccountMail), null),
			new LuaField("tgPassWard", new LuaCSFunction(get_tgPassWard), null),
			new LuaField("platId", new LuaCSFunction(get_platId), null),
			new LuaField("Facebookdata", new LuaCSFunction(get_Facebookdata), null),
		};

		// Registers under the global name "MyPlayerPrefs", with System.Object passed as the base
		// type.
		LuaScriptMgr.RegisterLib(L, "MyPlayerPrefs", typeof(MyPlayerPrefs), methods, fields, typeof(System.Object));
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms, where a plain managed delegate cannot be turned into a native function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateMyPlayerPrefs(IntPtr L)
	{
		// lua_gettop gives the number of values on the stack, which on entry is the number of
		// arguments Lua passed.
		int count = LuaDLL.lua_gettop(L);

		// Only the argument-free form is accepted: MyPlayerPrefs.New() pushes a fresh instance,
		// while MyPlayerPrefs.New(1) sees count 1 and falls through to the error.
		if (count == 0)
		{
			MyPlayerPrefs obj = new MyPlayerPrefs();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return below only
		// gives the C# compiler a return path.
		LuaDLL.luaL_error(L, "invalid arguments to method: MyPlayerPrefs.New");
		return 0;
	}
	/// <summary>
	/// The Type object is looked up once and reused by every GetClassType call.
	/// </summary>
	static Type classType = typeof(MyPlayerPrefs);

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the System.Type of MyPlayerPrefs as a userdata object, not the type name as a
		// string.
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		// Reading MyPlayerPrefs.serverId in Lua yields the literal "serverId"; the getter ignores
		// the stack and always returns one value.
		LuaScriptMgr.Push(L, "serverId");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_account(IntPtr L)
	{
		// The pushed literal is "Account" with a capital A, while the field is registered as
		// "account", so Lua reading .account receives "Account".
		LuaScriptMgr.Push(L, "Account");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pwd(IntPtr L)
	{
		LuaScriptMgr.Push(L, "pwd");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_md5pwd(IntPtr L)
	{
		LuaScriptMgr.Push(L, "md5pwd");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverName(IntPtr L)
	{
		LuaScriptMgr.Push(L, "serverName");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastServerIpAddr(IntPtr L)
	{
		LuaScriptMgr.Push(L, "lastServerIpAddr");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastServerPort(IntPtr L)
	{
		LuaScriptMgr.Push(L, "lastServerPort");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PrepareLocalAssets(IntPtr L)
	{
		LuaScriptMgr.Push(L, "PrepareLocalAssets");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VersionCode(IntPtr L)
	{
		LuaScriptMgr.Push(L, "VersionCode");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_accountAlias(IntPtr L)
	{
		// The literal differs in case from the field name: .accountAlias yields "AccountAlias".
		LuaScriptMgr.Push(L, "AccountAlias");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tgAccountMail(IntPtr L)
	{
		// Field tgAccountMail yields the literal "TGAccountMail", with the prefix in upper case.
		LuaScriptMgr.Push(L, "TGAccountMail");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tgPassWard(IntPtr L)
	{
		// Field tgPassWard yields "TGPassWard", again with an upper-case prefix, so field name and
		// pushed string differ.
		LuaScriptMgr.Push(L, "TGPassWard");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platId(IntPtr L)
	{
		LuaScriptMgr.Push(L, "platId");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Facebookdata(IntPtr L)
	{
		LuaScriptMgr.Push(L, "Facebookdata");
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerId(IntPtr L)
	{
		// Zero is passed here, so a Lua call carrying any argument fails this count check instead
		// of reaching GetServerId.
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = MyPlayerPrefs.GetServerId();
		// The int reaches Lua as a number; returning 1 tells Lua that one result is on the stack.
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAccount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetAccount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasAccount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = MyPlayerPrefs.HasAccount();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPwd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetPwd();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPwd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// Lua stack indices start at 1, so index 1 is the first and only argument after the count
		// check.
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetPwd(arg0);
		// Returning 0 means the Lua call yields no values, so Lua code gets nothing from a setter.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetServerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetServerName();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetServerName(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetServerName(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastServerIpAddr(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetLastServerIpAddr();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastServerPort(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The port arrives in Lua as a plain number; any validation of its range happens outside
		// this wrapper.
		int o = MyPlayerPrefs.GetLastServerPort();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTableVersionCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		int o = MyPlayerPrefs.GetTableVersionCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsStoreAccountAlias(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = MyPlayerPrefs.IsStoreAccountAlias();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIsPrepareLocalAssets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		bool o = MyPlayerPrefs.GetIsPrepareLocalAssets();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIsPrepareLocalAssets(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetBoolean reads the first argument as a bool before it is forwarded.
		bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
		MyPlayerPrefs.SetIsPrepareLocalAssets(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAccountAlias(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetAccountAlias(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAccount(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetAccount(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAccountAlias(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetAccountAlias();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTgAccountMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetTgAccountMail();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTgAccountMail(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetTgAccountMail(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTgPassWard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetTgPassWard();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTgPassWard(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetTgPassWard(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPlatId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetPlatId(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlatId(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetPlatId();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMd5pwd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// The string is forwarded exactly as Lua supplied it; this wrapper does no hashing or
		// conversion of its own.
		MyPlayerPrefs.SetMd5pwd(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMd5pwd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetMd5pwd();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFacebookdata(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		MyPlayerPrefs.SetFacebookdata(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFacebookdata(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		string o = MyPlayerPrefs.GetFacebookdata();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLastLoginPlatEnum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// GetNetObject fetches argument 1 as a .NET object of type PlatEnum, and the cast unboxes
		// it, so the cast succeeds only if the returned object is a boxed PlatEnum.
		PlatEnum arg0 = (PlatEnum)LuaScriptMgr.GetNetObject(L, 1, typeof(PlatEnum));
		MyPlayerPrefs.SetLastLoginPlatEnum(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLastLoginPlatEnum(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		PlatEnum o = MyPlayerPrefs.GetLastLoginPlatEnum();
		// The generic Push keeps the PlatEnum type for the value handed back to Lua, matching what
		// SetLastLoginPlatEnum reads in.
		LuaScriptMgr.Push<PlatEnum>(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteAccountInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Takes no arguments and pushes nothing; Lua sees the call return no values.
		MyPlayerPrefs.DeleteAccountInfo();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSavedAppPurchaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// Any string MyPlayerPrefs returns goes to Lua unchanged, so Lua code decides how to parse
		// it.
		string o = MyPlayerPrefs.GetSavedAppPurchaseInfo();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSavedAppPurchaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		// Stores whatever single string Lua passes; a later GetSavedAppPurchaseInfo call reads it
		// back through MyPlayerPrefs.
		MyPlayerPrefs.SetSavedAppPurchaseInfo(arg0);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteSaveAppPurchaseInfo(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The Lua-facing name is spelled "DeleteSaveAppPurchaseInfo", without the "d" used in the
		// Get and Set names, so Lua code must use this exact spelling.
		MyPlayerPrefs.DeleteSaveAppPurchaseInfo();
		return 0;
	}
}
