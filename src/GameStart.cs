using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start. The scenes are not in the project, so this does what they held: the Ini scene's
/// GlobalModule object (with DownLoadDataManager; GlobalModule keeps it across scenes), every
/// scene's UI root (UIPanel, PopViewManager, AudioControlManager), and the root component of each
/// scene the code loads. Then it runs the player loop until Application.Quit.
/// </summary>
public static class GameStart
{
    public static void Main(string[] args)
    {
        Begin();
        PlayerLoop.Run();
    }

    /// <summary>
    /// Loads the Ini scene at the next frame; each scene load then gets what that scene held.
    /// </summary>
    public static void Begin()
    {
        SceneManager.sceneLoaded += OnSceneLoaded;
        SceneManager.LoadScene(SceneName.ini);
    }

    static void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        GameObject uiRoot = new GameObject("UI Root");
        uiRoot.AddComponent<UIPanel>();
        uiRoot.AddComponent<PopViewManager>();
        uiRoot.AddComponent<AudioControlManager>();

        switch (scene.name)
        {
            case SceneName.ini:
                GameObject global = new GameObject("GlobalModule");
                global.AddComponent<GlobalModule>();
                global.AddComponent<DownLoadDataManager>();
                break;
            case SceneName.checkAssets:
                AddRoot<CheckAssets>(uiRoot);
                break;
            case SceneName.login:
                AddRoot<LoginManager>(uiRoot);
                break;
            case SceneName.loading:
                AddRoot<LoadingManger>(uiRoot);
                break;
            case SceneName.creatCharacter:
                AddRoot<CreatCharacter>(uiRoot);
                break;
            case SceneName.lobby:
                AddRoot<Lobby>(uiRoot);
                break;
            case SceneName.fight:
                AddRoot<FightController>(uiRoot);
                break;
            case SceneName.teamBattle:
                AddRoot<TeamBttleMap>(uiRoot);
                AddRoot<TeamBattleUiManager>(uiRoot);
                AddRoot<TeamBattlePlayManager>(uiRoot);
                break;
        }
    }

    /// <summary>
    /// The scene's driver sits under its UI root on an object named after it, as
    /// PlatDataManager.LoginByType looks up "LoginManager".
    /// </summary>
    static void AddRoot<T>(GameObject uiRoot) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = uiRoot.transform;
        go.AddComponent<T>();
    }
}
