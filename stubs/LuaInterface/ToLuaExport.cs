// Stand-in for the naming helpers of uLua's binding generator, which LuaStructs.cs calls.
using System;
using System.Linq;
using System.Text.RegularExpressions;

public static class ToLuaExport
{
    // the type as C# source writes it, e.g. System.Collections.Generic.List<System.Int32>
    public static string GetTypeStr(Type t)
    {
        if (t.IsArray) return GetTypeStr(t.GetElementType()) + "[]";
        string name = (t.FullName ?? t.Name).Replace('+', '.');
        if (!t.IsGenericType) return name;
        return name.Substring(0, name.IndexOf('`')) + "<" + string.Join(",", t.GetGenericArguments().Select(GetTypeStr)) + ">";
    }

    // a generic type's name as a Lua library name: every character but letters, digits and '_' becomes '_'
    public static string GetGenericLibName(Type t)
    {
        return Regex.Replace(GetTypeStr(t), @"\W", "_");
    }
}
