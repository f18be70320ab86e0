using UnityEngine;

public class TestLoadAssetBundle : MonoBehaviour 
{

	void Start () 
    {
        AssetBundle ab = AssetBundle.LoadFromFile(@"E:\Work\wowq\wowqClient\Assets\AssetBundle\assets\resources\popview\ini\windowtips.assetbundle");
        // Loads the prefab named "windowtips" as a GameObject and creates one instance of it.
        Instantiate(ab.LoadAsset("windowtips", typeof(UnityEngine.GameObject)));


        AssetBundle manifestBundle = AssetBundle.LoadFromFile("E:\\Work\\wowq\\wowqClient\\Assets\\AssetBundle\\AssetBundle");
        AssetBundleManifest manifest = manifestBundle.LoadAsset("AssetBundleManifest")as AssetBundleManifest;
 
        // Returns the direct and indirect dependencies of the named bundle path.
        var GetAllDependencies = manifest.GetAllDependencies("assets/resources/popview/lobby/announcementpanel.assetbundle");
        for (int i = 0; i < GetAllDependencies.Length; i++)
        {
            Debug.Log(GetAllDependencies[i]);
        }
	}

    // Update is called once per frame
    void Update () 
    {
	
    }
}
