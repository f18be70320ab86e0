/*
 * Loads textures into NGUI UITexture widgets through AssetBundleManager. Each method builds a path
 * of the form Texture/<subfolder>/<name> with ResourcesPath.CreatePath and assigns the texture in
 * a success callback. For example, HeroTex with "h1" traces to "Texture" + "/HeroTex" + "/h1".
 * Only SetHeroTex has a fallback.
 */
using UnityEngine;
using LuaInterface;
using System;

[LuaExport]
public class ResoursesManager :MonoBehaviour
{
    

    public static void SetHeroTex(UITexture heroTex, string heroTexName)
    {
        Action<Texture> successAction = (Texture tex) =>
        {
            heroTex.mainTexture = tex;
        };
        // If the hero texture fails to load, the same name is requested from the MonsterTex
        // folder. That second request has no error handler.
        Action<string> onError = (string failStr) =>
        {
            string heroMonsterTexPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, TexSubPath.MonsterTex.ToString(), heroTexName);
            AssetBundleManager.Instance.GetTexture(heroMonsterTexPath, heroTexName, successAction);
        };

        string heroTexPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, TexSubPath.HeroTex.ToString(), heroTexName);

        AssetBundleManager.Instance.GetTexture(heroTexPath, heroTexName, successAction, onError);
    }

    //某些地方会读到珍获佩戴的装备，这些装备对应美术资源是只有名字编码的聊天表情
    public static void SetHeroBoundTex(UITexture heroBoundTex, string heroBoundTexName)
    {
        Action<Texture> successAction = (Texture tex) =>
        {
            heroBoundTex.mainTexture = tex;
        };

        // Only the text before the first "+" names the asset, so "abc+1" loads "abc". The name
        // must contain a character other than "+", or the split yields an empty array and indexing
        // it throws.
        string[] heroBoundArr = heroBoundTexName.Split(new string[] { "+" }, StringSplitOptions.RemoveEmptyEntries);
        string getHeroBoundTexName = heroBoundArr[0];


        string heroBoundTexPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, TexSubPath.HeroBoundTex.ToString(), getHeroBoundTexName);

        AssetBundleManager.Instance.GetTexture(heroBoundTexPath, getHeroBoundTexName, successAction);
    }

    public static void SetHeroGroundTex(UITexture heroGroundTex , string heroGroundTexName)
    {
        Action<Texture> successAction = (Texture tex) =>
        {
            heroGroundTex.mainTexture = tex;
        };

        // The same "+" rule as SetHeroBoundTex applies here, with the HeroGroundTex folder.
        string[] heroGroundArr = heroGroundTexName.Split(new string[] { "+" }, StringSplitOptions.RemoveEmptyEntries);
        string getHeroGroundTexName = heroGroundArr[0];


        string heroGroundTexPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, TexSubPath.HeroGroundTex.ToString(), getHeroGroundTexName);

        AssetBundleManager.Instance.GetTexture(heroGroundTexPath, getHeroGroundTexName, successAction);
    }

    public static void SetTex(UITexture texture, TexSubPath path, string heroTexName, bool isMakePixelPerfect = true, bool isShowLog = true)
    {
        Action<Texture> successAction = (Texture tex) =>
        {
            texture.mainTexture = tex;
            // MakePixelPerfect resizes the widget to the texture's native size after assignment.
            // Passing false keeps the widget's current size.
            if (isMakePixelPerfect)
            {
                texture.MakePixelPerfect();
            }
        };

        string texPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, path.ToString(), heroTexName);

        AssetBundleManager.Instance.GetTexture(texPath, heroTexName, successAction, null, isShowLog);
    }

    /// <summary>
    /// The texture is handed to successAction rather than to a widget. onError defaults to null and
    /// is passed on to GetTexture.
    /// </summary>
    public static void GetTex(TexSubPath rootFloder, string heroTexName, Action<Texture> successAction, Action<string> onError = null)
    {
        string heroTexPath = ResourcesPath.CreatePath(ResourcesPath.TexPath, rootFloder.ToString(), heroTexName);

        AssetBundleManager.Instance.GetTexture(heroTexPath, heroTexName, successAction, onError);
    }
}
