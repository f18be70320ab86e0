/*
 * Describes rewards or costs as typed payloads and converts them to and from a text form.
 * GoodsData reads a type, an id and a count from a packet. Goods holds one payload object per kind
 * and uses mGoodsType to choose which one ToString writes and GetFromString fills. The text form
 * is the type as an int, a dash, then the payload's fields joined by '|'. Both Goods methods first
 * ask a Lua handler, and the C# path runs only when the handler reports no override.
 */
using UnityEngine;
using System.IO;

[LuaExport]
public class GoodsData
{
    public GoodsType tType;
    public int tId;
    public int tNum;
    public void ReadGoodsData(BinaryReader br)
    {
        // Wire order: type, id, count.
        tType = (GoodsType)br.ReadInt32();
        tId = br.ReadInt32();
        tNum = br.ReadInt32();
    }
}

[LuaExport]
public class Goods
{
    public ObjectTypeEnum mGoodsType;
    public Goods_Attr mAttrGoods = new Goods_Attr();
    public Goods_Item mItemGoods = new Goods_Item();
    public Goods_Hero mHeroGoods = new Goods_Hero();
    public Goods_Equip mEquipGoods = new Goods_Equip();
    public Goods_Item mMarkGoods = new Goods_Item();
    public GoodsRunes mGoodsRunes = new GoodsRunes();
    public LuaHander mhander ;
    public Goods()
    {
        // Creates the Lua handler bound to this object; the finalizer disposes it.
        mGoodsType = ObjectTypeEnum.OBJECT_TYPE_NONE;
        mhander = LuaHander.GetInstance("Data/GoodsLua",this);
    }
    ~Goods() { 
        mhander.Dispose();
    }
    public override string ToString()
    {
        string returnValue;
        // A true result from UseLua means the Lua side produced the string.
        if(mhander.UseLua<string>("ToString", out returnValue))
            return returnValue;

        // Example: an item payload with id 1001 and count 5 becomes the type's int value, '-',
        // then '1001|5'.
        string s = ((int)mGoodsType).ToString() + "-";
        switch (mGoodsType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                s += mItemGoods.ToString();
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                s += mEquipGoods.ToString();
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                s += mAttrGoods.ToString();
                break;
            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                s += mHeroGoods.ToString();
                break;
            case ObjectTypeEnum.OBJECT_MARK:
                s += mMarkGoods.ToString();
                break;
            case ObjectTypeEnum.OBJECT_TYPE_RUNES:
                s += mGoodsRunes.ToString();
                break;
            default:
                // Unknown types give an empty string rather than a bare prefix.
                s = string.Empty;
                break;
        }
        return s;
    }
    public bool GetFromString(string formatStr)
    {
        bool returnValue;
        if (mhander.UseLua<bool, string>("GetFromString", out returnValue, formatStr))
            return returnValue;

        // Exactly one dash is allowed, so a negative number in the text, which adds another dash,
        // makes the parse return false.
        string[] tmp = formatStr.Split(new char[] { '-' });
        if (tmp.Length != 2)
        {
            return false;
        }
        // int.Parse throws on non-numeric text. The type is stored before the payload is parsed,
        // so it stays set even when the payload is rejected.
        mGoodsType = (ObjectTypeEnum)(int.Parse(tmp[0]));
        string gs = tmp[1];
        bool bOk = false;
        switch (mGoodsType)
        {
            case ObjectTypeEnum.OBJECT_TYPE_ITEM:
                bOk = mItemGoods.GetFromString(gs);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_EQUIP:
                bOk = mEquipGoods.GetFromString(gs);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_USER_ATT:
                bOk = mAttrGoods.GetFromString(gs);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_HERO:
                bOk = mHeroGoods.GetFromString(gs);
                break;
            case ObjectTypeEnum.OBJECT_MARK:
                bOk = mMarkGoods.GetFromString(gs);
                break;
            case ObjectTypeEnum.OBJECT_TYPE_RUNES:
                bOk = mGoodsRunes.GetFromString(gs);
                break;
            default:
                bOk = false;
                break;
        }
        return bOk;
    }
}
[LuaExport]
public class Goods_Attr
{
    public AttrType mAttrType;
    public int mNum;
    public override string ToString()
    {
        return ((int)mAttrType).ToString() + "|" + mNum.ToString();
    }
    public bool GetFromString(string formatStr)
    {
        // Extra '|' fields are ignored, and fewer than two return false without changing the
        // fields.
        string[] tmp = formatStr.Split(new char[] { '|' });
        if (tmp.Length < 2)
        {
            return false;
        }
        mAttrType = (AttrType)(int.Parse(tmp[0]));
        mNum = int.Parse(tmp[1]);
        return true;
    }
}
[LuaExport]
public class Goods_Item
{
    public int mItemId;
    public int mNum;
    public override string ToString()
    {
        return mItemId.ToString() + "|" + mNum.ToString();
    }
    public bool GetFromString(string formatStr)
    {
        // Same rule as the attribute form: at least two parts, id then count.
        string[] tmp = formatStr.Split(new char[] { '|' });
        if (tmp.Length < 2)
        {
            return false;
        }
        mItemId = int.Parse(tmp[0]);
        mNum = int.Parse(tmp[1]);
        return true;
    }
}
public class GoodsRunes
{
    public int mId;
    public int mNum;
    /// <summary>
    /// Stays at level 1 until a parsed string sets it.
    /// </summary>
    public int mLv = 1;
    public override string ToString()
    {
        // The level sits between id and count: id 7, level 2, count 3 gives '7|2|3'.
        return mId.ToString() + "|" + mLv.ToString() + "|" + mNum.ToString();
    }
    public bool GetFromString(string formatStr)
    {
        string[] tmp = formatStr.Split(new char[] { '|' });
        if (tmp.Length < 3)
        {
            return false;
        }
        mId = int.Parse(tmp[0]);
        mLv = int.Parse(tmp[1]);
        mNum = int.Parse(tmp[2]);
        return true;
    }
}
public class Goods_Mark : Goods_Item
{
}
[LuaExport]
public class Goods_Hero
{
    public int mHeroId;
    public int mStarLv;
    public int mColor;
    public int mGrade;
    public override string ToString()
    {
        // Field order is id, star level, color, grade; GetFromString reads them back in the same
        // order and needs at least four parts.
        return mHeroId.ToString() + "|" + mStarLv.ToString() + "|" + mColor.ToString() + "|" + mGrade.ToString();
    }
    public bool GetFromString(string formatStr)
    {
        string[] tmp = formatStr.Split(new char[] { '|' });
        if (tmp.Length < 4)
        {
            return false;
        }
        mHeroId = int.Parse(tmp[0]);
        mStarLv = int.Parse(tmp[1]);
        mColor = int.Parse(tmp[2]);
        mGrade = int.Parse(tmp[3]);
        return true;
    }
}
[LuaExport]
public class Goods_Equip
{
    public int mId;
    public int mGrade;
    public override string ToString()
    {
        // Id then grade, and parsing needs at least two parts.
        return mId.ToString() + "|" + mGrade.ToString();
    }
    public bool GetFromString(string formatStr)
    {
        string[] tmp = formatStr.Split(new char[] { '|' });
        if (tmp.Length < 2)
        {
            return false;
        }
        mId = int.Parse(tmp[0]);
        mGrade = int.Parse(tmp[1]);
        return true;
    }
}
