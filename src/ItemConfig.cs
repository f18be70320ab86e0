/*
 * Holds one shared static int, itemNonOverLay, set to 1.
 */
using UnityEngine;

[LuaExport]
public class ItemConfig
{
    public static int itemNonOverLay = 1;
}
