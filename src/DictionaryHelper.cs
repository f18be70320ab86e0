/*
 * Lets Lua create and use .NET dictionaries through the non-generic IDictionary interface.
 * MakeDictionary builds a typed Dictionary from two type names and returns it as object, and the
 * other helpers take it back as IDictionary. Overloads that take a type name pass the key through
 * Convert.ChangeType first so that a Lua number matches a typed key; one Add overload also
 * converts the value.
 */
using UnityEngine;
using System.Collections;
using LuaInterface;
using System;
using System.Collections.Generic;

[LuaExport()]
public class DictionaryHelper
{
    public static object MakeDictionary(string keyTypeName, string valueTypeName)
    {
        global::System.Type keyType = LuaFactory.GetType(keyTypeName);
        global::System.Type genericType = LuaFactory.GetType(valueTypeName);
        Type dicType = typeof(Dictionary<,>);
        // Both names must resolve. If either does not, an error is logged and null is returned
        // instead of throwing. For an int key type and a string value type the result is an empty
        // Dictionary<int, string>.
        if (keyType == null || genericType == null)
        {
            Debuger.LogError("未找到该类型，请确定参数正确");
            return null;
        }

        return Activator.CreateInstance(dicType.MakeGenericType(keyType, genericType));
    }

    /// <summary>
    /// A null result can mean an absent key, a stored null value or a failed lookup. Any exception
    /// from the indexer, such as one raised for a null key, is logged together with the key and
    /// then swallowed.
    /// </summary>
    public static object GetDicValue(IDictionary dic, object key)
    {
        try
        {
            return dic[key];
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("key not found : " + key + e.ToString());
        }

        return null;
    }

    /// <summary>
    /// The typed overloads box their key before the lookup, so it must have the dictionary's exact
    /// key type: a boxed int never equals a long or double key.
    /// </summary>
    public static object GetDicValue(IDictionary dic, int key)
    {
        try
        {
            return dic[key];
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("key not found : " + key + e.ToString());
        }

        return null;
    }

    public static object GetDicValue(IDictionary dic, float key)
    {
        try
        {
            return dic[key];
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("key not found : " + key + e.ToString());
        }

        return null;
    }

    public static object GetDicValue(IDictionary dic, string key)
    {
        try
        {
            return dic[key];
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("key not found : " + key + e.ToString());
        }

        return null;
    }

    public static object GetDicValue(IDictionary dic, double key)
    {
        try
        {
            return dic[key];
        }
        catch (Exception e)
        {
            UnityEngine.Debug.Log("key not found : " + key + e.ToString());
        }

        return null;
    }

    /// <summary>
    /// Every entry is written into the given table and that same table is returned. Keys already in
    /// the table are overwritten, and an empty dictionary leaves the table unchanged.
    /// </summary>
    public static LuaTable DicToTable(IDictionary dic, LuaTable table)
    {
        IDictionaryEnumerator etor = dic.GetEnumerator();

        while (etor.MoveNext())
        {
            table[etor.Key] = etor.Value;
        }

        return table;
    }

    /// <summary>
    /// The key is converted to the named type before the lookup. For an int key type, a double 3.0
    /// from Lua becomes int 3 and matches the stored key, while a fractional value is rounded by
    /// the conversion.
    /// </summary>
    public static bool ContainsKey(IDictionary dic, object key, string type)
    {
        Type keyType = LuaFactory.GetType(type);
        object obj = Convert.ChangeType(key, keyType);
        return dic.Contains(obj);
    }

    public static bool ContainsKey(IDictionary dic, object key)
    {
        return dic.Contains(key);
    }
    public static bool ContainsKey(IDictionary dic, string key)
    {
        return dic.Contains(key);
    }
    public static void Add(IDictionary dic, object key, object value, string type)
    {
        Type keyType = LuaFactory.GetType(type);

        object obj = Convert.ChangeType(key, keyType);
        dic.Add(obj, value);
    }

    public static void Add(IDictionary dic, object key, object value, string type,string valueT)
    {
        Type keyType = LuaFactory.GetType(type);
        Type valueType = LuaFactory.GetType(valueT);
        object obj = Convert.ChangeType(key, keyType);
        object obj1 = Convert.ChangeType(value, valueType);
        dic.Add(obj, obj1);
    }

    public static void Add(IDictionary dic, object key, object value)
    {
        dic.Add(key, value);
    }

    public static void Clear(IDictionary dic)
    {
        dic.Clear();
    }

    public static void Remove(IDictionary dic, object key)
    {
        dic.Remove(key);
    }

    public static void Remove(IDictionary dic, object key, string type)
    {
        Type keyType = LuaFactory.GetType(type);
        object obj = Convert.ChangeType(key, keyType);
        dic.Remove(obj);
    }
}
