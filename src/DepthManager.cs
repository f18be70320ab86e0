/*
 * Hands out the next free panel depth and, on each read, re-raises the lobby return button and the
 * registered panels above it.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

[LuaExport]
public class DepthManager
{
    public static List<UIPanel> higherReturnBtnPanels = new List<UIPanel>();

    public static int nextUnusedDepth
    {
        get
        {
            int ret = UIPanel.nextUnusedDepth;
            
            //单独排序
            if (Lobby.Instance != null)
            {
                UIPanel returnBtn = Lobby.Instance.mainManager.returnPanel;
                if (returnBtn.gameObject.activeSelf)
                {
                    // Fifty above the returned depth keeps the button over the panel that takes
                    // this depth; ret 30 gives 80.
                    returnBtn.depth = ret + 50;
                }
            }

            if (higherReturnBtnPanels != null && higherReturnBtnPanels.Count > 0)
            {
                for (int i = 0; i < higherReturnBtnPanels.Count; i++)
                {
                    // Registered panels stack at ret+10, ret+11 and so on, which stays below the
                    // return button's ret+50 while 40 or fewer are listed.
                    higherReturnBtnPanels[i].depth = ret + i + 10;
                }
            }

            return ret;
        }
    }
}
