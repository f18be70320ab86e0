/*
 * Fills one bag slot from a Mark. Init loads the monster icon and takes a rarity frame texture
 * from GetMarkOutbound, which also tints this element's own UISprite. It then writes the level
 * label and routes taps on the icon to the caller's delegate.
 */
using UnityEngine;

public class MarkBagElem : LuaUnityBase
{
    public UILabel lab;
    public UISprite iconSprite;
    public UISprite iconBoundSprite;
    public UISprite attrSpr;

    /// <summary>
    /// Built on first use by GetMarkOutbound and reused after that; only its mainTexture is ever
    /// read.
    /// </summary>
    private UITexture markOutboundCache;
    
    public void InitNull()
    {

    }

    public void Init(Mark mark, System.Action<Mark> del)
    {
        iconSprite.mainTexture = Resources.Load<Texture>(GetPathAssetInfo(mark.monster_id));
        iconBoundSprite.mainTexture = GetMarkOutbound( mark.rare).mainTexture;
        lab.text = "Lv: "+mark.level;

        // The handler is added with +=, so each Init call adds one more handler to the same
        // listener. A null del leaves a tap that does nothing.
        iconSprite.gameObject.GetComponent<UITapListener>().onClick += (GameObject go ) => { if(del!=null) del(mark); };
    }

    /// <summary>
    /// Rarity 0, 1 and 2 each pick their own frame and tint, and any other value, such as 3 or -1,
    /// gets the rarity 0 choice. The returned object is the shared cache, so the next call
    /// overwrites its texture.
    /// </summary>
    UITexture GetMarkOutbound(int rare)
    {
        Color c_color;

        if (markOutboundCache == null)
        {
            GameObject holder = new GameObject("MarkOutbound");
            // It stays inactive so it never draws; it only carries a texture.
            holder.SetActive(false);
            holder.transform.SetParent(transform, false);
            markOutboundCache = holder.AddComponent<UITexture>();
        }
        UITexture markOutbound = markOutboundCache;

        switch (rare)
        {
            case 0:
                ColorUtility.TryParseHtmlString("#7e8b9b84", out c_color);
                markOutbound.mainTexture = Resources.Load<Texture>("media/atlas/guild_armory/armory_main/main_45");
                break;
            case 1:
                ColorUtility.TryParseHtmlString("#df8e3b84", out c_color);
                markOutbound.mainTexture = Resources.Load<Texture>("media/atlas/guild_armory/armory_main/main_46");
                break;
            case 2:
                ColorUtility.TryParseHtmlString("#69c4c984", out c_color);
                markOutbound.mainTexture = Resources.Load<Texture>("media/atlas/guild_armory/armory_main/main_47");
                break;
            default:
                ColorUtility.TryParseHtmlString("#7e8b9b84", out c_color);
                markOutbound.mainTexture = Resources.Load<Texture>("media/atlas/guild_armory/armory_main/main_45");
                break;
        }

        // The tint goes on the element's own sprite, not on the returned texture.
        this.GetComponent<UISprite>().color = c_color;
        return markOutbound;
    }
}
