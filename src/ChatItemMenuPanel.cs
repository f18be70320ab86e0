/*
 * Shows a pop-up menu for a chat entry. Show stores the chat data and places the menu beside the
 * tapped point. The buttons add a friend, open a private chat or send a block request for that
 * user. Tapping the mask plays a shrink animation and hides the menu.
 */
using UnityEngine;
using System.Collections;
using System;

[LuaExport]
public class ChatItemMenuPanel : HotFixBridge 
{
	public GameObject friendBtn;
	public GameObject privateChatBtn;
	public GameObject maskBtn;
	public GameObject mask;
	public GameObject btnMenu;
	public GameObject chatPanel;
	
	private UserChatData curChatData;
	
	protected override void Start () 
	{
		if (UseLua("Start")) return;
		UIEventListener.Get (friendBtn).onClick = OnFriendBtnClick;
		UIEventListener.Get (privateChatBtn).onClick = OnPrivateChatBtnClick;
		UIEventListener.Get (maskBtn).onClick = OnMaskBtnClick;
		UIEventListener.Get (mask).onClick = OnMaskClick;
	}
	
	public void Show(UserChatData data, Vector3 pos)
	{
		if (UseLua("Show", data, pos)) return;
		gameObject.SetActive (true);
		btnMenu.transform.localScale = Vector3.one;
		
		curChatData = data;
		
		// The world position is converted into this panel's local space, then the menu is moved
		// 165 units to the right.
		Vector3 convertedPos = transform.InverseTransformPoint(pos.x, pos.y, pos.z);
		convertedPos.x += 165;
		btnMenu.transform.localPosition = convertedPos;
		
		friendBtn.GetComponent<UIButton>().isEnabled = true;
	}
	
	void OnFriendBtnClick(GameObject sender)
	{
		// Disabled after one request so it cannot be sent twice; the next Show enables it again.
		friendBtn.GetComponent<UIButton> ().isEnabled = false;
		Singleton<SendPacket>.Instance.CHAT_CS_FRIEND_ADD (curChatData.mUserID);
	}
	
	void OnPrivateChatBtnClick(GameObject sender)
	{
		Action<GameObject> call=(obj)=>
		{
			obj.GetComponent<FriendManage>().Init(
				curChatData.mUserID);
		};
		
		// The chat panel closes first, then the friend panel opens, and the callback starts it on
		// this user.
		PopViewManager.ClosePopPanel(chatPanel);
		PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_FriendPanel,call);
	}
	
	void OnMaskBtnClick(GameObject sender)
	{
		Singleton<SendPacket>.Instance.CHAT_CS_BLACK_FRIEND (curChatData.mUserID, 1);
	}
	
	void OnMaskClick(GameObject sender)
	{
		Hide ();
	}
	
	public void Hide()
	{
		StartCoroutine(PlayHide());
	}
	
	IEnumerator PlayHide()
	{
		// Shrinks over 0.2s before deactivating; Show resets the scale to one.
		TweenScale.Begin(btnMenu, 0.2f, Vector3.zero);
		yield return new WaitForSeconds(0.2f);
		gameObject.SetActive (false);
	}
}
