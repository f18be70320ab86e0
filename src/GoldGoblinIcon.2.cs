/*
 * Loads the named sprite from SnowAtlas into goblinIcon and shows the integer time as text in
 * goblinCd.
 */
using UnityEngine;

/// <summary>
/// Class: GoldGoblinIcon
/// </summary>
public class GoldGoblinIcon : HotFixBridge
{
    public UILabel goblinCd;
    public UISprite goblinIcon;
    public void SetData(string iconName, int time)
    {
        SpriteManager.instance.LoadSprite("SnowAtlas", iconName, goblinIcon);
        goblinCd.text = time.ToString();
    }
}
