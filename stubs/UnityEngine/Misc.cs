// Stand-in for the Unity engine's services: Debug (to the console), Application, scenes, Screen, SystemInfo, Input, the platform calls, the inspector attributes and the enums the code names.
using System;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine.Events;

namespace UnityEngine
{
    public enum LogType { Error, Assert, Warning, Log, Exception }
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    public enum Space { World, Self }
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
    public enum SystemLanguage { Chinese, English, French, German, Japanese, Korean, Portuguese, Russian, Spanish, Thai, Vietnamese, Indonesian, Unknown }
    public enum KeyCode { None = 0, Escape = 27 }
    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
    public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }

    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception e) { Write(LogType.Exception, e); }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            string stack = type == LogType.Exception && message is Exception ? ((Exception)message).StackTrace ?? "" : "";
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.Raise(text, stack, type);
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;
        public static int targetFrameRate;
        public static bool runInBackground;
        /// <summary>
        /// Always true, even outside the player loop; in Unity it is false in the editor until play
        /// mode starts.
        /// </summary>
        public static bool isPlaying { get { return true; } }

        // the program's version, which the project file sets
        public static string version { get { return typeof(Application).Assembly.GetName().Version.ToString(3); } }

        internal static void Raise(string text, string stack, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler != null) handler(text, stack, type);
        }

        // asks the player loop to stop after this frame
        public static void Quit() { PlayerLoop.quit = true; }

        public static RuntimePlatform platform
        {
            // the game ships for Android and iPhone: the player stands for an Android device
            get { return RuntimePlatform.Android; }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                SystemLanguage l;
                string n = System.Globalization.CultureInfo.CurrentUICulture.EnglishName.Split(' ')[0];
                return Enum.TryParse(n, out l) ? l : SystemLanguage.Unknown;
            }
        }

        public static NetworkReachability internetReachability
        {
            get { return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
        }

        // no browser here: the address is logged
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }

        public static string dataPath { get { return Path.Combine(Project.Root, "Assets"); } }
        public static string streamingAssetsPath { get { return Path.Combine(Project.Root, "Assets", "StreamingAssets"); } }

        // GAME_PERSISTENT_DATA moves it (tests use their own folder)
        public static string persistentDataPath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA");
                return Folder(string.IsNullOrEmpty(env) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Game") : env);
            }
        }

        public static string temporaryCachePath { get { return Folder(Path.Combine(Path.GetTempPath(), "Game")); } }

        static string Folder(string path)
        {
            Directory.CreateDirectory(path);
            return path;
        }

        public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }
        public static void LoadLevel(string name) { SceneManagement.SceneManager.LoadScene(name); }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            AsyncOperation op = new AsyncOperation();
            PlayerLoop.LoadScene(name, op);
            return op;
        }
    }

    public struct Resolution
    {
        public int width, height;
    }

    // no display: a fixed screen that SetResolution changes
    public static class Screen
    {
        static Resolution res = new Resolution { width = 1280, height = 720 };

        public static int width { get { return res.width; } }
        public static int height { get { return res.height; } }
        public static Resolution currentResolution { get { return res; } }
        public static int sleepTimeout;
        /// <summary>
        /// The fullscreen argument is ignored, while Unity also switches full-screen mode with it.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen) { res.width = width; res.height = height; }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
                return id.Length > 0 ? id : Environment.MachineName;
            }
        }

        public static string deviceModel { get { return Environment.MachineName; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
    }

    // no keyboard or touch here
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) { return false; }
    }

    public static class GUI
    {
        /// <summary>
        /// Draws nothing and never reports a click; in Unity it returns true on the frame the
        /// button is clicked.
        /// </summary>
        public static bool Button(Rect position, string text) { return false; }
    }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Debug.Log("PlayFullScreenMovie " + path);
            // No movie plays and the call returns at once, where Unity pauses the app until the
            // movie ends.
            return true;
        }
    }

    // no Java VM here: the classes exist, and calls into them fail as on a player without that plug-in
    public class AndroidJavaObject : IDisposable
    {
        protected readonly string className;

        public AndroidJavaObject(string className) { this.className = className; }

        public T Call<T>(string methodName, params object[] args) { throw new InvalidOperationException("no Java VM: " + className + "." + methodName); }
        public void Call(string methodName, params object[] args) { throw new InvalidOperationException("no Java VM: " + className + "." + methodName); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public T GetStatic<T>(string fieldName) { throw new InvalidOperationException("no Java VM: " + className + "." + fieldName); }
        public T CallStatic<T>(string methodName, params object[] args) { throw new InvalidOperationException("no Java VM: " + className + "." + methodName); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        readonly string sceneName;

        internal Scene(string name) { sceneName = name; }

        public string name { get { return sceneName ?? ""; } }
        /// <summary>
        /// Always -1, which Unity gives only for a scene that is not in the build settings.
        /// </summary>
        public int buildIndex { get { return -1; } }
    }

    public static class SceneManager
    {
        internal static Scene active;

        // raised after a scene has loaded; the headless start adds each scene's root component here
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return active; }

        // the scene loads at the start of the next frame
        public static void LoadScene(string sceneName) { PlayerLoop.LoadScene(sceneName, null); }

        internal static void RaiseLoaded()
        {
            UnityAction<Scene, LoadSceneMode> handler = sceneLoaded;
            if (handler != null) handler(active, LoadSceneMode.Single);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

// imported by the code, nothing used from them
namespace UnityEngine.UI { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Profiling { }
namespace UnityEngine.Networking { }
