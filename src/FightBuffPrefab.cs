/*
 * Shows one buff by setting its icon sprite and choosing one of two arrow sprites by whether the
 * buff is negative.
 */
using UnityEngine;

public class FightBuffPrefab : HotFixBridge
{
    public UISprite sprite;
    public UISprite upOrDown;

    /// <summary>
    /// 初始化buff图标
    /// </summary>
    /// <param name="name"></param>
    /// <param name="isDown"></param>
    public void InitBuff(string name, bool isDown)
    {
        if (UseLua<string, bool>("InitBuff", name, isDown))
            return;

        sprite.spriteName = name;
        upOrDown.spriteName = isDown ? "jiangdi" : "tisheng";
    }
}
