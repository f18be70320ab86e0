/*
 * One head icon in the appearance grid. Init shows the icon and checks the toggle if it is the
 * current head, and a click stores its name in the static temp shared by every instance.
 */
using UnityEngine;

[LuaExport]
public class HeroCaseSprite : HotFixBridge
{
	public UISprite icon;

	public UIToggle mToggle;

	string i = string.Empty;

	/// <summary>
	/// Shared by all instances and holds the most recently chosen icon name.
	/// </summary>
	public static string temp = string.Empty;

	// Use this for initialization
	protected override void Start ()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(gameObject).onClick = GetName;
	}
	
	public void Init(string iconSpr)
    {
        if (this.UseLua("Init", iconSpr))
        {
            return;
        }
		i = iconSpr;
        if (i == Singleton<UserDataManager>.Instance.mUserAttr.tStrRoleHead)
        {
            mToggle.value = true;
            temp = i;
        }
		KitBagAtlasManager.SetSprite(icon,iconSpr);
	}

	void GetName(GameObject go)
    {
        if (this.UseLua("GetName", go))
        {
            return;
        }
        temp = i;	
	}
}
