/*
 * Lets any UISprite be given an item icon by sprite name alone, by finding the atlas that holds
 * it. A single instance comes from the KitBagManager prefab in an asset bundle, loaded by the
 * first SetSprite call. Its serialized key and value lists form a name-to-atlas-path table, built
 * lazily. Atlases loaded from bundles are cached per sprite name. Reset drops both caches, and the
 * next Set rebuilds them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 背包图集管理，用在统一显示背包里的道具显示
/// </summary>
[LuaExportAttribute]
public class KitBagAtlasManager : MonoBehaviour
{
    /// <summary>
    /// key 为sprite名字， value 为图集路径名
    /// </summary>
    Dictionary<string, string> mSpriteDataList;
    /// <summary>
    /// Set in the prefab load callback. Until then, each SetSprite call issues its own load
    /// request.
    /// </summary>
    private static KitBagAtlasManager instance;

    /// <summary>
    /// mKeyList and mValueList are parallel: entry i of each forms one name-to-path pair.
    /// </summary>
    [SerializeField]
    [HideInInspector]
    private List<string> mKeyList;                                      //实际是 sprite 名 key

    [SerializeField]
    [HideInInspector]
    private List<string> mValueList;                                    //实际是 图集对应的资源名 value

    /// <summary>
    /// 已设置的图集索引
    /// </summary>
    private Dictionary<string, UIAtlas> mUIAtlasDic = new Dictionary<string, UIAtlas>();

    [SerializeField]
    [HideInInspector]
    private List<string> matlaStringList = new List<string>();                                 //图集路径名字数组

    public List<string> MAtlaPathList
    {
        get
        {
            return matlaStringList;
        }
    }
    
    /// <summary>
    /// 配置json文件中 key 值 序列化
    /// </summary>
    public List<string> MKeyList
    {
        get { return mKeyList; }
    }

    /// <summary>
    ///  配置json文件中 value 值 序列化
    /// </summary>
    public List<string> MValueList
    {
        get { return mValueList; }
    }

    /// <summary>
    /// 设置图集 sprite名字
    /// </summary>
    /// <param name="sprite"> uisprite 组件 </param>
    /// <param name="spriteName"> sprite 名字 </param>
    public static void SetSprite(UISprite sprite, string spriteName)
    {
        // A null name leaves the sprite unchanged.
        if (spriteName == null)
            return;
        if (instance == null)
        {
            // The sprite and name are captured, so the first request is applied once the prefab
            // arrives.
            Action<GameObject> action = (objPrefab) =>
            {
                instance = objPrefab.GetComponent<KitBagAtlasManager>();
                instance.Set(sprite, spriteName);
            };
            string path = ResourcesPath.CreatePath(new[] { "PopView/Ini/KitBagManager" });
            AssetBundleManager.Instance.GetGameObjectFromBundle(path, "KitBagManager", action);
        }
        else
        {
            instance.Set(sprite, spriteName);
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Init()
    {
        if (mSpriteDataList == null)
        {
            mSpriteDataList = new Dictionary<string, string>();
            // For duplicate keys the first value wins. mValueList must have at least as many
            // entries as mKeyList.
            for (int i = 0; i < mKeyList.Count; i++)
            {
                if (!mSpriteDataList.ContainsKey(mKeyList[i]))
                {
                    mSpriteDataList.Add(mKeyList[i], mValueList[i]);
                }
            }
        }
    }

    /// <summary>
    /// 判断对象字典里有没有 sprite 名 key 值， 有的话直接添加图集 uiatlas 到 uiSprite 组件里，反之从 bundle 包里加载然后添加到 uiSprite 组件里
    /// </summary>
    private void Set(UISprite sprite, string spriteName)
    {
        if (mSpriteDataList == null)
        {
            Init();
        }
        if (spriteName == null)
            return;

        // An atlas already cached for this name is applied at once.
        if (mUIAtlasDic.ContainsKey(spriteName))
        {
            sprite.spriteName = spriteName;
            sprite.atlas = mUIAtlasDic[spriteName];
            return;
        }

        if (mSpriteDataList.ContainsKey(spriteName))
        {
            // The name is set now, and the atlas is assigned in the callback when the bundle load
            // completes.
            sprite.spriteName = spriteName;
            Action<GameObject> action = (objPrefab) =>
            {
                UIAtlas uiat = objPrefab.GetComponent<UIAtlas>();
                sprite.atlas = uiat;
                // Several loads for the same name can finish; only the first atlas is cached.
                if (!mUIAtlasDic.ContainsKey(spriteName))
                {
                    mUIAtlasDic.Add(spriteName, uiat);
                }
            };
            string path = ResourcesPath.CreatePath(new[] { mSpriteDataList[spriteName] });
            // The asset name is the path with "Atlas/KitBag/" removed, so "Atlas/KitBag/Items1"
            // loads the asset "Items1".
            AssetBundleManager.Instance.GetGameObjectFromBundle(path, mSpriteDataList[spriteName].Replace("Atlas/KitBag/", string.Empty), action);
        }
        else
        {
            // An unknown name clears the sprite and logs an error.
            sprite.spriteName = string.Empty;
            Debuger.LogError("sprite not found : " + spriteName);
        }
    }
    /// <summary>
    /// 重置
    /// </summary>
    public static void Reset()
    {
        if (instance != null)
        {
            // Reset keeps the loaded instance and only empties its caches.
            instance.mSpriteDataList = null;
            instance.mUIAtlasDic.Clear();
        }
    }
}
