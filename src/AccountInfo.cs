/*
 * Plain data record for one stored account: display alias, login credentials, creation time, and
 * flags for binding and Facebook.
 */
using UnityEngine;
using System.Security.Cryptography;
using LitJson;
using DG.Tweening;
using UnityEngine.EventSystems;

public class AccountInfo
{
    public string aliasAccountName;//别名，客户端显示用的
    public string accountName;     //账号名
    public string pwd;             //密码
    public int timestamp;          //创建时间
	public bool isBind;
	public bool facebookPlat;
}
