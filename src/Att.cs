/*
 * Keeps integer attribute values keyed by attribute id and loads them from binary packs laid out
 * as an Int32 count followed by that many Int32 id/value pairs. ReadInitPack replaces the whole
 * set, ReadChangePack merges changes into it, and GetAtt/SetAtt read and write single entries.
 */
using System.Collections.Generic;
using System.IO;

public class Att
{
    private Dictionary<int, int> mAttMap = new Dictionary<int, int>();
    public Att()
    {

    }

    //获取属性值
    public int GetAtt(int iAttId)
    {
        // A missing id reads as 0, so an absent attribute and one stored as 0 look the same.
        if (mAttMap.ContainsKey(iAttId))
        {
            return mAttMap[iAttId];
        }

        return 0;
    }

    //设置属性
    public void SetAtt(int iAttId, int iValue)
    {
        mAttMap[iAttId] = iValue;
    }

    //初始属性的设置
    public void ReadInitPack(BinaryReader br)
    {
        int iAttCount = br.ReadInt32();

        // When CheckCount returns true, reading stops just after the count and the map keeps its
        // earlier contents.
        if (GlobalCalculateTool.CheckCount(iAttCount))
        {
            return;
        }

        mAttMap.Clear();
        for (int i = 0; i < iAttCount; i++)
        {
            int iAttId = br.ReadInt32();
            int iValue = br.ReadInt32();
            mAttMap[iAttId] = iValue;
        }
    }

    //设置新增属性
    public void ReadChangePack(BinaryReader br)
    {
        int iAttCount = br.ReadInt32();
        if (GlobalCalculateTool.CheckCount(iAttCount))
        {
            return;
        }

        // Ids not listed in the pack keep their current values; if an id repeats, its last value
        // wins.
        for (int i = 0; i < iAttCount; i++)
        {
            int iAttId = br.ReadInt32();
            int iValue = br.ReadInt32();
            Debuger.Log("ReadChangePack iAttId " + iAttId, UnityEngine.Color.yellow);
            Debuger.Log("ReadChangePack iValue " + iValue, UnityEngine.Color.yellow);
            mAttMap[iAttId] = iValue;
        }
    }

}
