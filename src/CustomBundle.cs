using System;
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

[LuaExport]
public class CustomBundle
{
    public AssetBundle bundle;
    public int refCount;
    public CustomBundle[] dependences;
    public Dictionary<string, UnityEngine.Object> objDic;

    public CustomBundle()
    {
    }

    /// <summary>
    /// A new bundle starts with one reference, held by whoever loads it.
    /// </summary>
    public CustomBundle(AssetBundle bundle, CustomBundle[] dependences)
    {
        this.bundle = bundle;
        this.refCount = 1;
        this.dependences = dependences;
    }

    public void Unload()
    {
        // The Unload that drops the count to zero releases this bundle's references on its
        // dependencies, only once, since dependences is then cleared.
        --refCount;

        if (refCount > 0 || dependences == null)
        {
            return;
        }

        for (int i = 0; i < dependences.Length; ++i)
        {
            if (dependences[i] != null)
                dependences[i].Unload();
        }

        dependences = null;
    }

    public void UnloadForce()
    {
        // Sets the count to zero whatever it was and unloads the bundle with its loaded objects;
        // when there are no dependencies only the bundle itself is unloaded.
        refCount = 0;
        if (dependences == null)
        {
            bundle.Unload(true);
            return;
        }

        for (int i = 0; i < dependences.Length; ++i)
        {
            if (dependences[i] != null)
                dependences[i].UnloadForce();
        }
        bundle.Unload(true);
        dependences = null;
    }
}
