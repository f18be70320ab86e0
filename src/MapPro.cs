/*
 * Parses one map row into an id, a resource name, a map type and two "+" separated integer lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapPro : IGetKey, IAutoLoad
{
    public int tId;                     //编号ID                
    public string tfile;                //资源名
    public int tMapType;                //背景类型【0 普通 1 水上】
    /// <summary>
    /// Left null, not empty, when its column starts with "0", so code reading it or tBuildsPosList
    /// has to handle null.
    /// </summary>
    public List<int> tBuildsList;        //地表的建筑群
    public List<int> tBuildsPosList;

    public MapPro()
    {
    }

    public MapPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);
        try
        {
            tId = int.Parse(tab.ReadTab());
            tfile = tab.ReadTab();
            tMapType = int.Parse(tab.ReadTab());

            // "3+9" gives [3, 9]. A first piece of "0" leaves the list null. The same rule applies
            // to the positions column below.
            string[] buildsStr = tab.ReadTab().Split('+');
            if (buildsStr[0] != "0")
            {
                tBuildsList = new List<int>();
                foreach (string str in buildsStr)
                {
                    tBuildsList.Add(int.Parse(str));
                }
            }

            buildsStr = tab.ReadTab().Split('+');
            if (buildsStr[0] != "0")
            {
                tBuildsPosList = new List<int>();
                foreach (string str in buildsStr)
                {
                    tBuildsPosList.Add(int.Parse(str));
                }
            }
        }
        catch (System.Exception e)
        {
            Debuger.LogError("MapPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
