/*
 * Holds one colour table row parsed from tab-separated text in the order ID, name, image,
 * auto-split flag, keyed by ID. MarkPro.GetBoundIcon looks rows up by a colour ID and reads tImg.
 */
using System;
public class CommonColorPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 颜色表格ID
    /// </summary>
    public int tId;
    /// <summary>
    /// 颜色名称
    /// </summary>
    public string tName;
    /// <summary>
    /// 物品边框图标
    /// </summary>
    public string tImg;
    /// <summary>
    /// 是否可以自动分解
    /// </summary>
    public int tIsMarkCanAutoPart;
    public CommonColorPro(string text)
    {
        SetData(text);
    }
    public CommonColorPro(){}

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;

        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            tId = int.Parse(reader.ReadTab().Trim());
            tName = reader.ReadTab().Trim();
            tImg = reader.ReadTab().Trim();
            // The flag is an integer column, so a non-numeric value such as "true" makes int.Parse
            // throw and the row fail.
            tIsMarkCanAutoPart = int.Parse(reader.ReadTab().Trim());
        }
        catch (Exception ex)
        {
            Debuger.LogError("CommonColorPro Error : " + ex + "  " + text);
            throw;
        }
    }
}
