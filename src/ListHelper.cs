using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// List helpers for Lua scripts, which cannot call the generic List methods themselves. A value
/// from Lua (a number arrives as a double) is converted to the list's element type, or to the type
/// named by the optional string argument, before it is added, looked up or removed.
/// </summary>
public class ListHelper
{
    public static void Clear(IList lst)
    {
        lst.Clear();
    }

    public static void Add(IList lst, object value)
    {
        lst.Add(ToElement(lst, value, null));
    }

    public static void Add(IList lst, object value, string typeName)
    {
        lst.Add(ToElement(lst, value, typeName));
    }

    public static bool Contains(IList lst, object value)
    {
        return lst.Contains(ToElement(lst, value, null));
    }

    public static bool Contains(IList lst, object value, string typeName)
    {
        return lst.Contains(ToElement(lst, value, typeName));
    }

    public static void Remove(IList lst, object value)
    {
        lst.Remove(ToElement(lst, value, null));
    }

    public static void Remove(IList lst, object value, string typeName)
    {
        lst.Remove(ToElement(lst, value, typeName));
    }

    public static void RemoveAt(IList lst, int index)
    {
        lst.RemoveAt(index);
    }

    /// <summary>
    /// Copies the list into the table as a Lua array (keys 1..Count) and returns the same table.
    /// </summary>
    public static LuaTable ListToTable(IList lst, LuaTable table)
    {
        for (int i = 0; i < lst.Count; i++)
        {
            table[i + 1] = lst[i];
        }
        return table;
    }

    /// <summary>
    /// A new empty List of the named element type, e.g. "System.Int32" or "HeroData".
    /// </summary>
    public static object MakeList(string typeName)
    {
        return Activator.CreateInstance(typeof(List<>).MakeGenericType(FindType(typeName)));
    }

    private static object ToElement(IList lst, object value, string typeName)
    {
        Type type = typeName != null ? FindType(typeName) : null;
        if (type == null)
        {
            Type listType = lst.GetType();
            type = listType.IsArray ? listType.GetElementType() : (listType.IsGenericType ? listType.GetGenericArguments()[0] : null);
        }
        if (value == null || type == null || type.IsInstanceOfType(value))
        {
            return value;
        }
        if (type.IsEnum)
        {
            return Enum.ToObject(type, Convert.ToInt64(value));
        }
        return value is IConvertible ? Convert.ChangeType(value, type) : value;
    }

    private static Type FindType(string typeName)
    {
        Type type = Type.GetType(typeName);
        if (type != null)
        {
            return type;
        }
        foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            type = assembly.GetType(typeName);
            if (type != null)
            {
                return type;
            }
        }
        throw new ArgumentException("ListHelper: unknown type " + typeName);
    }
}
