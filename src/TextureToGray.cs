/*
 * Static helpers that set the color of a UITexture or UISprite: ChangeToGray uses black,
 * ChangeToBlack uses a near-black whose red channel is 0.01, and ChangeToNormal uses white.
 */
using UnityEngine;

[LuaExport]
public class TextureToGray {

    public static void ChangeToGray(UITexture texture)
    {
        texture.color = Color.black;
    }

    public static void ChangeToBlack(UITexture texture)
    {
        // The 0.01 red value makes this color differ from Color.black while still being almost
        // black.
        texture.color = new Color(0.01f, 0f, 0f, 1f);
    }

    public static void ChangeToNormal(UITexture texture)
    {
        texture.color = Color.white;
    }

    public static void ChangeToGray(UISprite sprite)
    {
        sprite.color = Color.black;
    }

    public static void ChangeToBlack(UISprite sprite)
    {
        sprite.color = new Color(0.01f, 0f, 0f, 1f);
    }

    public static void ChangeToNormal(UISprite sprite)
    {
        sprite.color = Color.white;
    }

}
