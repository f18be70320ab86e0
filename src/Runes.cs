/*
 * Component holding plain rune fields: id, name, image, exp, level, description, and a property
 * and quality from two nested enums.
 */
using UnityEngine;
public class Runes : MonoBehaviour
{
    public enum RuneProperty
    {
        ATTACK,
        BLOOD,
        DEFENSE,
    }
    public enum RuneEquality
    {
        GREEN,
        BLUE,
        PURPLE
    }
    public int runeId;
    public string runeName;
    public string runeImg;
    public RuneEquality equality;
    public RuneProperty runeProperty;
    public string runeDescription;
    public int runeExp;
    public int runelevel;
}
