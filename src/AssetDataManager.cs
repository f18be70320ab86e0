using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 包路径相关信息管理
/// </summary>
public class AssetDataManager
{
    /// <summary>
    /// 是否采用assetbundle，作为调试时读AB包用
    /// </summary>
    public bool isUseAssetBundle = false;

    /// <summary>
    /// 文件信息字典
    /// </summary>
    public Dictionary<string, AssetsInfo> fileInfoDic = new Dictionary<string, AssetsInfo>();
}
