/*
 * Plain holder of three public strings, carrying the LuaExport attribute.
 */
using UnityEngine;

[LuaExport]
public class FacebookLoginData
{
    public string tFacebookId;
    public string tAppId;
    public string tAppName;
}
