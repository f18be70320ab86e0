/*
 * Shows a rune's icon and border at a hero slot's world position. Destroy removes the whole
 * GameObject.
 */
using UnityEngine;
public class RunesEquipEffect : MonoBehaviour
{
    public UISprite runeSprite;
    public UISprite board;
    public void Init(BagRune bagRune, BagRune heroRune)
    {
        RunesPro pro = bagRune.mRune.mRunesPro;
        runeSprite.spriteName = pro.GetIcon();
        board.spriteName = pro.GetBoundIcon();
        transform.position = heroRune.transform.position;
    }
    public void Destroy()
    {
        Destroy(this.gameObject);
    }
}
