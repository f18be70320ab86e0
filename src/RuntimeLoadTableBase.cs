/*
 * Looks up table rows lazily from one long runtime string per table type. The index dictionary
 * maps a key to a start offset and length in that string. GetValue slices out the row text and has
 * a fresh TTableType parse it through SetData.
 */
using System.Collections.Generic;

public class RuntimeLoadTableBase<TKey, TIndexType, TTableType>
    where TIndexType : IGetIndex
    where TTableType : IAutoLoad, new()
{
    public Dictionary<TKey, TIndexType> mIndexProList;

    public string monsterCombineStr = string.Empty;

    public RuntimeLoadTableBase()
    {

    }

    public RuntimeLoadTableBase(Dictionary<TKey, TIndexType> mIndexProList)
    {
        this.mIndexProList = mIndexProList;
    }

    /// <summary>
    /// Returns default when there is no index dictionary or the key is absent. For example, an
    /// index with start 10 and length 5 yields characters 10 through 14 of the combined string.
    /// </summary>
    public TTableType GetValue(TKey key)
    {
        if (this.mIndexProList == null)
        {
            return default(TTableType);
        }
        TIndexType typePro = default(TIndexType);
        typePro = default(TIndexType);
        mIndexProList.TryGetValue(key, out typePro);
        if (typePro == null)
        {
            return default(TTableType);
        }
        // The combined string is fetched from mRuntimeStrDic by the table type's name and cached.
        // If it is still empty, the lookup repeats on every call.
        if (string.IsNullOrEmpty(monsterCombineStr))
        {
            monsterCombineStr = DownLoadDataManager.Instance.mRuntimeStrDic[typeof(TTableType).Name];
        }
        string curGetMsg = monsterCombineStr.Substring(typePro.GetStartIndex(), typePro.GetLength());
        // For a class type the default is null, so a new instance is built. For a struct the
        // default value is used.
        TTableType value = default(TTableType) == null ? new TTableType() : default(TTableType);
        value.SetData(curGetMsg);
        return value;
    }
}
