using UnityEngine;

/// <summary>
/// The game's log: Log lines are written only while EnableLog is on (GlobalModule.Awake sets it
/// from ServerConfig.mIsTest); errors are always written.
/// </summary>
public static class Debuger
{
    public static bool EnableLog = true;

    public static void Log(object message)
    {
        if (EnableLog)
            Debug.Log(message);
    }

    /// <summary>
    /// The colour only tinted the line in the editor console; a plain console shows the text.
    /// </summary>
    public static void Log(object message, Color color)
    {
        Log(message);
    }

    public static void LogError(object message)
    {
        Debug.LogError(message);
    }
}
