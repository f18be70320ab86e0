/*
 * Presents a MarkPro record as a card of the mark object type, with each getter except the type
 * getter reading its answer from that record.
 */
using UnityEngine;

[LuaExport]
public class Mark : ICard
{
    public int tNum;

    /// <summary>
    /// Must be set before any getter that reads it runs, because the empty constructor leaves it
    /// null.
    /// </summary>
    public MarkPro mMarkPro;
    
    public Mark()
    {

    }
    public ObjectTypeEnum GetObjectType()
    {
        return ObjectTypeEnum.OBJECT_MARK;
    }
    public string GetName()
    {
        return mMarkPro.tName;
    }

    public int GetProID()
    {
        return mMarkPro.tId;
    }

    public string GetDesc()
    {
        return mMarkPro.tName;
    }

    public string GetIcon()
    {
        return mMarkPro.tIcon;
    }

    public string GetBoundIcon()
    {
        return mMarkPro.GetBoundIcon();
    }

    public int GetSellMoney()
    {
        return mMarkPro.GetSellMoney();
    }
}
