/// <summary>
/// Parses one row into a cost id, currency type, purchase count, unit price and VIP authority type.
/// Integer columns are cast straight to the enums, so a number with no matching member is stored
/// unchanged.
/// </summary>
public class CostClearCDPro : IGetKey, IAutoLoad
{
    public int tCostId;              //消耗价格ID      
    public CurrencyTypeEnum tCostType;     //消耗的货币类型
    public int tUnitPriseTimes;          //第几次购买
    public int tUnitPrise;            //价格
    public VipAuthorityType tVipAuthorityId;    //VIPID
    public CostClearCDPro()
    {

    }

    public CostClearCDPro(string text)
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
            // The second column is read only to move past it.
            tab.ReadTab();
            tCostType = (CurrencyTypeEnum)int.Parse(tab.ReadTab());
            tUnitPriseTimes = int.Parse(tab.ReadTab());
            tUnitPrise = int.Parse(tab.ReadTab());
            tVipAuthorityId = (VipAuthorityType)int.Parse(tab.ReadTab());
        }
        catch (System.Exception e)
        {
            Debuger.LogError("CostClearCDPro Error : " + e + "  " + text);
            throw;
        }
    }
}
