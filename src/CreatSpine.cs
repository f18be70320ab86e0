/*
 * Builds the prefab path for a Spine object from its type and prefab name, then asks
 * AssetBundleManager to produce the GameObject. The result is handed to the caller's optional
 * callback. Both entry points produce paths under ResourcesPath.SpinePrefabPath through
 * ResourcesPath.CreatePath.
 */
using UnityEngine;
using System;
using LuaInterface;

[LuaExport]
public class CreatSpine
{
    #region 创建人物特效spine
    public static void CreatSpineModel(SpineType spineType, string spinePrefab, Action<GameObject> creatSpineSuccess)
    {
        // The wrapper lets the loader always receive a non-null callback, while a null
        // creatSpineSuccess means the result is dropped.
        Action<GameObject> successCallBack = (objPrefab) =>
        {
            if (creatSpineSuccess != null)
            {
                creatSpineSuccess(objPrefab);
            }
        };

        string spineModelType = string.Empty;
        // A SpineType other than PERSON or EFFECT leaves spineModelType empty, so the prefab is
        // looked for directly under "SpinePrefab/". For example, PERSON with "X" gives
        // "SpinePrefab/Person/X".
        switch (spineType)
        {
            case SpineType.PERSON:
                spineModelType = "Person/";
                break;

            case SpineType.EFFECT:
                spineModelType = "Effect/";
                break;
        }
        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.SpinePrefabPath + spineModelType + spinePrefab);

        AssetBundleManager.Instance.GetGameObjectFromResource(prefabPath, spinePrefab, successCallBack,null,true, true);
    }
    #endregion

    #region 创建显示特效
    public static void CreatSpriteEffect(string spinePrefab, Action<GameObject> creatSpineSuccess)
    {
        Action<GameObject> successCallBack = (objPrefab) =>
        {
            if (creatSpineSuccess != null)
            {
                creatSpineSuccess(objPrefab);
            }
        };

        // This path is always the Effect/ folder, the same path CreatSpineModel builds for
        // SpineType.EFFECT.
        string spineModelType = "Effect/";
        string prefabPath = ResourcesPath.CreatePath(ResourcesPath.SpinePrefabPath + spineModelType + spinePrefab);

        AssetBundleManager.Instance.GetGameObjectFromResource(prefabPath, spinePrefab, successCallBack, null, true, true);
    }
    #endregion
}
