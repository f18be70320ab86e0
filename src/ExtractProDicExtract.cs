using System.Collections.Generic;

[LuaExport]
public static class ExtractProDicExtract
{
	public static ExtractPro GetExtractProValue(this Dictionary<string, ExtractPro> extractProDic, string key)
	{
		// Like MonsterProDicExtract: the global extractDic first, then the runtime-loaded rows,
		// whose hit is kept in the passed dictionary under its key. Null when neither has it.
		ExtractPro mReturn = DownLoadDataManager.Instance.extractDic.GetValue(key, false);
		if (mReturn != null)
		{
			return mReturn;
		}
		mReturn = DownLoadDataManager.Instance.mRuntimeLoadExtractPro.GetValue(key);
		if (mReturn != null)
		{
			extractProDic[mReturn.tTableKey] = mReturn;
		}
		return mReturn;
	}
}
