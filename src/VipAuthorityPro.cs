/*
 * Parses one VIP authority row into a type, a description and one integer per VIP level.
 */
using System.Collections.Generic;

public class VipAuthorityPro : IGetKey, IAutoLoad
{
    public VipAuthorityType tType;          //VIP权限类型  【关于VIP的类型】
    public string tDesc;          //VIP权限描述  【关于VIP的描述】
    public List<int> mVipAuthorityList = new List<int>();    //VIP权限列表【各等级对应的权限还是否有额外的】

    public VipAuthorityPro()
    {
    }

    public VipAuthorityPro(string text)
    {
        SetData(text);
    }

    public object GetKey()
    {
        return tType;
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
            tType = (VipAuthorityType)int.Parse(tab.ReadTab());
            tDesc = tab.ReadTab();
            // Reads VipLvAboutPro.mMaxVipLv + 1 columns, so a maximum of 10 gives 11 values at
            // indexes 0 to 10. That static must hold its final value before this runs, or the
            // wrong number of columns is read.
            for (int i = 0; i <= VipLvAboutPro.mMaxVipLv; ++i)
            {
                int aValue = int.Parse(tab.ReadTab());
                mVipAuthorityList.Add(aValue);
            }

        }
        catch (System.Exception e)
        {
            Debuger.LogError("VipAuthorityPro Error : " + e + "  " + text);
            throw;
        }
    }
}
