using System;
using UnityEngine;
#if UNITY_EDITOR
    using UnityEditor;
#endif

[LuaExport]
public class InformationPanel : HotFixBridge
{
    public GameObject closeBtn;
    public GameObject bgMask;
    public UILabel contentLabel;

    public static void Show(string content)
    {
        Action<GameObject> action = (prefab) =>
        {
            prefab.GetComponent<InformationPanel>().Init(content);
        };

        PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InformationPanel, action);
    }


    public void Init(string content)
    {
		if (this.UseLua("Init", content))
		{
			return;
		}

        contentLabel.text = content;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
        UIEventListener.Get(bgMask).onClick = OnCloseBtn;
    }


    void OnCloseBtn(GameObject sender)
    {
        PopViewManager.ClosePopPanel(this.gameObject);
    }
}
