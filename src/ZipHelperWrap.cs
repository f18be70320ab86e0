/*
 * Binds ZipHelper's compression routines to Lua. Register installs a ZipHelper table whose entries
 * are C# callbacks. Each callback reads its arguments from the Lua stack by position, calls the
 * matching ZipHelper method and pushes back any result. Overloads are chosen by argument count
 * and, for UnZip, also by argument types. Each callback returns the number of values it left on
 * the stack for Lua.
 */
using System;
using LuaInterface;

public class ZipHelperWrap
{
	private static Type classType = typeof(ZipHelper);

	public static void Register(IntPtr L)
	{
		// New and GetClassType are answered by the wrapper itself; every other name forwards to
		// the ZipHelper method of the same name.
		LuaMethod[] methods = new LuaMethod[]
		{
			new LuaMethod("Compress", new LuaCSFunction(Compress)),
			new LuaMethod("DeCompress", new LuaCSFunction(DeCompress)),
			new LuaMethod("ZipFile", new LuaCSFunction(ZipFile)),
			new LuaMethod("ZipFileDirectory", new LuaCSFunction(ZipFileDirectory)),
			new LuaMethod("ZipFiles", new LuaCSFunction(ZipFiles)),
			new LuaMethod("UnZip", new LuaCSFunction(UnZip)),
			new LuaMethod("New", new LuaCSFunction(_CreateZipHelper)),
			new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
		};
		// No fields are exposed, and typeof(object) in the next call is registered as the base
		// type.
		LuaField[] fields = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "ZipHelper", typeof(ZipHelper), methods, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZipHelper(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		if (count == 0)
		{
			ZipHelper helper = new ZipHelper();
			LuaScriptMgr.PushObject(L, helper);
			return 1;
		}
		// luaL_error raises a Lua error and does not return normally, so the return 0 after it
		// only satisfies the compiler.
		LuaDLL.luaL_error(L, "invalid arguments to method: ZipHelper.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Compress(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		// The Lua argument must be an array of numbers, each converted to a byte; the result comes
		// back to Lua as a new array.
		byte[] data = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		LuaScriptMgr.PushArray(L, ZipHelper.Compress(data));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeCompress(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		byte[] data = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
		LuaScriptMgr.PushArray(L, ZipHelper.DeCompress(data));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZipFile(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// Three arguments select the overload that writes filename + ".zip". Five arguments select
		// the overload that joins path and filename by plain concatenation, so path needs its
		// trailing separator: "a/" and "b.txt" give "a/b.txt.zip".
		if (count == 3)
		{
			string filename = LuaScriptMgr.GetLuaString(L, 1);
			string comment = LuaScriptMgr.GetLuaString(L, 2);
			string password = LuaScriptMgr.GetLuaString(L, 3);
			ZipHelper.ZipFile(filename, comment, password);
			return 0;
		}
		if (count == 5)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			string filename = LuaScriptMgr.GetLuaString(L, 2);
			string password = LuaScriptMgr.GetLuaString(L, 3);
			// Lua numbers are cast to int, which drops the fraction, so 6.9 becomes level 6.
			int compress = (int)LuaScriptMgr.GetNumber(L, 4);
			int blockSize = (int)LuaScriptMgr.GetNumber(L, 5);
			ZipHelper.ZipFile(path, filename, password, compress, blockSize);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ZipHelper.ZipFile");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZipFileDirectory(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		string filename = LuaScriptMgr.GetLuaString(L, 1);
		string comment = LuaScriptMgr.GetLuaString(L, 2);
		ZipHelper.ZipFileDirectory(filename, comment);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ZipFiles(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 3);
		string[] files = LuaScriptMgr.GetArrayString(L, 1);
		string filename = LuaScriptMgr.GetLuaString(L, 2);
		string comment = LuaScriptMgr.GetLuaString(L, 3);
		ZipHelper.ZipFiles(files, filename, comment);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnZip(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);
		// The string-path form is tested before the byte-array form. The fourth argument sits
		// where the out parameter goes and its value is never read. The folder UnZip created is
		// pushed back to Lua.
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(string), typeof(DeCompressProcess), null))
		{
			string zipFile = LuaScriptMgr.GetString(L, 1);
			string targetDir = LuaScriptMgr.GetString(L, 2);
			DeCompressProcess process = (DeCompressProcess)LuaScriptMgr.GetLuaObject(L, 3);
			string outDir = null;
			ZipHelper.UnZip(zipFile, targetDir, process, out outDir);
			LuaScriptMgr.Push(L, outDir);
			return 1;
		}
		if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]), typeof(string), typeof(DeCompressProcess), null))
		{
			byte[] data = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			string targetDir = LuaScriptMgr.GetString(L, 2);
			DeCompressProcess process = (DeCompressProcess)LuaScriptMgr.GetLuaObject(L, 3);
			string outDir = null;
			ZipHelper.UnZip(data, targetDir, process, out outDir);
			LuaScriptMgr.Push(L, outDir);
			return 1;
		}
		// With five arguments, arguments 2 and 3 are passed as the zip file and the target
		// directory, and nothing is pushed back to Lua.
		if (count == 5)
		{
			ZipHelper helper = (ZipHelper)LuaScriptMgr.GetNetObjectSelf(L, 1, "ZipHelper");
			string first = LuaScriptMgr.GetLuaString(L, 2);
			string second = LuaScriptMgr.GetLuaString(L, 3);
			string third = LuaScriptMgr.GetLuaString(L, 4);
			bool flag = LuaScriptMgr.GetBoolean(L, 5);
			ZipHelper.UnZip(first, second, null, out third);
			return 0;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: ZipHelper.UnZip");
		return 0;
	}
}
