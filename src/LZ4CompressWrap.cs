/*
 * Exposes the static LZ4Compress file compression and decompression calls to Lua. New builds an
 * instance only when it is called with no arguments. DecompressFile picks one of three overloads
 * from the argument count and, for four arguments, from the type of the first argument.
 */
using LuaInterface;

public class LZ4CompressWrap
{
	public LZ4CompressWrap()
	{
	}

	static System.Type classType = typeof(LZ4Compress);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("DecompressFile", DecompressFile),
			new LuaMethod("CompressFile", CompressFile),
			new LuaMethod("New", _CreateLZ4Compress),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LZ4Compress", typeof(LZ4Compress), methods, fields, typeof(object));
	}

	/// <summary>
	/// Any argument passed to New, for example LZ4Compress.New(1), falls through to the Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLZ4Compress(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LZ4Compress obj = new LZ4Compress();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: LZ4Compress.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecompressFile(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Three arguments are read as a byte array, a string and an ICodeProgress, and nothing is
		// returned to Lua.
		if (count == 3)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			SevenZip.ICodeProgress arg2 = (SevenZip.ICodeProgress)LuaScriptMgr.GetNetObject(L, 3, typeof(SevenZip.ICodeProgress));
			LZ4Compress.DecompressFile(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), null, null, typeof(SevenZip.ICodeProgress)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte[] arg1 = null;
			string arg2 = null;
			SevenZip.ICodeProgress arg3 = (SevenZip.ICodeProgress)LuaScriptMgr.GetLuaObject(L, 4);
			LZ4Compress.DecompressFile(arg0, out arg1, out arg2, arg3);
			LuaScriptMgr.PushArray(L, arg1);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), null, null, typeof(SevenZip.ICodeProgress)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			string arg1 = null;
			string arg2 = null;
			SevenZip.ICodeProgress arg3 = (SevenZip.ICodeProgress)LuaScriptMgr.GetLuaObject(L, 4);
			LZ4Compress.DecompressFile(arg0, out arg1, out arg2, arg3);
			LuaScriptMgr.Push(L, arg1);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: LZ4Compress.DecompressFile");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompressFile(System.IntPtr L)
	{
		// Requires exactly three arguments: two strings and an ICodeProgress.
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		SevenZip.ICodeProgress arg2 = (SevenZip.ICodeProgress)LuaScriptMgr.GetNetObject(L, 3, typeof(SevenZip.ICodeProgress));
		LZ4Compress.CompressFile(arg0, arg1, arg2);
		return 0;
	}
}
