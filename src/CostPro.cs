/*
 * Parses one cost row in two stages. First come the fixed reset, limit and price columns. Then up
 * to ten optional "count|price" steps are collected into mCostChangeVec as CostChangeElement
 * entries.
 */
using System.Collections.Generic;

/// <summary>
/// One parsed step: the number left of "|" goes to tCostCount and the number right of it to
/// tCostNewPrice.
/// </summary>
public class CostChangeElement
{
   public int tCostCount;  //次数
   public int tCostNewPrice;   //消耗的元宝
	
}

public class CostPro : IGetKey, IAutoLoad
{
    public int tCostId;              //消耗价格ID      
    public int tResetType;          //重置时间:[1.每天凌晨 2. 每30分钟 3.不限时]
    public int tResetValue;         //重置时间, 
    public int tMaxCostCount;       //不使用VIP下的最大次数
    public VipAuthorityType tVipAuthorityId;    //VIPID
    public CurrencyTypeEnum tCostType;     //消耗的类型
    public int tStartCost;          //起始元宝
    public int tEndCost;            //结束元宝
	public List<CostChangeElement> mCostChangeVec = new List<CostChangeElement>();
    public CostPro()
    {

    }

    public CostPro(string text)
    {
        SetData(text);
    }


    public object GetKey()
    {
        return tCostId;
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return;
        }

        CustomStringReader tab = new CustomStringReader(text);

        try
        {

            tCostId = int.Parse(tab.ReadTab());
            tab.ReadTab();
            tResetType = int.Parse(tab.ReadTab());
            tResetValue = int.Parse(tab.ReadTab());
            tMaxCostCount = int.Parse(tab.ReadTab());
            tVipAuthorityId = (VipAuthorityType)int.Parse(tab.ReadTab());
            tCostType = (CurrencyTypeEnum)int.Parse(tab.ReadTab());
            tStartCost = int.Parse(tab.ReadTab());
            tEndCost = int.Parse(tab.ReadTab());
			// Ten step columns are always consumed, whatever they contain, so exactly ten columns
			// follow tEndCost.
			for (int i = 0 ;i < 10;++i)
			{
                string tmp = tab.ReadTab();
                if (tmp.Equals(string.Empty))//当前次位没有则跳过
                {
					continue;
				}
				string[] sp = tmp.Split('|');// i.e 12|123
				// "12|123" becomes count 12 and price 123. "12" or "1|2|3" is skipped silently,
				// but "a|5" reaches int.Parse and throws.
				if (sp.Length != 2) 
				{
					continue;
				}
				CostChangeElement tInfo = new CostChangeElement();
                tInfo.tCostCount = int.Parse(sp[0]);
				tInfo.tCostNewPrice = int.Parse(sp[1]);
				mCostChangeVec.Add(tInfo);
			}
            
        }
        catch (System.Exception e)
        {
            Debuger.LogError("CostPro Error : " + e + "  " + text);
            throw;
        }
    }
}
