// Stand-in for the Unity engine's assets and storage: Resources (read from Assets/Resources), TextAsset, Texture, Sprite, AudioClip, AssetBundle, WWW over real HTTP, PlayerPrefs kept in persistentDataPath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }
        public string text { get { return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF'); } }
        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class Sprite : Object { }

    public class AudioClip : Object
    {
        /// <summary>
        /// Always 0 in this stub, while Unity gives the clip's length in seconds, so waits timed by
        /// it end at once.
        /// </summary>
        public float length { get { return 0f; } }
    }

    public static class Resources
    {
        static readonly string[] textExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".lua", ".html", ".htm", ".yaml" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        // a file under Assets/Resources with any extension; a missing asset (or one that is no text) is a blank placeholder
        public static Object Load(string path, Type type)
        {
            string found = Find(Path.Combine(Project.Root, "Assets", "Resources"), path);
            bool isText = found != null && Array.IndexOf(textExtensions, Path.GetExtension(found).ToLowerInvariant()) >= 0;
            if (isText && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset { name = Path.GetFileName(path), bytes = File.ReadAllBytes(found) };
            if (found == null) Debug.LogWarning("Resources.Load: " + path + " is not in Assets/Resources; a blank placeholder stands in");
            // Unity returns null for a missing asset. Here a placeholder comes back, so callers'
            // null checks never fire.
            return Blank(Path.GetFileName(path), type);
        }

        internal static Object Blank(string name, Type type)
        {
            Object o;
            if (type == typeof(Object) || type == typeof(GameObject)) o = new GameObject(name, true) { placeholder = true };
            else if (type.IsAssignableFrom(typeof(Texture2D))) o = new Texture2D(2, 2);
            else if (type == typeof(TextAsset)) o = new TextAsset { bytes = new byte[0] };
            else if (typeof(Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) o = (Object)Activator.CreateInstance(type, true);
            else return null;
            o.name = name;
            return o;
        }

        static string Find(string dir, string path)
        {
            string full = Path.Combine(dir, path);
            string folder = Path.GetDirectoryName(full), stem = Path.GetFileName(full);
            if (!Directory.Exists(folder)) return null;
            foreach (string f in Directory.GetFiles(folder, stem + ".*"))
                if (Path.GetFileNameWithoutExtension(f) == stem && !f.EndsWith(".meta")) return f;
            return File.Exists(full) ? full : null;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }
    }

    public class AssetBundle : Object
    {
        // the engine's bundle format can't be read here: a bundle that exists hands out blank placeholders
        public static AssetBundle LoadFromFile(string path)
        {
            if (File.Exists(path)) return new AssetBundle { name = Path.GetFileName(path) };
            Debug.LogError("Unable to open archive file: " + path);
            return null;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type) { return Resources.Blank(name, type); }
        public void Unload(bool unloadAllLoadedObjects) { destroyed = true; }
    }

    public class AssetBundleManifest : Object
    {
        /// <summary>
        /// Always empty in this stub, unlike Unity, which lists the bundle's dependencies.
        /// </summary>
        public string[] GetAllDependencies(string assetBundleName) { return new string[0]; }
    }

    // a web request (http, https or file URL) that runs in the background; yield it to wait
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        volatile bool done;
        byte[] data = new byte[0];
        string err;
        float prog;

        public WWW(string url)
        {
            this.url = url;
            System.Threading.Tasks.Task.Run(() => Fetch());
        }

        async System.Threading.Tasks.Task Fetch()
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile) data = File.ReadAllBytes(uri.LocalPath);
                else
                {
                    using (HttpResponseMessage r = await http.GetAsync(uri))
                    {
                        data = await r.Content.ReadAsByteArrayAsync();
                        if (!r.IsSuccessStatusCode) err = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                err = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            prog = 1f;
            done = true;
        }

        public string url { get; private set; }
        public bool isDone { get { return done; } }
        public float progress { get { return prog; } }
        public string error { get { return done ? err : null; } }
        public byte[] bytes { get { return done ? data : new byte[0]; } }
        public string text { get { return done ? Encoding.UTF8.GetString(data).TrimStart('\uFEFF') : ""; } }
        /// <summary>
        /// Always a blank 2×2 named after the URL in this stub; the downloaded bytes are never
        /// decoded, unlike Unity.
        /// </summary>
        public Texture2D texture { get { return new Texture2D(2, 2) { name = url }; } }
        public void Dispose() { }
    }

    public static class PlayerPrefs
    {
        class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        static Store store;
        static string storePath;

        // the values are kept in persistentDataPath/PlayerPrefs.json, read again when that folder moves
        static Store Current()
        {
            string path = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
            if (store == null || path != storePath)
            {
                storePath = path;
                store = File.Exists(path) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(path)) : new Store();
            }
            return store;
        }

        static void Save()
        {
            File.WriteAllText(storePath, JsonSerializer.Serialize(store));
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return Current().ints.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Current().strings.Remove(key);
            store.ints[key] = value;
            Save();
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Current().strings.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Current().ints.Remove(key);
            store.strings[key] = value;
            Save();
        }

        public static void DeleteKey(string key)
        {
            Current().ints.Remove(key);
            store.strings.Remove(key);
            Save();
        }
    }

    // where the project's folders are: GAME_ROOT, else the nearest folder above the working directory or the program holding Game.csproj or Assets/
    static class Project
    {
        static string root;

        internal static string Root
        {
            get
            {
                if (root != null) return root;
                string env = Environment.GetEnvironmentVariable("GAME_ROOT");
                if (!string.IsNullOrEmpty(env)) return root = Path.GetFullPath(env);
                foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                        if (File.Exists(Path.Combine(d.FullName, "Game.csproj")) || Directory.Exists(Path.Combine(d.FullName, "Assets")))
                            return root = d.FullName;
                return root = Directory.GetCurrentDirectory();
            }
        }
    }
}
