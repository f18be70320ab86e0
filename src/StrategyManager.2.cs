using UnityEngine;

/// <summary>
/// Holds the hub screen's button references; Lua reads and replaces them through
/// StrategyManagerWrap.
/// </summary>
public class StrategyManager : MonoBehaviour {

	public GameObject closeBtn;

    /// <summary>
    /// 伙伴按钮
    /// </summary>
    public GameObject partnerBtn;
    /// <summary>
    /// 装备按钮
    /// </summary>
    public GameObject equipBtn;
    /// <summary>
    /// 剧情按钮
    /// </summary>
    public GameObject plotBtn;
}
