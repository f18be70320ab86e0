/*
 * Parses a mould row holding an id, a model name, one single audio id and five audio lists. List
 * cells use '+' between ids, and a "0" entry contributes nothing. While parsing, each speech audio
 * id is also registered in DownLoadDataManager.mHeroSpeekDic, pointing back to this mould's id.
 * HeroBasePro exposes these lists through its mould-backed properties.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// 英雄模型属性表，用静态类保存数据，该表格只读取，不做任何操作
/// </summary>
public class HeroMouldPro : IGetKey, IAutoLoad
{

    public int tId;
    public string tMould;
    public int tDeadAudio;
    /// <summary>
    /// The lists are created here and SetData never clears them, so each parse appends to them.
    /// </summary>
    public List<int> tSpeekAudio = new List<int>();
    public List<int> tAttackAudio01 = new List<int>();
    public List<int> tAttackAudio02 = new List<int>();
    public List<int> tHeixiuAudio = new List<int>();
    public List<int> tSpAudio = new List<int>();
    


    public HeroMouldPro(string text)
    {
        SetData(text);
    }

    public HeroMouldPro()
    {

    }

    /// <summary>
    /// 实现IGetKey的接口
    /// </summary>
    /// <returns></returns>
    public object GetKey()
    {
        return tId;
    }

    ///<summary>
    ///输入文件中读取的文本 示例：1	126	produceSt
    /// </summary>
    public void SetData(string text)
    {
		if (string.IsNullOrEmpty(text))
		{
			return;
		}
		CustomStringReader tr = new CustomStringReader(text);
        try
        {
            tId = int.Parse(tr.ReadTab());
            tMould = tr.ReadTab();
            // A cell of "101+102" gives [101, 102], a cell of "0" gives an empty list, and "0+5"
            // gives [5].
            string[] speekActionL = tr.ReadTab().Split('+');
            foreach (string a in speekActionL)
            {
                if (a != "0")
                {
                    // The first mould to claim an id keeps the mapping. Later moulds still add
                    // that id to their own list but do not overwrite the mapping.
                    if (!DownLoadDataManager.Instance.mHeroSpeekDic.ContainsKey(int.Parse(a)))
                    {
                        DownLoadDataManager.Instance.mHeroSpeekDic.Add(int.Parse(a), tId);
                    }
                    tSpeekAudio.Add(int.Parse(a));
                }
            }

            // This column is a single id rather than a list, and a 0 here is stored as is.
            tDeadAudio = int.Parse(tr.ReadTab());

            string[] Attack01AudioL = tr.ReadTab().Split('+');
            foreach (string a in Attack01AudioL)
            {
                if (a != "0")
                {
                    tAttackAudio01.Add(int.Parse(a));
                }
            }

            string[] Attack02AudioL = tr.ReadTab().Split('+');
            foreach (string a in Attack02AudioL)
            {
                if (a != "0")
                {
                    tAttackAudio02.Add(int.Parse(a));
                }
            }

            string[] heixiuAudioL = tr.ReadTab().Split('+');
            foreach (string a in heixiuAudioL)
            {
                if (a != "0")
                {
                    tHeixiuAudio.Add(int.Parse(a));
                }
            }

            string[] spAudioL = tr.ReadTab().Split('+');
            foreach (string a in spAudioL)
            {
                if (a != "0")
                {
                    tSpAudio.Add(int.Parse(a));
                }
            }
        }
        catch (Exception e)
        {
            Debuger.LogError("HeroPro Type Error : " + e + "  " + text);
            throw;
        }
    }
}
