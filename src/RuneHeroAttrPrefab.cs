using UnityEngine;

/// <summary>
/// The attribute view of a hero rune slot (HeroRune keeps one).
/// </summary>
public class RuneHeroAttrPrefab : MonoBehaviour
{
}
