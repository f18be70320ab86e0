/*
 * Holds one hero attribute-increase record and turns its list of per-attribute entries into
 * parallel arrays, dictionaries and display text. Each entry carries a flat value and a rate; the
 * getters use the flat value when it is nonzero and otherwise the rate, optionally adding (lv - 1)
 * * tGrowRate for a level. SetData fills only the top-level fields from a row, while every
 * list-based getter reads mHeroAttrIncList, which starts empty. The static helpers fetch a record
 * from DownLoadDataManager and pair its entries with attribute names.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One attribute entry of a HeroAttrIncPro; tIncValue is a flat amount, and the text helpers show
/// tIncRate as tenths of a percent.
/// </summary>
public class HeroAttrInc
{
    public HeroFightAttrEnum tHeroAttributeProProId;
    public int tIncValue;
    public int tIncRate;
    public int tGrowRate;
}


public class HeroAttrIncPro : IGetKey, IAutoLoad
{
	public int tId;
	public HeroFightAttrEnum tHeroAttributeProProId;
	public int tIncValue;
    public int tIncRate;
    public int tGrowRate;
    public List<HeroAttrInc> mHeroAttrIncList = new List<HeroAttrInc>();

    public HeroAttrIncPro(string text)
	{
		SetData(text);
	}

    public HeroAttrIncPro()
	{
	}


    /// <summary>
    /// Positions in this array match those from GetAttrValueArr, GetAttrValueArrLv and IsUseValue,
    /// because all of them walk mHeroAttrIncList in the same order.
    /// </summary>
    public int[] GetAttrTypeArr()
    {
        int[] arr = new int[mHeroAttrIncList.Count];
        int i = 0;
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            arr[i] = (int)item.tHeroAttributeProProId;
            i++;
        }
        return arr;
    }

    public int[] GetAttrValueArr()
    {
        int[] arr = new int[mHeroAttrIncList.Count];
        int i = 0;
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            if (item.tIncValue != 0)
            {
                arr[i] = item.tIncValue;
            }
            else
            {
                arr[i] = item.tIncRate;
            }
            i++;
        }
        return arr;
    }

    /// <summary>
    /// Example: tIncValue 0, tIncRate 50 and tGrowRate 10 at lv 3 give 50 + 2 * 10 = 70; lv 1 adds
    /// nothing, and lv 0 subtracts one tGrowRate.
    /// </summary>
    public int[] GetAttrValueArrLv(int lv)
    {
        int[] arr = new int[mHeroAttrIncList.Count];
        int i = 0;
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            if (item.tIncValue != 0)
            {
                arr[i] = item.tIncValue;
                arr[i] += (lv - 1) * item.tGrowRate;
            }
            else
            {
                arr[i] = item.tIncRate;
                arr[i] += (lv - 1) * item.tGrowRate;
            }
            i++;
        }
        return arr;
    }

    /// <summary>
    /// true marks a flat-value entry and false a rate entry, using the same test GetAttrValueArr
    /// applies to choose which field to return.
    /// </summary>
    public bool[] IsUseValue()
    {
        bool[] arr = new bool[mHeroAttrIncList.Count];
        int i = 0;
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            if (item.tIncValue != 0)
            {
                arr[i] = true;
            }
            else
            {
                arr[i] = false;
            }
            i++;
        }
        return arr;
    }

    public object GetKey()
	{
		return tId;
	}


    /// <summary>
    /// Keyed by attribute id, so if two entries share an id the later one wins; rate entries appear
    /// here with their tIncValue of 0.
    /// </summary>
    public Dictionary<int, int> GetValueDic()
    {
        Dictionary<int, int> dic = new Dictionary<int, int>();
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            dic[(int)item.tHeroAttributeProProId] = item.tIncValue;
        }
        
        return dic;
    }

    public Dictionary<int, int> GetValueDicByLv(int lv)
    {
        Dictionary<int, int> dic = new Dictionary<int, int>();
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            dic[(int)item.tHeroAttributeProProId] = item.tIncValue;
            int val = (lv - 1) * item.tGrowRate;
            dic[(int)item.tHeroAttributeProProId] += val;
        }

        return dic;
    }

    

    public Dictionary<int, int> GetFactorDic()
    {
        Dictionary<int, int> dic = new Dictionary<int, int>();
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            dic[(int)item.tHeroAttributeProProId] = item.tIncRate;
        }

        return dic;
    }

    public Dictionary<int, int> GetFactorDicByLv(int lv)
    {
        Dictionary<int, int> dic = new Dictionary<int, int>();
        foreach (HeroAttrInc item in mHeroAttrIncList)
        {
            dic[(int)item.tHeroAttributeProProId] = item.tIncRate;
            int val = (lv - 1) * item.tGrowRate;
            dic[(int)item.tHeroAttributeProProId] += val;
        }

        return dic;
    }

    /// <summary>
    /// Copies GetFactorDic into a new dictionary with the same keys and unchanged values.
    /// </summary>
    public Dictionary<int, int> GetFactorDicMillion()
    {
        Dictionary<int, int> factorDic = GetFactorDic();

        Dictionary<int, int> millionDic = new Dictionary<int, int>();
        foreach (var item in factorDic)
        {
            millionDic[item.Key] = item.Value;
        }
        return millionDic;
    }

	/// <summary>
	/// There is no null or empty check and no catch here, so a bad row throws straight to the
	/// caller without a log.
	/// </summary>
	public void SetData(string text)
	{
		CustomStringReader mLinReader = new CustomStringReader(text);
        tId = int.Parse(mLinReader.ReadTab());
        tHeroAttributeProProId = (HeroFightAttrEnum)int.Parse(mLinReader.ReadTab());
        tIncValue = int.Parse(mLinReader.ReadTab());
        tIncRate = int.Parse(mLinReader.ReadTab());
        tGrowRate = int.Parse(mLinReader.ReadTab());
	}

    // 获取属性增幅
    public static string GetHeroAttrIncReward(int tHeroAttrIncProId)
    {
        List<string> datas = GetHeroAttrIncRewardArr(tHeroAttrIncProId);
        string str = string.Empty;
        for (int i = 0; i < datas.Count; i++)
        {
            // Joins the lines with one newline each and adds none after the last.
            str += i == datas.Count - 1 ? datas[i] : datas[i] + "\n";
        }
        return str;
    }

    // 随操作属性类型，一 一对应起来
    public static List<string> GetHeroAttrIncRewardArr(int tHeroAttrIncProId)
    {
        HeroAttrIncPro heroAttrIncPro = DownLoadDataManager.GetDicValue(tHeroAttrIncProId, DownLoadDataManager.Instance.mHeroAttrIncProDic2);
        List<string> data = new List<string>();
        int[] typeArr = heroAttrIncPro.GetAttrTypeArr();
        for (int i = 0; i < typeArr.Length; i++)
		{
            if (DownLoadDataManager.Instance.mHeroAttributeProDic.ContainsKey(typeArr[i]))
            {
                HeroAttributePro pro = DownLoadDataManager.Instance.mHeroAttributeProDic[typeArr[i]];
                // Entries whose attribute id is missing from mHeroAttributeProDic are skipped, but
                // i still indexes the parallel arrays, so the values stay matched to their types;
                // a rate of 125 displays as "12.5%", and a flat value displays as the plain
                // integer.
                string valu = heroAttrIncPro.IsUseValue()[i] ? heroAttrIncPro.GetAttrValueArr()[i].ToString() : ((float)(heroAttrIncPro.GetAttrValueArr()[i]) / 10 + "%").ToString();
                string str = pro.tStrName + " +" + valu + "[-]";
                data.Add(str);
            }
        }

        return data;
    }

    // 随操作属性类型，一 一对应起来
    public static List<string> GetHeroAttrIncRewardArr(int tHeroAttrIncProId, int lv)
    {
        HeroAttrIncPro heroAttrIncPro = DownLoadDataManager.GetDicValue(tHeroAttrIncProId, DownLoadDataManager.Instance.mHeroAttrIncProDic2);
        List<string> data = new List<string>();
        int[] typeArr = heroAttrIncPro.GetAttrTypeArr();
        for (int i = 0; i < typeArr.Length; i++)
        {
            if (DownLoadDataManager.Instance.mHeroAttributeProDic.ContainsKey(typeArr[i]))
            {
                HeroAttributePro pro = DownLoadDataManager.Instance.mHeroAttributeProDic[typeArr[i]];
                // Works like the overload without lv, but the values include the level growth and
                // the plus sign is preceded by the [00ff09] tag.
                string valu = heroAttrIncPro.IsUseValue()[i] ? heroAttrIncPro.GetAttrValueArrLv(lv)[i].ToString() : ((float)(heroAttrIncPro.GetAttrValueArrLv(lv)[i]) / 10 + "%").ToString();
                string str = pro.tStrName + " [00ff09]+" + valu + "[-]";
                data.Add(str);
            }
        }
        return data;
    }

    public static string GetHeroAttrIncRewardArrStr(int tHeroAttrIncProId, int lv)
    {
        List<string> data = GetHeroAttrIncRewardArr(tHeroAttrIncProId, lv);
        string str = string.Empty;
        for (int i = 0; i < data.Count; i++)
        {
            str += data[i];
            // Separates lines with two newlines, which leaves an empty line between them, and adds
            // nothing after the last.
            if (i != data.Count - 1)
            {
                str += "\n";
                str += "\n";
            }
        }
        return str;
    }

 
}
