/*
 * Exposes TextureToGray to Lua: three static recoloring calls, plus New and GetClassType, with no
 * fields. Each recoloring wrapper takes exactly one argument and picks the UISprite or UITexture
 * overload of the matching TextureToGray method by checking the argument's type. Any other
 * argument raises a Lua error.
 */
using System;
using LuaInterface;

public class TextureToGrayWrap
{
	public TextureToGrayWrap()
	{
	}

	private static Type classType = typeof(TextureToGray);

	public static void Register(IntPtr L)
	{
		LuaMethod[] arrayLuaMethod = new LuaMethod[]
		{
			new LuaMethod("ChangeToGray", new LuaCSFunction(TextureToGrayWrap.ChangeToGray)),
			new LuaMethod("ChangeToBlack", new LuaCSFunction(TextureToGrayWrap.ChangeToBlack)),
			new LuaMethod("ChangeToNormal", new LuaCSFunction(TextureToGrayWrap.ChangeToNormal)),
			new LuaMethod("New", new LuaCSFunction(TextureToGrayWrap._CreateTextureToGray)),
			new LuaMethod("GetClassType", new LuaCSFunction(TextureToGrayWrap.GetClassType))
		};
		// The field table is empty, so no TextureToGray members can be read or assigned from Lua.
		LuaField[] array = new LuaField[0];
		LuaScriptMgr.RegisterLib(L, "TextureToGray", typeof(TextureToGray), arrayLuaMethod, array, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateTextureToGray(IntPtr L)
	{
		// New accepts only a call with no arguments; any other argument count raises an error.
		int num = LuaDLL.lua_gettop(L);
		if (num == 0)
		{
			TextureToGray obj = new TextureToGray();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		LuaDLL.luaL_error(L, "invalid arguments to method: TextureToGray.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, TextureToGrayWrap.classType);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeToGray(IntPtr L)
	{
		int result;
		int num = LuaDLL.lua_gettop(L);
		// The UISprite check runs first, so UITexture is tried only when the argument is not a
		// UISprite.
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UISprite)))
		{
			UISprite sprite = (UISprite)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToGray(sprite);
			// Every branch returns zero, so Lua receives no values from this call.
			result = 0;
		}
		else if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UITexture)))
		{
			UITexture texture = (UITexture)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToGray(texture);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TextureToGray.ChangeToGray");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeToBlack(IntPtr L)
	{
		int result;
		// Same argument count and type dispatch as ChangeToGray, calling ChangeToBlack instead.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UISprite)))
		{
			UISprite sprite = (UISprite)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToBlack(sprite);
			result = 0;
		}
		else if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UITexture)))
		{
			UITexture texture = (UITexture)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToBlack(texture);
			result = 0;
		}
		else
		{
			LuaDLL.luaL_error(L, "invalid arguments to method: TextureToGray.ChangeToBlack");
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeToNormal(IntPtr L)
	{
		int result;
		// Same dispatch again; a call with two arguments fails both checks and falls into the
		// error branch.
		int num = LuaDLL.lua_gettop(L);
		if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UISprite)))
		{
			UISprite sprite = (UISprite)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToNormal(sprite);
			result = 0;
		}
		else if (num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UITexture)))
		{
			UITexture texture = (UITexture)LuaScriptMgr.GetLuaObject(L, 1);
			TextureToGray.ChangeToNormal(texture);
			result = 0;
		}
		else
		{
			// luaL_error raises a Lua error, so the zero assigned afterwards is not returned in
			// normal flow.
			LuaDLL.luaL_error(L, "invalid arguments to method: TextureToGray.ChangeToNormal");
			result = 0;
		}
		return result;
	}
}
