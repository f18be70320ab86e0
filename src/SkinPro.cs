/*
 * Parses one skin row into an id, a skin name and a plus-joined slot list. Empty text leaves the
 * defaults.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Skin数据
/// </summary>
public class SkinPro : IGetKey, IAutoLoad {
    public int tId;
    public string tSkin;
    public List<int> tSlotList = new List<int>();   //插槽列表 选择插槽编号要选已开启的，该插槽通过武魂的获取从而开启
    public SkinPro() { }
    public SkinPro(string text) { SetData(text); }
    public object GetKey() {
        return tId;
    }

    public void SetData(string text) {
        if (string.IsNullOrEmpty(text)) {
            return;
        }

        CustomStringReader cReader = new CustomStringReader(text);

        try {
            tId = int.Parse(cReader.ReadTab());
            // The stored name always carries the Clothes_ prefix, so a column of 3 becomes
            // Clothes_3.
            tSkin = "Clothes_" + cReader.ReadTab();

            string[] allr = cReader.ReadTab().Split('+');
            // A first piece of "0" leaves tSlotList empty; otherwise every piece is parsed and
            // appended.
            if (allr[0] != "0") {
                foreach (string tab in allr) {
                    tSlotList.Add(int.Parse(tab));
                }
            }
        }
        catch (System.Exception ex) {
            Debuger.LogError("SkinPro Type Error : " + ex + "  " + text);
            throw;
        }
    }
}
