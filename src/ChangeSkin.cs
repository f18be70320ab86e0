/*
 * Closes this panel when the close button is clicked and then opens the HeroHouse lobby panel.
 */
using UnityEngine;

public class ChangeSkin : MonoBehaviour {

	public GameObject closeBtn;
	// Use this for initialization
	void Start () 
	{
		UIEventListener.Get(closeBtn).onClick = OnCloseBtn;
	}
	
	void OnCloseBtn(GameObject obj)
	{
		PopViewManager.ClosePopPanel(gameObject);
		PopViewManager.CreatePopPanel ("Lobby/HeroHouse");

	}
	
}
