using UnityEngine;
using System;

/// <summary>
/// Various handy resources channel shortcuts.
/// </summary>
public static class ResourcesPath
{
	/// <summary>
	/// 共享资源包目录
	/// </summary>
	public const string SharedAtlasPath = "Atlas/SharedAtlas/";

	/// <summary>
	/// 共享字体目录
	/// </summary>
	public const string SharedFontsPath = "/Fonts/";

	/// <summary>
	/// 弹出框目录
	/// </summary>
	public const string PopViewAssetsPath = "PopView/";

	/// <summary>
	/// 场景资源目录
	/// </summary>
	public const string SceneAssetsPath = "Scene/";

	/// <summary>
	/// 一般资源目录
	/// </summary>
	public const string AssetsRootPath = "/AssetResources/";

	/// <summary>
	/// 一般基础资源目录
	/// </summary>
	public const string BaseAssetsRootPath = "/BaseResources/";

	/// <summary>
	/// 预设资源目录
	/// </summary>
	public const string PrefabPath = "Prefab/";

	/// <summary>
	/// 特效资源目录
	/// </summary>
	public const string SpinePrefabPath = "SpinePrefab/";

	/// <summary>
	/// 战斗地图目录
	/// </summary>
	public const string FightMapPath = "FightMap/";

	/// <summary>
	/// 音效资源文件目录
	/// </summary>
	public const string AudioPath = "Audio/";

	/// <summary>
	/// 英雄纹理目录
	/// </summary>
	public const string HeroTexPath = "HeroTex/";

	/// <summary>
	/// 纹理目录
	/// </summary>
	public const string TexPath = "Texture/";


    public static string persistentDataPath = Application.persistentDataPath;

    public static string dataPath = Application.dataPath;

    public static string temporaryCachePath = Application.temporaryCachePath;

    public static string streamingAssetsPath = Application.streamingAssetsPath;

    /// <summary>
    /// streamingAssetsPath as a file URL, for WWW.
    /// </summary>
    public static string streamingAssetsFilePath = "file://" + Application.streamingAssetsPath;
	/// <summary>
	/// Creates a resource channel using the specified paths.
	/// </summary>
	public static string CreatePath(params string[] paths)
	{

		// No parts gives the empty root.
		if (paths.Length <= 0)
		{
			return RootPath();
		}
		
		// Leading slashes are trimmed from every part and trailing ones from the running path, so
		// exactly one '/' joins them, e.g. ("PopView/", "/Lobby/Box") gives "PopView/Lobby/Box".
		string path = RootPath() + paths[0].TrimStart(new char[] { '\\', '/' });
		for (int i = 1; i < paths.Length; i++)
		{
			string aPath = paths[i];
			
			// 删除尾字符的 "\\" 和 "/"
			path = path.TrimEnd(new char[] { '\\', '/' });
			
			path = path + "/" + aPath.TrimStart(new char[] { '\\', '/' });
		}
		
		return path;
	}

	private static string RootPath()
	{
		return string.Empty;
	}

	/// <summary>
	/// Strips at most one leading separator per part so Path.Combine does not treat that part as
	/// rooted and drop earlier parts.
	/// </summary>
	public static string PathCombine(params string[] paths)
	{
		if (paths.Length <= 0)
			return string.Empty;
		
		string path = string.Empty;
		for(int i = 0; i < paths.Length; i++)
		{
			string nPath = paths[i];
			if (nPath.StartsWith("\\") || nPath.StartsWith("/"))
			{
				nPath = nPath.Substring(1);
				Debuger.Log(nPath);
			}
			path = System.IO.Path.Combine(path, nPath);
		}


		return path;
	}
}
