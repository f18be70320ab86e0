using System.Diagnostics;
using UnityEngine;
using Debug = System.Diagnostics.Debug;

public class Common
{
    public static void DebugLog(string strReason, params object[] dataList)
    {
        string LogText = strReason + " ";
        foreach (object obj in dataList)
        {
            LogText += obj.ToString() + " ";
        }
        Debuger.Log(LogText, Color.yellow);
    }

    public static void DebugLogStr(string logStr)
    {
        Debuger.Log(logStr, Color.yellow);
    }

    /// <summary>
    /// Binary search of an ascending array; returns a matching index or array.Length when the value
    /// is absent. An empty array returns 0.
    /// </summary>
    public static int find(int[] array, int iValue)
    {
        int iBegin = 0;
        int iEnd = array.Length;
        int iBestIndex = iEnd;
        int half = 0;
        int iMid = 0;

        // iEnd holds the length of the range still searched from iBegin, not an end index.
        while (iEnd > 0)
        {
            half = iEnd >> 1;
            iMid = iBegin + half;

            if (array[iMid] == iValue)
            {
                iBestIndex = iMid;
                break;
            }

            if (array[iMid] > iValue)
            {
                iEnd = half;
            }
                // We're looking in the right hand side of the range.
            else
            {
                iBegin = iMid + 1;
                iEnd = iEnd - half - 1;
            }
        }
        return iBestIndex;
    }

    /// <summary>
    /// Returns the first index whose value is greater than iValue, or array.Length if none, e.g.
    /// {1,3,3,5} with 3 gives 3.
    /// </summary>
    public static int upper_bound(int[] array, int iValue)
    {
        int iBegin = 0;
        int iEnd = array.Length;

        int half = 0;
        int iMid = 0;

        while (iEnd > 0)
        {
            half = iEnd >> 1;
            iMid = iBegin + half;
            if (array[iMid] > iValue)
            {
                // We're looking in the left hand side of the range.
                iEnd = half;
            }
            else
            {
                // We're looking in the right hand side of the range.
                iBegin = iMid + 1;
                iEnd = iEnd - half - 1;
            }
        }
        return iBegin;
    }

    /// <summary>
    /// Moves left whenever the middle value is at most iValue, so on ascending input it does not
    /// give the usual first-not-less index; e.g. {1,3,3,5} with 3 returns 0.
    /// </summary>
    public static int lower_bound(int[] array, int iValue)
    {
        int iBegin = 0;
        int iEnd = array.Length;

        int half = 0;
        int iMid = 0;

        while (iEnd > 0)
        {
            half = iEnd >> 1;
            iMid = iBegin + half;
            if (array[iMid] <= iValue)
            {
                // We're looking in the left hand side of the range.
                iEnd = half;
            }
            else
            {
                // We're looking in the right hand side of the range.
                iBegin = iMid + 1;
                iEnd = iEnd - half - 1;
            }
        }
        return iBegin;
    }
}
