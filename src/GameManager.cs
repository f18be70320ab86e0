/*
 * Keeps a static handle to the active GameManager and attaches shared UI panels under the root
 * object. The coroutine loads the RootPanel prefab from an asset bundle and instantiates it under
 * root when the callback fires. It then frees unreferenced assets, waits one second and repeats
 * the same load, so each successful callback adds one more copy under root.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class GameManager : MonoBehaviour
{

    #region 公共相关

    public GameObject root;
    private GameObject atlas;
    private GameObject prefab;

    //公共模块资源包
    public AssetBundle commonBundle;
    #endregion


    public static GameManager instance;


    void Awake()
    {
        // Set in Awake so that other scripts can read it from their own Start; a GameManager that
        // wakes later overwrites it.
        instance = this;
    }

    void Start()
    {
    }


    /// <summary>
    /// 加载公共的Atlas 
    /// </summary>
    /// <returns></returns>
    private IEnumerator LoadCommonAtals()
    {

        string prefabPath = ResourcesPath.CreatePath(new string[] { "Atlas/SharedAtlas/" });

        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath + "RootPanel.assetbundle", "RootPanel", delegate (GameObject obj)
        {
            prefab = obj;
            Debug.Log("LoadFightingAtlas Complate!");
            NGUITools.AddChild(root, prefab);
        }
               , Debug.LogError);

        Resources.UnloadUnusedAssets();
        yield return new WaitForSeconds(1f);

        AssetBundleManager.Instance.GetGameObjectFromBundle(prefabPath + "RootPanel.assetbundle", "RootPanel", delegate (GameObject obj)
        {
            prefab = obj;
            Debug.Log("LoadFightingAtlas Complate!");
            NGUITools.AddChild(root, prefab);
        }
               , Debug.LogError);
    }

}
