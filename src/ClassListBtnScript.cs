/*
 * Button for one server category: Init sets its index, label and unchecked toggle, and clicking
 * passes that index to the server list manager.
 */
using UnityEngine;

[LuaExport]
public class ClassListBtnScript : MonoBehaviour {

	public UILabel numLab;
	
	private ServerListManager serverListManager;
	
	private int dexNum;
	private UIToggle toggle;
	// Use this for initialization
	void Start () {
		
	}
	
	public void Init(int num,string name,ServerListManager script)
	{
		serverListManager = script;
		dexNum = num;
		numLab.text = name;
		// The toggle is fetched once, so repeated Init calls reuse the cached component.
		if (toggle == null)
		{
			toggle = this.GetComponent<UIToggle>();
		}
		toggle.value = false;
	}
	
	void OnClick(){
		serverListManager.instance.ProcessSelectedServerList(dexNum);
	}
}
