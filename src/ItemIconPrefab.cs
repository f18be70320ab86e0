/*
 * Fills a reward cell with the item icon, a label made of the name, "X" and the count (a count of
 * 3 on "Gem" gives "GemX3"), and the border named by BoundName.
 */
using UnityEngine;

[LuaExportAttribute]
public class ItemIconPrefab : HotFixBridge
{

    public UISprite itemIcon;
    public UILabel iconLab;
    public UISprite border;

    public void Init(RewardGoodPro reward,int num)
    {
        if(UseLua("Init", reward, num))return;
        KitBagAtlasManager.SetSprite(itemIcon,reward.mCard.GetIcon());
        iconLab.text = reward.mCard.GetName() + "X" + num;
        KitBagAtlasManager.SetSprite(border, reward.BoundName);
    }
}
