/*
 * Copies text to the device clipboard by calling a static Java method through Unity's Android
 * bridge.
 */
using UnityEngine;
using System.Runtime.InteropServices;
[LuaExport]
public class Clipboard
{
    [DllImport ("__Internal")]
    static extern void copyToClipboard(string text);

    public static void CopyToClipboard(string text){
        //Android
        using (AndroidJavaClass jcGameProxy = new AndroidJavaClass("com.believe.tools.Clipboard")){
            jcGameProxy.CallStatic<bool>("copyToClipboard", text);
        }
    }
}
