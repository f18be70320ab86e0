/*
 * Sets up the hero-decompose panel's two buttons from a list of selected hero ids. The detail
 * button is grayed when the list is empty; clicking it opens the decompose view for the first id,
 * or shows a tip when nothing is selected. The description button opens the instruction popup in
 * its decompose mode.
 */
using UnityEngine;
using System.Collections.Generic;

public class HeroHouseDecomposeManager : HotFixBridge
{

    public GameObject decomposeDetailInfoBtn;

    public GameObject decomposeDescBtn;

    private List<RewardGoodPro> rewardGoodProList;

    public void Init(List<int> idList)
    {

        // When UseLua returns true, the rest of the method is skipped.
        if (UseLua<List<int>>("Init",idList))
        {
            return;
        }

        if (rewardGoodProList == null)
        {
            rewardGoodProList = new List<RewardGoodPro>();
        }
        else
        {
            rewardGoodProList.Clear();
        }

        if (idList.Count > 0)
        {
            TextureToGray.ChangeToNormal(decomposeDetailInfoBtn.GetComponent<UISprite>());
        }
        else
        {
            TextureToGray.ChangeToGray(decomposeDetailInfoBtn.GetComponent<UISprite>());
        }

        // The handler holds on to idList itself, so ids added or removed after Init change what a
        // click does, while the gray state set above stays until Init runs again.
        UIEventListener.Get(decomposeDetailInfoBtn).onClick = (go) =>
        {
            if (idList.Count > 0)
            {
                HeroData herodata = Singleton<UserDataManager>.Instance.mHeroDataManager.mHeroMap[idList[0]];

                DecomposeHeroManager.Show(herodata);
            }
            else
            {
                GlobalModule.Instance.ShowTextTips(LabelDescManager.GetStr("HeroHouseDecomposeManager_SelectHero"));
            }
        };

        UIEventListener.Get(decomposeDescBtn).onClick = (go) =>
        {
            System.Action<GameObject> handler = (objPrefab) =>
            {
                // Runs on the popup object once it is created, so the instruction panel knows
                // which text to show.
                objPrefab.GetComponent<InstructionScript>().instructionEnum = InstructionScript.InstructionEnum.DECOMPOSEHERO;
            };
            PopViewManager.CreatePopPanel(LobbyPopEnum.Lobby_InstructionPanel, handler, null);
        };

    }

}
