/*
 * Holds bracketed six-digit hex color strings for label text and label stroke, and a static helper
 * that sets any number of UILabel components to white; the class carries the LuaExport attribute.
 */
using UnityEngine;

[LuaExport]
public class GlobalColorTool : MonoBehaviour
{
    public const string WhiteColorStr = "[FFFFFF]";
    public const string RedColorStr = "[D4380E]";
    public const string NormalColorStr = "[E4E0A1]";
    public const string DarkColorStr = "[744C1C]";
    public const string GreenColorStr = "[744C1C]";
    public const string DarkGreenColorStr = "[744C1C]";
    public const string BlueColorStr = "[744C1C]";
    public const string YellowColorStr = "[744C1C]";
    public const string BrownColorStr = "[744C1C]";
    public const string BigYellowColorStr = "[744C1C]";
    public const string BigGreenColorStr = "[744C1C]";
    public const string NewBrownColorStr = "[744C1C]";
    public const string NewMiddBrownColorStr = "[763712]";
    public const string NewYellowColorStr = "[744C1C]";

    public const string BlackStrokeColorStr = "[140000]";
    public const string BrownStrokeColorStr = "[604343]";
    public const string GreenStrokeColorStr = "[084742]";
    public const string BlueStrokeColorStr = "[082347]";
    public const string RedStrokeColorStr = "[471708]";

    /// <summary>
    /// The params array lets callers pass labels one by one or as a single array. An empty call
    /// changes nothing, and a null array or null element throws because neither is checked.
    /// </summary>
    public static void InitToWhileColor(params UILabel[] labs)
    {
        for (int i = 0; i < labs.Length; i++)
        {
            labs[i].color = Color.white;
        }
    }
}
