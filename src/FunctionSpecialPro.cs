/*
 * Describes whether a special function is switched on. Each row is keyed by a FuncSpecialType
 * value that is parsed from the first column. CheckSpecialFuncIsOpen looks a type up in
 * DownLoadDataManager's loaded table and reports it as open when tOpen equals 1.
 */
using System;
using UnityEngine;

/// <summary>
/// 特殊功能开放表
/// </summary>
public class FunctionSpecialPro : IGetKey, IAutoLoad
{
    /// <summary>
    /// 功能ID
    /// </summary>
    public FuncSpecialType tType;

    /// <summary>
    /// 开放设置
    /// </summary>
    public int tOpen;

    public FunctionSpecialPro( string text )
    {
        SetData( text );
    }
    public FunctionSpecialPro() { }

    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="text"></param>
    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            // The cast accepts any integer, including values that are not named members of
            // FuncSpecialType.
            tType = ( FuncSpecialType ) int.Parse( reader.ReadTab() );
            tOpen = int.Parse( reader.ReadTab() );
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "FunctionSpecialPro Error : " + ex + "  " + text );
            throw;
        }
    }

    public object GetKey()
    {
        return tType;
    }

    /// <summary>
    /// 检查功能是否开放
    /// </summary>
    public static bool CheckSpecialFuncIsOpen( FuncSpecialType type )
    {
        // Only exactly 1 counts as open, so 0, 2 or negative values all report closed; no
        // existence check is made, so the table must be loaded and hold the type.
        return DownLoadDataManager.Instance.mFunctionSpecialProDic[type].tOpen == 1;
    }
}
