using UnityEngine;

public class SceneCreate : MonoBehaviour
{
    public string prefabName;
    private AssetBundle bundle;
    // Use this for initialization
    void Awake()
    {
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnDestroy()
    {

        // bundle is never assigned here, so only the unused-asset unload has any effect unless
        // another part sets it.
        if (bundle != null)
        {
            bundle.Unload(true);
        }
        Resources.UnloadUnusedAssets();

    }
}
