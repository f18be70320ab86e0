/*
 * Builds and scrolls a two-layer parallax background. InitMap loads each layer asynchronously, as
 * a prefab for 3D maps or as a texture otherwise, and places two copies of it side by side, one
 * mapWidth apart. MoveMap shifts the fight UI parts by v per second within the controller's
 * limits. It also moves layer 1 at 1.4 times and layer 2 at 1 times that speed. MoveOutIn then
 * leapfrogs each layer's copies so that together they keep covering the screen.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FightMap : HotFixBridge
{
    string fileName;
    Transform map1_1, map2_1;
    Transform map1_2, map2_2;
    public Transform mapParent1, mapParent2;
    public FightController controller;
    public Transform fightPartUI;
    public Transform fightPratBg;
    List<Transform> movePartList;

    List<Transform> mapList_1;
    List<Transform> mapList_2;
    List<Transform> parentList;

    string firstName = "bg_0";

    /// <summary>
    /// mapWidth is the spacing between a layer's two copies. screenWidth feeds the wrap thresholds
    /// in MoveOutIn.
    /// </summary>
    int mapWidth = 1773, screenWidth = 568;

    public void InitMap(MapPro mapPro)
    {
        // If UseLua returns true, the C# body below is skipped.
        if (UseLua("InitMap")) return;
        string fileName = mapPro.tfile;
        // map1_1 and its siblings are never assigned here, so these lists start as null slots that
        // the load callbacks fill in later.
        mapList_1 = new List<Transform>() { map1_1, map2_1 };
        mapList_2 = new List<Transform>() { map1_2, map2_2 };
        parentList = new List<Transform>() { mapParent1, mapParent2 };
        bool is3Dmap = mapPro.tMapType == 1;
        string path = string.Empty;
        for (int i = 0; i < 2; i++)
        {
            // i is copied into a so each load callback keeps its own layer index. The texture
            // callbacks pass a as both the layer and the depth index.
            int a = i;

            System.Action<GameObject> LoadOver = (GameObject objPrefab) =>
            {
                mapList_1[a] = NGUITools.AddChild(parentList[a].gameObject, objPrefab).transform;
                mapList_1[a].localScale = new Vector2(100, 100);
                mapList_1[a].localPosition = new Vector2(-500, -320);
                mapList_1[a].gameObject.layer = LayerMask.NameToLayer("UI");
                mapList_2[a] = NGUITools.AddChild(parentList[a].gameObject, objPrefab).transform;
                mapList_2[a].localScale = new Vector2(100, 100);
                // The second copy sits one width to the right: -500 + 1773 = 1273.
                mapList_2[a].localPosition = new Vector2(mapWidth - 500, -320);
                mapList_2[a].gameObject.layer = LayerMask.NameToLayer("UI");
            };
            System.Action<Texture> InitTexture1 = (Texture objPrefab) =>
            {
                InitTexture(objPrefab, a, a);
            };
            System.Action<string> InitTextureFalse = (string failStr) =>
            {
                // On a failed load, InitTexture still runs with a null texture so both slots are
                // filled.
                InitTexture(null, a, a);
            };

            // Builds paths ending in bg_01 for layer 0 and bg_02 for layer 1.
            path = ResourcesPath.CreatePath("SpinePrefab/Map/" + fileName + "/" + firstName + (i + 1).ToString());
            if (is3Dmap)
            {
                AssetBundleManager.Instance.GetGameObjectFromResource(path, firstName + (a + 1).ToString(), LoadOver);
            }
            else
            {
                AssetBundleManager.Instance.GetTexture(path, firstName + (a + 1).ToString(), InitTexture1, InitTextureFalse);
            }
        }
        // This list is filled synchronously, while the layer lists are filled only when the loads
        // complete.
        movePartList = new List<Transform>() { fightPartUI, fightPratBg };
    }

    void InitTexture(Texture objPrefab, int a, int i)
    {
        if (UseLua<Texture, int, int>("InitTexture", objPrefab, a, i)) return;

        UITexture tmp = new GameObject().AddComponent<UITexture>();
        tmp.mainTexture = objPrefab;
        tmp.MakePixelPerfect();
        // With a bottom-left pivot, localPosition is the texture's lower-left corner.
        tmp.pivot = UIWidget.Pivot.BottomLeft;
        tmp.transform.parent = parentList[a];
        tmp.transform.localPosition = Vector3.zero;
        tmp.transform.localScale = Vector3.one;
        mapList_1[a] = tmp.transform;
        // Layer 0 gets depth 5 and layer 1 gets depth 4, so layer 0 draws on top.
        mapList_1[a].GetComponent<UIWidget>().depth = 5 - i;
        mapList_1[a].localPosition = new Vector2(-500, -320);
        mapList_1[a].gameObject.layer = LayerMask.NameToLayer("UI");
        // The second copy is cloned from the first, so it shares the texture and size.
        mapList_2[a] = NGUITools.AddChild(parentList[a].gameObject, tmp.gameObject).transform;
        mapList_2[a].gameObject.GetComponent<UIWidget>().depth = 5 - i;
        mapList_2[a].localPosition = new Vector2(mapWidth - 500, -320);
        mapList_2[a].gameObject.layer = LayerMask.NameToLayer("UI");
    }

    public void MoveMap(float v)
    {
        Vector3 vec = movePartList[0].localPosition;
        vec.x += v * Time.deltaTime;
        // A step that would leave the range is dropped entirely rather than clamped, and nothing
        // moves this frame.
        if (vec.x < controller.minMapPosx || vec.x > controller.maxMapPosx)
        {
            return;
        }
        int count = movePartList.Count;
        Transform tmpTran = null;

        for (int i = 0; i < count; i++)
        {
            tmpTran = movePartList[i];
            tmpTran.localPosition = vec;
        }
        controller.SetNowPos(vec);
        vec = mapParent1.localPosition;
        // Layer 1 moves 1.4 times as fast as the fight parts, and layer 2 moves at the same speed,
        // giving the parallax.
        vec.x += v * Time.deltaTime * 1.4f;
        mapParent1.localPosition = vec;

        vec = mapParent2.localPosition;
        vec.x += v * Time.deltaTime * 1.0f;
        mapParent2.localPosition = vec;
        MoveOutIn();
    }

    void MoveOutIn()
    {
        for (int i = 0; i < 2; i++)
        {
            float parentMapX = parentList[i].localPosition.x;
            Vector3 vec = mapList_1[i].localPosition;
            // For each layer, vec.x + parentMapX is copy 1's offset on screen. If it is right of
            // -668, copy 2 moves a full width left of it; else if its right edge is left of 668,
            // copy 2 moves to its right. Copy 1 is then placed against copy 2 the same way.
            // Example: copy 1 at 0 sends copy 2 to -1773, and -1773 + 1773 = 0 < 668 keeps copy 1
            // at 0.
            if (vec.x + parentMapX > -100 - screenWidth)
            {
                mapList_2[i].localPosition = new Vector3(vec.x - mapWidth, vec.y, 0);
            }
            else if (vec.x + parentMapX + mapWidth < screenWidth + 100)
            {
                mapList_2[i].localPosition = new Vector3(vec.x + mapWidth, vec.y, 0);
            }
            vec = mapList_2[i].transform.localPosition;
            if (vec.x + parentMapX > -100 - screenWidth)
            {
                mapList_1[i].localPosition = new Vector3(vec.x - mapWidth, vec.y, 0);
            }
            else if (vec.x + parentMapX + mapWidth < screenWidth + 100)
            {
                mapList_1[i].localPosition = new Vector3(vec.x + mapWidth, vec.y, 0);
            }
        }
    }
}
