/// <summary>
/// Constant strings that equal their own field names; five of them are Unity MonoBehaviour message
/// names.
/// </summary>
public static class MethodName
{
    public const string Awake = "Awake";
    public const string Start = "Start";
    public const string OnEnable = "OnEnable";
    public const string OnDisable = "OnDisable";
    public const string OnDestroy = "OnDestroy";
    public const string Init = "Init";
}
