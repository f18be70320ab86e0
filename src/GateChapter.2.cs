using System;
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// 关卡章节
/// </summary>
public class GateChapter : IComparable
{
	/// <summary>
    /// 难度类型(普通，英雄)
	/// </summary>
	public CommonGateDiffcultyType type;
    /// <summary>
    /// Excel中关卡章节的Id,当前的难度类型段，对应Excel表中的不同配置
    /// </summary>
    public int tChapterId;
    /// <summary>
    /// Excel中关卡章节的Id
    /// </summary>
    public int tId;
    /// <summary>
    /// Excel中关卡的Type,普通关
    /// </summary>
    public int tType;

    /// <summary>
    /// 所有某难度下某大关章节ID(1-4)对应的 所有难度下某大关下的普通关所有小关的信息【由小到大】
    /// 内部是所有难度下：Easy(1-6)  Normal(7-13)  Hard(14-20) 的小关信息
    /// </summary>
    public List<CommonGatePro> mCommonGatePro;

    /// <summary>
    /// Kept parameterless so the Lua binding's New can construct it with no arguments.
    /// </summary>
    public GateChapter() { }

    #region IComparable

    public int CompareTo(object obj)
    {
        // Only tId decides the order, so two chapters with equal tId compare as 0 even if type or
        // tChapterId differ. A non-GateChapter or null argument leaves refObj null and the next
        // line throws.
        GateChapter refObj = obj as GateChapter;

        if (tId > refObj.tId)
            return 1;
        else if (tId < refObj.tId)
            return -1;
        else
            return 0;
    }

    #endregion
}
