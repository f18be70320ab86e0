/*
 * Parses a row holding an id and an integer value, keyed by tId. The parsed value is also kept in
 * tDefaultValue, and the third column is read and dropped.
 */
using System;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class IntPro : IGetKey, IAutoLoad
{
    public int tId;
    public ObscuredInt tValue;
    public ObscuredInt tDefaultValue;

    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tId;
    }

    //输入文件中读取的文本 示例：1	126	produceSt
    public void SetData(string text)
    {
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		CustomStringReader tr = new CustomStringReader(text);
        try
        {
            tId = int.Parse(tr.ReadTab());
            tValue = int.Parse(tr.ReadTab());
            // tDefaultValue keeps the value as parsed from the table, alongside tValue.
            tDefaultValue = tValue;
            tr.ReadTab();
        }
        catch (Exception e)
        {
            Debuger.LogError("IntPro Type Error : " + e + "  " + text);
            throw;
        }
    }

    public IntPro(string text)
    {
        SetData(text);
    }

    public IntPro()
    {
    }
}
