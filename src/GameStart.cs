using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start. The scenes are not in the project, so this does what they held: the Ini scene's
/// GlobalModule object (with DownLoadDataManager; GlobalModule keeps it across scenes), every
/// scene's UI root (UIPanel, PopViewManager, AudioControlManager), and the root component of each
/// scene the code loads. Then it runs the player loop until Application.Quit. There is no screen,
/// so a HeadlessPlayer makes the taps of a player's first run.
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
        GameObject player = new GameObject("HeadlessPlayer");
        Object.DontDestroyOnLoad(player);
        player.AddComponent<HeadlessPlayer>();
        SceneManager.sceneLoaded += OnSceneLoaded;
        SceneManager.LoadScene(SceneName.ini);
    }

    public static void OnSceneLoaded(Scene scene, LoadSceneMode mode)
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
                // the scene's two backgrounds, which CheckAssets cross-fades by their tweens
                CheckAssets check = AddRoot<CheckAssets>(uiRoot);
                check.backTex = new UITexture[] { BackTexture(check, "backTex0"), BackTexture(check, "backTex1") };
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
                AddRoot<BackManager>(uiRoot);
                // the home button's own panel, which MainManager hides and shows
                Lobby lobby = AddRoot<Lobby>(uiRoot);
                lobby.mainManager.returnPanel = new GameObject("returnPanel").AddComponent<UIPanel>();
                lobby.mainManager.returnPanel.transform.parent = lobby.mainManager.transform;
                break;
            case SceneName.fight:
                FightController controller = AddRoot<FightController>(uiRoot);
                // no pause pop-up and no camera person until the fight makes them
                Object.DestroyImmediate(controller.fightUIController.fightPausePanel.gameObject);
                Object.DestroyImmediate(controller.cameraPerson.gameObject);
                // the person prefab's enemies and head are set in the fight
                FightPersonController person = controller.personPrefab.GetComponent<FightPersonController>();
                Object.DestroyImmediate(person.enemy.gameObject);
                Object.DestroyImmediate(person.nearEnemy.gameObject);
                Object.DestroyImmediate(person.heroHead.gameObject);
                person.enemy = person.nearEnemy = null;
                person.heroHead = null;
                // the fight part and map start at the map's right limit, x -568 (FightController.SetMapWidth)
                controller.SetNowPos(new Vector3(-568, 0, 0));
                controller.fightMap.fightPartUI.localPosition = controller.fightMap.fightPratBg.localPosition = controller.mNowPos;
                break;
            case SceneName.teamBattle:
                // its map, UI and event managers are the play manager's own parts
                AddRoot<TeamBattlePlayManager>(uiRoot);
                break;
        }
    }

    /// <summary>
    /// The scene's driver sits under its UI root on an object named after it, as
    /// PlatDataManager.LoginByType looks up "LoginManager".
    /// </summary>
    static T AddRoot<T>(GameObject uiRoot) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = uiRoot.transform;
        return go.AddComponent<T>();
    }

    static UITexture BackTexture(Component parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.AddComponent<TweenAlpha>();
        return go.AddComponent<UITexture>();
    }
}

/// <summary>
/// The taps of a player on the way to the lobby: "guest" in the login pop-up (its prefab is not in
/// the project, so the pop-up gets the LoginPopLogic the prefab carries), "enter game" once logged
/// in, and "start" with the suggested name on character creation.
/// </summary>
public class HeadlessPlayer : MonoBehaviour
{
    void Update()
    {
        GameObject pop = GameObject.Find("LoginPop");
        if (pop != null && pop.activeInHierarchy)
        {
            LoginPopLogic logic = pop.GetComponent<LoginPopLogic>();
            if (logic == null)
                pop.AddComponent<LoginPopLogic>();
            else if (logic.guestBtn.activeInHierarchy && UIEventListener.Get(logic.guestBtn).onClick != null)
                Tap(logic.guestBtn);
            return;
        }
        GameObject login = GameObject.Find("LoginManager");
        if (login != null && Singleton<UserDataManager>.Instance.recommendServerManager.isLogin)
            Tap(login.GetComponent<LoginManager>().enterGameBtn);
        CreatCharacter creat = CreatCharacter.Instance;
        if (creat != null && !string.IsNullOrEmpty(creat.userNameInput.value))
            Tap(creat.startBtn);
    }

    // once for each button
    System.Collections.Generic.HashSet<GameObject> tapped = new System.Collections.Generic.HashSet<GameObject>();

    void Tap(GameObject button)
    {
        if (tapped.Add(button))
        {
            Debug.Log("HeadlessPlayer taps " + button.name);
            UICamera.Click(button);
        }
    }
}
