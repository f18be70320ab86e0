/*
 * Looks a monster up first in DownLoadDataManager's monsterDic without logging, then in
 * mRuntimeLoadMonsterPro, and stores any runtime hit into the dictionary the method is called on.
 */
using UnityEngine;
using System.Collections.Generic;

[LuaExport]
public static class MonsterProDicExtract
{
	public static MonsterPro GetMonsterValue(this Dictionary<int, MonsterPro> monsterProDic, int key)
	{
		MonsterPro mReturn = DownLoadDataManager.Instance.monsterDic.GetValue(key,false);
		if (mReturn != null)
        {
            return mReturn;
        }
		mReturn = DownLoadDataManager.Instance.mRuntimeLoadMonsterPro.GetValue(key);
		if (mReturn != null)
        {
            monsterProDic[mReturn.tId] = mReturn;
        }
		return mReturn;
	}
}
