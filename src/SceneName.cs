/*
 * Gathers scene name strings as constants so callers name scenes by field; most values match their
 * field's spelling, but waitLobby's value starts lowercase.
 */
using UnityEngine;

//场景名
[LuaExport]
class SceneName : Singleton<SceneName>
{
    public const string ini = "Ini";						//初始化
    public const string login = "Login";					//登录
    public const string loading = "Loading";				//载入中
    public const string loadData = "LoadData";				//加载数据
    public const string checkAssets = "CheckAssets";		//检查资源
    public const string creatCharacter = "CreatCharacter";	//创建角色
    public const string lobby = "Lobby";					//大厅
    public const string fight = "Fight";					//战斗
    public const string teamBattle = "TeamBattle";
    public const string waitLobby = "waitLobby";
}
