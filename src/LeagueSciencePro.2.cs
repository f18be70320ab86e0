#if UNITY_5_3 || UNITY_5_3_OR_NEWER
using UnityEngine.SceneManagement;
#endif
using System;
using UnityEngine;

/*
- 公会科技配置表 -leaguesciencecfg.cs
#	列名	是否导出(0不导出,1客户端,2服务器,3all)	类型	备注
1	tScienId	3	string	科技id(替身功能对外展示(暂时)tScienId==9999)
2	tScienProfession	3	string	职业
3	tScienLv	3	string	科技等级
4	tAttType	3    string	属性
5	tAttValue	3	string	属性值
6	tOpenNeedLeagueLv	3	string	开放需要工会等级
7	tLearnNeedLeagueLv	3	string	学习需要公会等级
8	tLearnNeedUserLv	3	string	学习需要用户等级
9	tLearnConsumeID	3	string	学习消耗ID
10	tScienName	3	string	属性名字
11	tScienDesc	3	string	属性描述
12	tScienIcon	3	string	属性图标
13	tOrderById	3	Int	顺序
*/
class LeagueSciencePro
{
	public int tScienId;    
	public int tScienProfession;    
	public int tScienLv;    
	public int tAttType;    
	public int tAttValue;    
	public int tOpenNeedLeagueLv;    
	public int tLearnNeedLeagueLv;    
	public int tLearnNeedUserLv;    
	public int tLearnConsumeID;    
	public string tScienName;    
	public string tScienDesc;    
	public string tScienIcon; 
	public int tOrderById;    

	public LeagueSciencePro()
	{
	}
	public LeagueSciencePro(string aData)
	{
		this.SetData(aData);
	}
	public int GetKey()
	{
		return tScienId;
	}
	public void SetData(string aData)
	{
		string[] aData_split = aData.Split('	');
		tScienId = System.Convert.ToInt32(aData_split[0]);
		tScienProfession = System.Convert.ToInt32(aData_split[1]);
		tScienLv = System.Convert.ToInt32(aData_split[2]);
		tAttType = System.Convert.ToInt32(aData_split[3]);
		tAttValue = System.Convert.ToInt32(aData_split[4]);
		tOpenNeedLeagueLv = System.Convert.ToInt32(aData_split[5]);
		tLearnNeedLeagueLv = System.Convert.ToInt32(aData_split[6]);
		tLearnNeedUserLv = System.Convert.ToInt32(aData_split[7]);
		tLearnConsumeID = System.Convert.ToInt32(aData_split[8]);
		tScienName = aData_split[9];
		tScienDesc = aData_split[10];
		tScienIcon = aData_split[11];
		tOrderById = System.Convert.ToInt32(aData_split[12]);
	}
}
