using System;
using UnityEngine;

/// <summary>
/// AllowMultiple lets a type carry several of these; Inherited = false keeps subclasses unmarked.
/// </summary>
[AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false, AllowMultiple = true)]
public class LuaExportAttribute : Attribute
{
    private readonly string positionalString;

    public LuaExportAttribute(string positionalString)
    {
        this.positionalString = positionalString;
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
