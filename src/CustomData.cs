/*
 * Holds shared constants: the answer count per question, tint colors for spine visuals and the
 * rune limit per hero.
 */
using System.Security.Cryptography;
using UnityEngine;

public class CustomData {
    //单题可选答案数量
    public static int questionSelMax = 3;

    /// <summary>
    /// Channels are written as 0-255 values over 255 to fit Unity's 0-1 color range; 128f/255f is
    /// about 0.502.
    /// </summary>
    public static Color spineColorRed = new Color(255f/255f, 128f/255f, 128f/255f);
    public static Color spineColorGreen = new Color( 130f/255f, 255f/255f, 93f/255f );
    public static Color spineColorBlue = new Color( 143f/255f, 143f/255f, 255f/255f );
    public static Color spineColorBigRed = new Color( 255f/255f, 51f/255f, 51f/255f );
    public static Color spineColorGray = new Color(102f/255f, 102f/255f, 102f/255f);
    public static Color spineColorPurple = new Color(178f/255f, 75f/255f, 178f/255f);

    public static Color spineColorWhite = Color.white;

    /// <summary>
    /// 每个卡牌(英雄)可穿戴符文数
    /// </summary>
    public static int heroWearRunesMax = 8;

}
