using System;
using UnityEngine;

/// <summary>
/// AllowMultiple lets a type carry several of these; Inherited = false keeps subclasses unmarked.
/// </summary>
[AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Field, Inherited = false, AllowMultiple = true)]
public class LuaExportAttribute : Attribute
{
    private readonly string positionalString;

    public LuaExportAttribute(string positionalString)
    {
        this.positionalString = positionalString;
    }

    /// <summary>
    /// The name with a description of the member, and for a method the names, descriptions and types of its parameters.
    /// </summary>
    public LuaExportAttribute(string positionalString, string description) : this(positionalString)
    {
    }

    public LuaExportAttribute(string positionalString, string description, string[] paramNames, string[] paramDescriptions, string[] paramTypes) : this(positionalString)
    {
    }

    /// <summary>
    /// Without an argument, PositionalString stays null.
    /// </summary>
    public LuaExportAttribute()
    {
    }

    // This is a positional argument
    public string PositionalString
    {
        get
        {
            return positionalString;
        }
    }

    // This is a named argument
    public int NamedInt { get; set; }
}
