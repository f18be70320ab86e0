/*
 * Fills one reward cell in a scroll list: a colour-based sprite chosen by the reward's kind, the
 * card's icon, the count, and the scroll view that dragging the cell moves. Each public method
 * first offers the call to UseLua and skips its C# body when that returns true.
 */
using UnityEngine;

public class FightRewardItem : ItemBase {
    public UISprite iconBoundSprite;

    public UISprite sprite;         //兵刃图片
    public UILabel numLabel;        //数量
    public UIDragScrollView drag;

    public void InitFightRewardItem(RewardGoodPro item, int num, UIScrollView scrollView)
    {
        if (UseLua("InitFightRewardItem", item, num, scrollView))
        {
            return;
        }

        // Items and equipment take the sprite name from their colour field, and heroes take it
        // from BoundName. Any other object type leaves sprite as it was.
        if (item.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_ITEM)
        {
            ItemPro item2 = (ItemPro)item.mCard;
            KitBagAtlasManager.SetSprite(sprite, item2.tItemColor);
        }

        if (item.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_EQUIP)
        {
            EquipPro item2 = (EquipPro)item.mCard;
            KitBagAtlasManager.SetSprite(sprite, item2.tColor);
        }

        if (item.mCard.GetObjectType() == ObjectTypeEnum.OBJECT_TYPE_HERO)
        {
            KitBagAtlasManager.SetSprite(sprite, item.BoundName);
        }

        // These go through the public setters, so a Lua override of any setter also applies here;
        // InitBase runs last.
        SetSprite(item.mCard.GetIcon());
        SetNumLabel(num);
        SetDragScrollView(scrollView);
        InitBase(item);
    }

    public void SetSprite(string name)
    {
        if (UseLua("SetSprite", name))
        {
            return;
        }

        KitBagAtlasManager.SetSprite(iconBoundSprite, name);
    }

    public void SetNumLabel(int num)
    {
        if (UseLua("SetNumLabel", num))
        {
            return;
        }
        
        numLabel.text = num.ToString();
    }

    public void SetDragScrollView(UIScrollView scrollView)
    {
        if (UseLua("SetDragScrollView", scrollView))
        {
            return;
        }

        drag.scrollView = scrollView;
    }

}
