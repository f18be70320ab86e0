/*
 * Reflection helpers that let script code work with C# types named by string. They construct
 * Dictionary, List and other generic instances, pack values into arrays, convert between enum
 * names, values and ints, and read, write or invoke members by name. Every string-to-type step
 * except GetEnum(typeName, value) ends in GetType, which maps a few short aliases and otherwise
 * defers to Type.GetType. Many failures log and return null rather than throw.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Reflection;

[LuaExport]
public class LuaFactory
{
	static Dictionary<string, int> cache;

	public LuaFactory()
	{
	}

	public static void ExecAction(Action action)
	{
		action();
	}

	/// <summary>
	/// DynamicInvoke requires value to match the delegate's parameter count and types; a mismatch
	/// throws.
	/// </summary>
	public static void ExexAction(Delegate del, object[] value)
	{
		del.DynamicInvoke(value);
	}

	/// <summary>
	/// 返回一个Dictionary的类型的实例对象
	/// </summary>
	/// <param name="keyTypeName"></param>
	/// <param name="valueTypeName"></param>
	/// <returns></returns>
	public static object MakeDictionary(string keyTypeName, string valueTypeName)
	{
		// Both names go through GetType. For example, ("int", "string") yields a new
		// Dictionary<int, string>, and an unknown name logs an error and returns null.
		Type tKeyType = GetType(keyTypeName);
		Type tValueType = GetType(valueTypeName);
		Type tGenericType = typeof(System.Collections.Generic.Dictionary<,>);

		if (tKeyType == null || tValueType == null)
		{
			Debuger.LogError( "未找到该类型，请确定参数正确" );
			return null;
		}
		return Activator.CreateInstance(tGenericType.MakeGenericType(tKeyType , tValueType));
	}

	/// <summary>
	/// 返回一个List的类型的实例对象
	/// </summary>
	/// <param name="typeName"></param>
	/// <returns></returns>
	public static object MakeList(string typeName)
	{
		Type tType = GetType(typeName);
		if (tType == null)
		{
			Debuger.LogError( "未找到该类型，请确定参数正确" );
			return null;
		}

		Type tListType = typeof(System.Collections.Generic.List<>).MakeGenericType(tType);
		return Activator.CreateInstance(tListType);
	}

	/// <summary>
	/// Each overload hands back its params array unchanged; the element type is that of whichever
	/// overload the call resolves to.
	/// </summary>
	public static object[] GetArray(params object[] args)
	{
		return args;
	}
	
	public static int[] GetArray(params int[] args)
	{
		return args;
	}
	
	public static float[] GetArray(params float[] args)
	{
		return args;
	}
	
	public static string[] GetArray(params string[] args)
	{
		return args;
	}
	
	/// <summary>
	/// 得到枚举的值
	/// </summary>
	/// <param name="enumName"></param>
	/// <returns></returns>
	public static int GetEnumValue(object enumName)
	{
		// Unboxes to int, which succeeds for boxed ints and int-based enums; a null argument gives
		// 0.
		if( enumName != null ){
			return (int)enumName;
		} else {
			return 0;
		}
	}

	/// <summary>
	/// 得到枚举实例化对象
	/// </summary>
	/// <param name="enumName"></param>
	/// <returns></returns>
	public static object GetEnum(string enumName)
	{
		// Expects "EnumType.Value" and uses only the first two dot-separated parts, so the type
		// name itself cannot contain a dot. The value name is matched case-insensitively, and an
		// unresolved type makes Enum.Parse throw.
		string[] strs = enumName.Split('.');
		if(strs.Length < 2)
		{
			Debuger.LogError("枚举名称错误，请检查");
			return null;
		}
		string enumTypeName = strs[0];
		string valueName = strs[1];
		return Enum.Parse(GetType(enumTypeName), valueName, true);
	}

	/// <summary>
	/// 得到制定枚举的int值
	/// </summary>
	/// <param name="enumName"></param>
	/// <returns></returns>
	public static int GetEnumValue(string enumName)
	{
		object enumValue = GetEnum(enumName);
		return GetEnumValue(enumValue);
	}

	/// <summary>
	/// 通过值得到枚举类型
	/// </summary>
	/// <param name="typeName"></param>
	/// <param name="value"></param>
	/// <returns></returns>
	public static object GetEnum(string typeName, int value)
	{
		// Uses Type.GetType directly, bypassing the alias map, and returns null for an unknown
		// type. Enum.ToObject accepts any int, including values with no named member.
		Type enumType = Type.GetType(typeName);
		if (enumType != null)
		{
			return Enum.ToObject(enumType, value);
		}
		return null;
	}
	
	/// <summary>
	/// 返回一个泛型类型的实例对象
	/// </summary>
	/// <param name="genericTypeName"></param>
	/// <param name="args"></param>
	/// <returns></returns>
	public static object MakeGenericsType(string genericTypeName, params string[] args)
	{
		// The generic name must resolve as an open type, such as
		// "System.Collections.Generic.List`1" with args "int". With no args the named type is
		// instantiated as it is, and any unresolved argument logs an error and returns null.
		// Activator needs a public parameterless constructor.
		Type genericType = GetType(genericTypeName);
		if (genericType == null)
            return null;

        int count = args.Length;
		Type[] argsType = new Type[count];
		for (int i = 0; i < args.Length; i++)
		{
			Type type = GetType(args[i]);
			if (type == null)
			{
				Debuger.LogError(args[i] + " Type not found");
				return null;
			}
			argsType[i] = type;
		}
		if (count > 0)
			genericType = genericType.MakeGenericType(argsType);
		if (genericType != null)
			return Activator.CreateInstance(genericType);
		return null;
	}
	
	/// <summary>
	/// 格式化字符串
	/// </summary>
	/// <param name="format"></param>
	/// <param name="args"></param>
	/// <returns></returns>
	public static string StringFormat(string format, params object[] args)
	{
		return string.Format(format, args);
	}

	/// <summary>
	/// 获得私有数据的值
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="meberName"></param>
	/// <returns></returns>
	public static object GetPrivateValue(object obj, string meberName)
	{
		// Searches instance fields first, public or not and ignoring case, then properties,
		// invoking even a non-public getter. Null is returned both when nothing matches and when
		// the member holds null.
		Type type = obj.GetType();
		FieldInfo fieldInfo = type.GetField(meberName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
		if (fieldInfo != null)
		{
			return fieldInfo.GetValue(obj);
		}
        PropertyInfo propInfo = type.GetProperty(meberName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
        if (propInfo != null)
        {
            MethodInfo getMethodInfo = propInfo.GetGetMethod(true);
            object ret = getMethodInfo.Invoke(obj, null);
            return ret;
        }
		return null;
	}

	/// <summary>
	/// 设置私有数据
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="meberName"></param>
	/// <param name="value"></param>
	public static void SetPrivateValue(object obj, string meberName, object value)
	{
		// Unlike the getter, this does not stop after a field match, so a field and a property
		// with matching names would both be set.
		Type type = obj.GetType();
		FieldInfo fieldInfo = type.GetField(meberName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
		if (fieldInfo != null)
		{
			fieldInfo.SetValue(obj, value);
		}

        PropertyInfo propInfo = type.GetProperty(meberName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
        if (propInfo != null)
        {
            MethodInfo getMethodInfo = propInfo.GetSetMethod(true);
            getMethodInfo.Invoke(obj, new object[] { value });
        }
	}

	/// <summary>
	/// 使用对象的私有方法
	/// </summary>
	/// <param name="obj"></param>
	/// <param name="methodName"></param>
	/// <param name="objList"></param>
	public static object UseMethod(object obj, string methodName, params object[] objList)
	{
		Type type = obj.GetType();
		// Static methods are included. When several methods share the name, GetMethod throws
		// AmbiguousMatchException; a name that matches nothing returns null.
		MethodInfo methodInfo = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.IgnoreCase);
		if (methodInfo != null)
		{
			object ret = methodInfo.Invoke(obj, objList);
			return ret;
		}
		return null;
	}
	
	/// <summary>
	/// Aliases cover a few primitive and Unity names. Everything else goes to Type.GetType, which
	/// needs an assembly-qualified name for types outside the calling assembly and mscorlib.
	/// </summary>
	public static Type GetType(string typeName)
	{
		switch (typeName)
		{
		case "int":
		case "System.Int32":
			return typeof(int);
		case "float":
		case "System.Single":
			return typeof(float);
		case "double":
			return typeof(double);
		case "string":
			return typeof(string);
		case "object":
			return typeof(object);
		case "Object":
			return typeof(UnityEngine.Object);
        case "GameObject":
			return typeof(UnityEngine.GameObject);
        case "Transform":
			return typeof(UnityEngine.Transform);
		default:
			return Type.GetType(typeName);
		}
	}	
}
