/*
 * Exposes the static LZMACompress calls to Lua in the same shape as the LZ4 wrapper.
 * DecompressFileLZMA dispatches on argument count: two strings; a byte array, a string and a
 * progress object; or four arguments, where the type of the first value selects between the
 * byte-array and string out-parameter overloads.
 */
using LuaInterface;

public class LZMACompressWrap
{
	public LZMACompressWrap()
	{
	}

	static System.Type classType = typeof(LZMACompress);
	public static void Register(System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("DecompressFileLZMA", DecompressFileLZMA),
			new LuaMethod("CompressFileLZMA", CompressFileLZMA),
			new LuaMethod("New", _CreateLZMACompress),
			new LuaMethod("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[]
		{
		};

		LuaScriptMgr.RegisterLib(L, "LZMACompress", typeof(LZMACompress), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLZMACompress(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		if (count == 0)
		{
			LZMACompress obj = new LZMACompress();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: LZMACompress.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecompressFileLZMA(System.IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// The two-argument form passes both strings straight through, with no progress object.
		if (count == 2)
		{
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			LZMACompress.DecompressFileLZMA(arg0, arg1);
			return 0;
		}
		else if (count == 3)
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			SevenZip.ICodeProgress arg2 = (SevenZip.ICodeProgress)LuaScriptMgr.GetNetObject(L, 3, typeof(SevenZip.ICodeProgress));
			LZMACompress.DecompressFileLZMA(arg0, arg1, arg2);
			return 0;
		}
		else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), null, null, typeof(SevenZip.ICodeProgress)))
		{
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte[] arg1 = null;
			string arg2 = null;
			// Here the progress object is read with GetLuaObject and a direct cast, whereas the
			// three-argument form uses GetNetObject with a type.
			SevenZip.ICodeProgress arg3 = (SevenZip.ICodeProgress)LuaScriptMgr.GetLuaObject(L, 4);
			LZMACompress.DecompressFileLZMA(arg0, out arg1, out arg2, arg3);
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
			LZMACompress.DecompressFileLZMA(arg0, out arg1, out arg2, arg3);
			LuaScriptMgr.Push(L, arg1);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}

		// Reached for any count other than 2, 3 or 4, or for a four-argument call whose first
		// value matches neither the byte-array nor the string overload.
		LuaDLL.luaL_error(L, "invalid arguments to method: LZMACompress.DecompressFileLZMA");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CompressFileLZMA(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string arg0 = LuaScriptMgr.GetLuaString(L, 1);
		string arg1 = LuaScriptMgr.GetLuaString(L, 2);
		SevenZip.ICodeProgress arg2 = (SevenZip.ICodeProgress)LuaScriptMgr.GetNetObject(L, 3, typeof(SevenZip.ICodeProgress));
		LZMACompress.CompressFileLZMA(arg0, arg1, arg2);
		return 0;
	}
}
