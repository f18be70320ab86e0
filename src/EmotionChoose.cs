using UnityEngine;

/// <summary>
/// 表情选择器
/// </summary>
[LuaExport]
public class EmotionChoose : HotFixBridge {
    /// <summary>
    /// 表情网格
    /// </summary>
    public UIGrid mGrid;

    /// <summary>
    /// 表情预制
    /// </summary>
    public GameObject prefab;

    /// <summary>
    /// 该选择器实例
    /// </summary>
    static EmotionChoose instance;

    /// <summary>
    /// 查看选择器
    /// </summary>
    /// <param name="atl"></param>
    public static void ShowEmotion(UIAtlas atl)
    {
        // instance stays null until the load callback runs and is then reused on later calls.
        if (instance == null)
        {
            System.Action<GameObject> callBack = (GameObject obj) =>
            {
                instance = obj.GetComponent<EmotionChoose>();
                instance.Init(atl);
            };
            //加载界面预制
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_EmotionChoosePanel, callBack);
        }
        else
        {
            instance.Init(atl);
        }
    }

    /// <summary>
    /// 初始化选择器
    /// </summary>
    /// <param name="atlas"></param>
    void Init(UIAtlas atlas)
    {
        // Existing children of mGrid are removed before the items are added again.
        for (int i = instance.mGrid.transform.childCount - 1; i >= 0; i--)
        {
            GameObject old = instance.mGrid.transform.GetChild(i).gameObject;
            old.transform.parent = null;
            Object.Destroy(old);
        }
        foreach (var v in atlas.spriteList)
        {
            //实例化表情图片
            GameObject emotionImg = NGUITools.AddChild(instance.mGrid.gameObject, instance.prefab);
            //初始化表情图片
            emotionImg.GetComponent<EmotionItem>().Init(v.name);
        }
    }
}
