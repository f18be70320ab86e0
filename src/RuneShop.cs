/*
 * Exposes the rune shop component through a static Instance, which stays null until Start runs;
 * SetItem does nothing.
 */
using UnityEngine;
public class RuneShop : MonoBehaviour
{
    private static RuneShop instance;
    public static RuneShop Instance
    {
        get { return instance; }
    }

    public UILabel runeChipLabel;
    public UIGrid runeGrid;
    public GameObject itemPrefab;

    // Use this for initialization
    void Start()
    {
        instance = this;
    }

    public void SetItem()
    {
    }
}
