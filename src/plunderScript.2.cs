/*
 * Unity component holding one plunder entry's UI widgets. Init fills some of them from an
 * AttackCityLog record and stores that record's position id.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Debug = Debuger;
using LuaInterface;
using Object = System.Object;

public class plunderScript : HotFixBridge {
	public UISprite plunderIcon;
	public UISprite plunderBound;
	public UILabel pLv;
	public UILabel loseGoldNum;
	public UILabel plunderNameLab;
	public UILabel attackScheduleLab;
	public GameObject closeBtn;
	public GameObject revengeBtn;
	public int posId;

    public void Init(AttackCityLog enemy, int num)
    {
        System.Random rand_object = new System.Random();
        // The upper bound is exclusive, so the loss shown is a random 1 to 5, such as "-3".
        int rand = rand_object.Next(1, 6);
        loseGoldNum.text = "-" + rand.ToString();
        plunderIcon.spriteName = enemy.SpriteName;
        // The attack count is capped for display only: num 5 shows "3/3" and num 2 shows "2/3".
        if (num >= 3)
        {
            attackScheduleLab.text = RS.GetString("AttackSchedule") + "3/3";
        }
        else
            attackScheduleLab.text = RS.GetString("AttackSchedule") + num.ToString() + "/3";
        posId = enemy.posId;
    }
}
