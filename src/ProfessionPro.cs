/*
 * Parses a profession row whose columns come in a fixed order: base stats, four further stat
 * groups, a learnable list, hero stats, several ids, an unlock level and four factors. Integer
 * cells are stored into ObscuredInt fields by assigning an int. GetProfessionProById looks up
 * DownLoadDataManager.professionDic and replaces any failure with an exception that names the id.
 */
using System;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class ProfessionPro : IGetKey, IAutoLoad
{

    public int tId;
    public string tName;
    public int tAttackType;
    public int tExcludeGemType;
    public ObscuredInt tLife;
    public ObscuredInt tPhyAtt;
    public ObscuredInt tMagAtt;
    public ObscuredInt tPhyDef;
    public ObscuredInt tMagDef;
    public ObscuredInt tInteLife;
    public ObscuredInt tIntePhyAtt;
    public ObscuredInt tInteMagAtt;
    public ObscuredInt tIntePhyDef;
    public ObscuredInt tInteMagDef;
    public ObscuredInt tMLife;
    public ObscuredInt tMPAttack;
    public ObscuredInt tMMAttack;
    public ObscuredInt tMPDefence;
    public ObscuredInt tMMDefence;
    /// <summary>
    /// The raw cell is kept next to canLearnSpList, which StringParse.StringToIntList builds from
    /// it during parsing.
    /// </summary>
    public string tStrCanLearnSp;
    public int[] canLearnSpList;
    public ObscuredInt tHeroLife;
    public ObscuredInt tHeroPhyAtt;
    public ObscuredInt tHeroMagAtt;
    public ObscuredInt tHeroPhyDef;
    public ObscuredInt tHeroMagDef;
    public int tChangeCostId;
    public string tStrProfessionIcon;
    public int tMainHeroID;
    /// <summary>
    /// 解锁需要的人物等级
    /// </summary>
    public int tNeedUserLv;
    public int tAttackFactor;
    public int tDefenceFactor;
    public int tLifeFactor;
    public int tAdjustFactor;
    public ProfessionPro()
    {

    }

    /// <summary>
    /// 初始化开始读取表格
    /// </summary>
    public ProfessionPro(string text)
    {
        SetData(text);
    }

    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tId;
    }

    /// <summary>
    /// 查找相应ID的数据
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static ProfessionPro GetProfessionProById(int id)
    {
        try
        {
            // A missing id makes the indexer throw, which the catch turns into an exception
            // carrying the id.
            return DownLoadDataManager.Instance.professionDic[id];
        }
        catch
        {
            throw new Exception(string.Format("ProfessionPro表格中找不到ID:{0}", id));
        }
    }

    ///<summary>
    ///输入文件中读取的文本 示例：1	126	produceSt
    /// </summary>
    public void SetData(string text)
    {
		// An empty row leaves every field at its default.
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		CustomStringReader tr = new CustomStringReader(text);
        try
        {
            // Each ReadTab consumes one column, so the order of the statements is the column
            // order. A non-integer cell makes int.Parse throw FormatException, which is logged
            // with the whole row and rethrown.
            tId = int.Parse(tr.ReadTab());
            tName = StringParse.MultiLanguageString(tr.ReadTab());
            tAttackType = int.Parse(tr.ReadTab());
            tExcludeGemType = int.Parse(tr.ReadTab());
            tLife = int.Parse(tr.ReadTab());
            tPhyAtt = int.Parse(tr.ReadTab());
            tMagAtt = int.Parse(tr.ReadTab());
            tPhyDef = int.Parse(tr.ReadTab());
            tMagDef = int.Parse(tr.ReadTab());
            tInteLife = int.Parse(tr.ReadTab());
            tIntePhyAtt = int.Parse(tr.ReadTab());
            tInteMagAtt = int.Parse(tr.ReadTab());
            tIntePhyDef = int.Parse(tr.ReadTab());
            tInteMagDef = int.Parse(tr.ReadTab());
            tMLife = int.Parse(tr.ReadTab());
            tMPAttack = int.Parse(tr.ReadTab());
            tMMAttack = int.Parse(tr.ReadTab());
            tMPDefence = int.Parse(tr.ReadTab());
            tMMDefence = int.Parse(tr.ReadTab());
            tStrCanLearnSp = tr.ReadTab();
            canLearnSpList = StringParse.StringToIntList(tStrCanLearnSp);
            tHeroLife = int.Parse(tr.ReadTab());
            tHeroPhyAtt = int.Parse(tr.ReadTab());
            tHeroMagAtt = int.Parse(tr.ReadTab());
            tHeroPhyDef = int.Parse(tr.ReadTab());
            tHeroMagDef = int.Parse(tr.ReadTab());
            tChangeCostId = int.Parse(tr.ReadTab());
            tStrProfessionIcon= tr.ReadTab();
            tMainHeroID = int.Parse(tr.ReadTab());
            tNeedUserLv = int.Parse(tr.ReadTab());
            // One column between tNeedUserLv and tAttackFactor is skipped.
            tr.ReadTab();
            tAttackFactor = int.Parse(tr.ReadTab());
            tDefenceFactor = int.Parse(tr.ReadTab());
            tLifeFactor = int.Parse(tr.ReadTab());
            tAdjustFactor = int.Parse(tr.ReadTab());
        }
        catch (Exception e)
        {
            Debuger.LogError("ProfessionPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
