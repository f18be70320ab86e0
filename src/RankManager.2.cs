/*
 * Holds the scene references and selection state for a ranking screen as public fields of a Unity
 * component, so they can be set in the editor or read and replaced through the Lua bridge. The
 * only logic is SetData, which turns its first argument into the current RankType. It leaves the
 * parentId and subId fields untouched.
 */
using System.Collections.Generic;
using UnityEngine;

public class RankManager : MonoBehaviour
{
    public GameObject markGrid;
    public GameObject markObj;
    public Dictionary<int,ParentMark> creatParentMark = new Dictionary<int, ParentMark> ();
    public Dictionary<int,SubMark> subMarkDic = new Dictionary<int, SubMark>();
    public int parentId=0;
    public int subId=0;
    public UIScrollView muneScroView;
    public UILabel mSelfRankingLabel;
    public UILabel mSelfRankPlayerNameLab;
    public UILabel mSelfRankUnionLab;
    public UILabel mSelfRankForceOrLvLab;
    public UILabel lvLab;
    public UISprite spriteRank;
    public GameObject closeRankPanel;
    public  GameObject rankIconPrefab;
    public UIScrollView scrollView;
    public UIWrapContent rankGrid;
    public List<GameObject> saveRankGo;
    public RankType mRankType;
    public RankParentType parenType;
    public GameObject currParnt;
    public LobbyPopEnum currEnum;
    public bool isJump;
    public UIPanel[] panel;
    public UILabel notRankCountTip;
    public UILabel forverDesLab;
    public UILabel lvFoverDesLab;
    public UILabel rankFoverDesLab;
    public GameObject bgContain;
    // Use this for initialization
    void Start()
    {
      

    }

    public  void SetData(int parentId,int subId)
    {
        // The parameter hides the field of the same name, so the field keeps its old value. The
        // int is cast with no range check, so an id with no named RankType member, such as 99, is
        // still stored as is.
        mRankType = (RankType)parentId;
    }
}
