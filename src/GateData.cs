using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 副本数据
/// </summary>
[LuaExport]
public class GateData
{
    public int tGateId;
    /// <summary>
    /// Star level and remind flag are read after these fields in the same server record.
    /// </summary>
    public int tIsWin;
    public int tAtkGateNum;
    /// <summary>
    /// 副本表格数据
    /// </summary>
    public CommonGatePro mGatePro { get {
            CommonGatePro gatePro = null;
            // This returns null and logs an error when the gate table has no row for the ID, so
            // callers must handle null.
            if (DownLoadDataManager.Instance.commonGateDic.TryGetValue(tGateId, out gatePro))
		        return gatePro;
            Debuger.LogError("CommonGatePro not found id :" + tGateId);
            return null;
        } }
    /// <summary>
    /// 副本等级
    /// </summary>
    public int tStarLv;
    /// <summary>
    /// 挑战记录是否需要 红点提醒
    /// </summary>
    public int tNeedRemind;
}
/// <summary>
/// 章节奖励领取记录数据
/// </summary>
[LuaExport]
public class ChapterRewardLog
{
    /// <summary>
    /// 章节ID
    /// </summary>
    public int tChapterId;
    /// <summary>
    /// 当前已领取领取记录 0/1
    /// 领取后置 1
    /// </summary>
    public List<int> mReceiveRewardLog = new List<int>();
}
