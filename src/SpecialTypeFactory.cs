/*
 * Builds empty generic collections and other generic instances from type-name strings, and returns
 * params arrays unchanged. Every name resolves through the private GetType, so an unknown key,
 * value or argument type logs an error and yields null instead of throwing. Its alias map lacks
 * the System.Int32 and System.Single spellings that LuaFactory.GetType accepts, though
 * Type.GetType still resolves those full names.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SpecialTypeFactory
{
	static Dictionary<string, int> cache;

	public SpecialTypeFactory()
	{
	}

	/// <summary>
	/// 返回等Dictionary的类型的实例对象
	/// </summary>
	/// <param name="keyTypeName"></param>
	/// <param name="valueTypeName"></param>
	/// <returns></returns>
	public static object MakeDictionary(string keyTypeName, string valueTypeName)
	{
		// For example, ("int", "GameObject") gives a new Dictionary<int, GameObject>.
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
	/// 返回等List的类型的实例对象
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

	public static object[] GetArray(params object[] args)
	{
		return args;
	}
	
	/// <summary>
	/// 返回一个泛型类型的实例对象
	/// </summary>
	/// <param name="genericTypeName"></param>
	/// <param name="args"></param>
	/// <returns></returns>
	public static object MakeGenericsType(string genericTypeName, params string[] args)
	{
		// As in LuaFactory, an open generic needs its arity suffix, such as
		// "System.Collections.Generic.List`1"; with no args the named type is created directly.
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
	/// Unmatched names fall through to Type.GetType, which returns null rather than throwing for
	/// unknown names.
	/// </summary>
	static Type GetType(string typeName)
	{
		switch (typeName)
		{
		case "int":
			return typeof(int);
		case "float":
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
