/*
 * Holds UI node references; Init finds the item container and template by path under this object's
 * transform.
 */
using UnityEngine;
using LitJson;

public class MonsterNestManager : UIBase
{
   [HideInInspector] public GameObject  grid;
   [HideInInspector] public GameObject prefab;
   [HideInInspector] public GameObject closeBtn;
   [HideInInspector] public GameObject nextBtn;
   [HideInInspector] public GameObject lastBtn;
   [HideInInspector] public UILabel timeLimit;
   [HideInInspector] public GameObject resetTimes;



    /// <summary>
    /// Sets only grid and prefab; the other fields are untouched.
    /// </summary>
    public void Init()
    {
        grid = UITool.GetChild(transform, "ScrollView/Grid").gameObject;//存放item节点
        prefab = UITool.GetChild(transform, "ScrollView/Item").gameObject;//item节点
    }
}
