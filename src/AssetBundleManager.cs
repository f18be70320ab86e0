using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Hands out prefabs, textures, texts and sounds by path (e.g. "PopView/Lobby/HeroHouse") and
/// asset name. When Config's isLoadAssetFromResource is off and the hot-fix download holds the
/// path's bundle (persistentDataPath/HotFixAssets/path in lower case + ".assetbundle"), the asset
/// comes from that bundle with its dependencies; otherwise from Resources, where missing art is a
/// blank placeholder. The callback gets the asset itself (a prefab is instantiated by the caller)
/// before the call returns.
/// </summary>
public class AssetBundleManager : MonoBehaviour
{
    static AssetBundleManager instance;
    static readonly Dictionary<string, CustomBundle> bundleCache = new Dictionary<string, CustomBundle>();
    const string ManifestBundle = "HotFixAssets";

    public static long bundleCacheSize;
    public AssetBundle commonBundle;
    public long cachedMaxSize = 200L * 1024 * 1024;
    public AssetBundleManifest manifest;
    public bool isInDownloadCommonAsset;

    public static AssetBundleManager Instance
    {
        get
        {
            if (instance == null)
            {
                GameObject go = new GameObject("AssetBundleManager");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<AssetBundleManager>();
            }
            return instance;
        }
    }

    static string BundleRoot
    {
        get { return ResourcesPath.persistentDataPath + "/HotFixAssets/"; }
    }

    static string BundleName(string path)
    {
        path = path.Replace('\\', '/').TrimStart('/').ToLower();
        return path.EndsWith(".assetbundle") ? path : path + ".assetbundle";
    }

    static bool UseBundles
    {
        get { return !Config.Instance.isLoadFromResources; }
    }

    /// <summary>
    /// Loads the bundle holding the manifest; CheckAssets calls it once the hot-fix files are in
    /// place.
    /// </summary>
    public void DownloadCommonAsset()
    {
        isInDownloadCommonAsset = true;
        string file = BundleRoot + ManifestBundle;
        if (UseBundles && commonBundle == null && File.Exists(file))
        {
            commonBundle = AssetBundle.LoadFromFile(file);
            if (commonBundle != null)
                manifest = commonBundle.LoadAsset("AssetBundleManifest", typeof(AssetBundleManifest)) as AssetBundleManifest;
        }
        isInDownloadCommonAsset = false;
    }

    /// <summary>
    /// The path's bundle with the bundles it depends on, or null when the download has none. A
    /// cached bundle is kept until CleanAll or RemoveCache and counts one more user per call;
    /// otherwise the caller unloads it.
    /// </summary>
    public CustomBundle GetAssetBundleWithDependens(string path, bool isCache, bool isShowLog)
    {
        string name = BundleName(path);
        CustomBundle custom;
        if (bundleCache.TryGetValue(name, out custom))
        {
            custom.refCount++;
            return custom;
        }
        string file = BundleRoot + name;
        if (!File.Exists(file))
        {
            if (isShowLog)
                Debuger.LogError("AssetBundleManager: no bundle " + file);
            return null;
        }
        CustomBundle[] dependences = null;
        if (manifest != null)
        {
            string[] names = manifest.GetAllDependencies(name);
            dependences = new CustomBundle[names.Length];
            for (int i = 0; i < names.Length; i++)
                dependences[i] = GetAssetBundleWithDependens(names[i], true, isShowLog);
        }
        AssetBundle bundle = AssetBundle.LoadFromFile(file);
        if (bundle == null)
            return null;
        custom = new CustomBundle(bundle, dependences);
        if (isCache)
        {
            long size = new FileInfo(file).Length;
            if (bundleCacheSize + size > cachedMaxSize)
                CleanAll();
            bundleCache[name] = custom;
            bundleCacheSize += size;
        }
        return custom;
    }

    void Load<T>(string path, string name, Action<T> onLoaded, Action<string> onFailed, bool isShowLog, bool isCache = true) where T : Object
    {
        T asset = null;
        if (UseBundles)
        {
            CustomBundle custom = GetAssetBundleWithDependens(path, isCache, false);
            if (custom != null)
            {
                asset = custom.bundle.LoadAsset(name, typeof(T)) as T;
                if (!isCache)
                    custom.Unload();
            }
        }
        if (asset == null)
        {
            string resourcePath = path.EndsWith(".assetbundle") ? path.Substring(0, path.Length - ".assetbundle".Length) : path;
            asset = Resources.Load(resourcePath, typeof(T)) as T;
            TextAsset text = asset as TextAsset;
            if (text != null && text.bytes.Length == 0)
                asset = null;
        }
        if (asset == null)
        {
            if (isShowLog)
                Debuger.LogError("AssetBundleManager: " + path + " has no " + name);
            if (onFailed != null)
                onFailed(path);
            return;
        }
        if (onLoaded != null)
            onLoaded(asset);
    }

    public void GetGameObjectFromBundle(string path, string name, Action<GameObject> onLoaded, Action<string> onFailed = null)
    {
        Load(path, name, onLoaded, onFailed, true);
    }

    public void GetGameObjectFromResource(string path, string name, Action<GameObject> onLoaded, Action<string> onFailed = null, bool isShowLog = true, bool isCache = true)
    {
        Load(path, name, onLoaded, onFailed, isShowLog, isCache);
    }

    public void GetTexture(string path, string name, Action<Texture> onLoaded, Action<string> onFailed = null, bool isShowLog = true)
    {
        Load(path, name, onLoaded, onFailed, isShowLog);
    }

    public void GetText(string path, string name, Action<TextAsset> onLoaded, Action<string> onFailed = null)
    {
        Load(path, name, onLoaded, onFailed, true);
    }

    public void GetAudioClip(string path, string name, Action<AudioClip> onLoaded, Action<string> onFailed)
    {
        Load(path, name, onLoaded, onFailed, true);
    }

    /// <summary>
    /// Unloads every cached bundle; the loaded assets stay usable.
    /// </summary>
    public static void CleanAll()
    {
        foreach (CustomBundle custom in bundleCache.Values)
            custom.bundle.Unload(false);
        bundleCache.Clear();
        bundleCacheSize = 0;
    }

    public static void RemoveCache(string path, bool unloadAllLoadedObjects)
    {
        string name = BundleName(path);
        CustomBundle custom;
        if (!bundleCache.TryGetValue(name, out custom))
            return;
        bundleCache.Remove(name);
        custom.bundle.Unload(unloadAllLoadedObjects);
        if (File.Exists(BundleRoot + name))
            bundleCacheSize -= new FileInfo(BundleRoot + name).Length;
    }
}
