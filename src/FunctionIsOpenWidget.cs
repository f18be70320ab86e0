/*
 * On start, activates the object and then, when the function in popEnum is closed, either hides it
 * or grays its sprite, and restores the normal sprite when the function is open.
 */
using UnityEngine;

public class FunctionIsOpenWidget : HotFixBridge
{
	public FunctionType popEnum;

	// Use this for initialization

	protected override void Start () 
	{
        if (UseLua("Start"))
        {
            return;
        }

		UISprite sprite = gameObject.GetComponent<UISprite>();

        // Activating first means only the hide switch leaves the object inactive.
        gameObject.SetActive(true);

		// 功能未开放
		if (LobbyManager.Instance.CheckFunOpen(popEnum, false) == false)
		{
			if (FunctionSpecialPro.CheckSpecialFuncIsOpen (FuncSpecialType.HideNoOpenFuncBtn)) {
				gameObject.SetActive(false);
			} else if (sprite != null){			// 底格变灰
				TextureToGray.ChangeToGray(sprite);
			}
		}
		else
		{
			if (sprite != null)
				TextureToGray.ChangeToNormal(sprite);

		}


	}
}
