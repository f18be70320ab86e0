/*
 * Replaces a UILabel's text with a string looked up by the key strName in the downloaded
 * scene-string table. GetStr returns the key itself when it is missing, so the label then shows
 * the key.
 */
using System.Collections.Generic;
using UnityEngine;

public class LabelDescManager : MonoBehaviour
{
    public string strName;
    [HideInInspector]
    public UILabel label;

    void Start()
    {
        label = GetComponent<UILabel>();
        if (label == null)
        {
            return;
        }
        string str = GetStr(strName.Trim());
        // Literal backslash-n sequences in the stored text become real line breaks.
        str = str.Replace("\\n", "\n");
        if (!string.IsNullOrEmpty(str))
        {
            label.text = str;
        }
    }

    public static string GetStr(string strName)
    {
        if (!DownLoadDataManager.Instance.mSceneStrProDic.ContainsKey(strName))
        {
            return strName;
        }
        string valueStr = DownLoadDataManager.Instance.mSceneStrProDic[strName].tValue;
        // One surrounding pair of double quotes is stripped: "\"Start\"" becomes Start.
        if (valueStr.StartsWith("\""))
        {
            valueStr = valueStr.Remove(0,1);
        }
        if(valueStr.EndsWith("\""))
        {
            valueStr = valueStr.Remove(valueStr.Length-1, 1);
        }
        return valueStr;
    }
}
