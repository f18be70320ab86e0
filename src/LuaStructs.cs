/*
 * Small data holders: name-to-function pairs for methods and fields, a pointer with a reference
 * number, a message packet, and a delegate type descriptor whose name is derived from the type
 * when it is constructed.
 */
using System;
using LuaInterface;

public struct LuaMethod
{
    public string name;
    public LuaCSFunction func;

    public LuaMethod(string str, LuaCSFunction f)
    {
        name = str;
        func = f;
    }
}

public struct LuaField
{
    public string name;
    public LuaCSFunction getter;
    public LuaCSFunction setter;

    public LuaField(string str, LuaCSFunction g, LuaCSFunction s)
    {
        name = str;
        getter = g;
        setter = s;
    }
}

public class LuaRef
{
    public IntPtr L;
    public int reference;

    public LuaRef(IntPtr L, int reference)
    {
        this.L = L;
        this.reference = reference;
    }
}

public class MsgPacket
{
    public ushort id;//message id
    public int seq;//seq id
    public ushort errno;//错误码
    public LuaStringBuffer data;//内容
}

public class DelegateType
{
    public string name;
    public Type type;
    public string strType = string.Empty;

    /// <summary>
    /// name comes from ToLuaExport: generic types use GetGenericLibName, and other types take the
    /// type string with every dot replaced by an underscore, so a string "A.B.C" becomes "A_B_C".
    /// </summary>
    public DelegateType(Type t)
    {
        type = t;

        strType = ToLuaExport.GetTypeStr(t);

        if (t.IsGenericType)
        {
            name = ToLuaExport.GetGenericLibName(t);
        }
        else
        {
            name = ToLuaExport.GetTypeStr(t);
            name = name.Replace(".", "_");
        }
    }

    /// <summary>
    /// Returns this so the name override can be chained onto the constructor.
    /// </summary>
    public DelegateType SetName(string str)
    {
        name = str;
        return this;
    }
}
