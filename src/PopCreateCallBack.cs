/// <summary>
/// Delegate type that takes one Unity GameObject and returns nothing.
/// </summary>
public delegate void PopCreateCallBack(UnityEngine.GameObject go);
