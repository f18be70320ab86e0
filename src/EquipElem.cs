/*
 * Shows an equipment config entry's icon, quality border and name; hideSpr is visible only when
 * isGray is false.
 */
using UnityEngine;

public class EquipElem : HotFixBridge
{
    public UISprite iconSpr;
    public UISprite boundSpr;
    public UILabel EquipName;
    public UISprite hideSpr;

    public void Init(EquipPro equipPro, bool isGray)
    {
		if(this.UseLua<EquipPro,bool>("Init",equipPro,isGray)){
			return;
			}
        KitBagAtlasManager.SetSprite(iconSpr, equipPro.GetIcon());
        KitBagAtlasManager.SetSprite(boundSpr, equipPro.tColor);
        EquipName.text = equipPro.GetName();
        hideSpr.gameObject.SetActive(!isGray);
    }
}
