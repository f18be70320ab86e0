/*
 * Plain data holding a tower layer number and an icon name, exported to Lua; either constructor
 * may be used.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

[LuaExport]
public class PracticeTowerLayer
{
    public int layerNum;
    public string iconName;

    public PracticeTowerLayer()
    {

    }
    public PracticeTowerLayer(int layer, string name)
    {
        this.layerNum = layer;
        this.iconName = name;
    }
}
