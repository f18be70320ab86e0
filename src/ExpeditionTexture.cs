/*
 * Opens the configured lobby pop-up on click and, once it is created, closes the voidDoorPanel
 * pop-up. When Lua is used, Start hands off to the base class instead.
 */
using UnityEngine;
using System;


[LuaExport]
/// <summary>
/// 描述:挂在入口图片上
/// </summary> 
public class ExpeditionTexture : HotFixBridge {

	public LobbyPopEnum popView;

	public GameObject voidDoorPanel;

	protected override void Start ()
	{
		if (isUseLua) {
			base.Start ();
			return;
		}
		UIEventListener.Get (gameObject).onClick += OnClickThisBtn;
	}
	
	private void OnClickThisBtn (GameObject sender)
	{
		Action<GameObject> callBack = delegate (GameObject go) {
			go = voidDoorPanel;
			PopViewManager.ClosePopPanel (go);
		};
		PopViewManager.CreatePopPanel (popView, callBack);
	}
}
