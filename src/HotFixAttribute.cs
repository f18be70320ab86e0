using System;

/// <summary>
/// Marks a class whose behaviour a hot-fix Lua script may replace.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class HotFixAttribute : Attribute
{
}
