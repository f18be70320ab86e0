using System;

/// <summary>
/// Base of the game's plain (non-MonoBehaviour) singletons: UserDataManager, SendPacket,
/// PacketManager, PlatDataManager, ServerConfig, WordsShielding, SceneName. The first read of
/// Instance builds the one T through its own constructor, which the derived classes keep
/// protected or private so nothing else can make a second one.
/// </summary>
public class Singleton<T> where T : class
{
    static T instance;
    static readonly object creating = new object();

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                lock (creating)
                {
                    if (instance == null)
                        instance = (T)Activator.CreateInstance(typeof(T), true);
                }
            }
            return instance;
        }
    }
}
