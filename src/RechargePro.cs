/*
 * Parses one tab-separated recharge row into nineteen fields keyed by the recharge ID. SetData
 * reads the columns in a fixed order. The name, description, SDK name and price display rule go
 * through StringParse.MultiLanguageString, and the price is a decimal. The visibility flag is
 * narrowed to a byte before it becomes a BoolEnum, and the platform column is mapped through a
 * switch. Any parse failure is logged with the raw row and rethrown.
 */
using System;

/// <summary>
/// 充值表
/// </summary>
[LuaExport]
public class RechargePro : IGetKey, IAutoLoad
{
    //充值ID
    public int tRechargeId;
    //充值类型（1 货币 2 宝箱 3 通行证）
    public int tRechargerType;
    //界面排序	
    public int tUiOrder;
    //充值名称	
    public string tStrName;
    //充值描述	
    public string tStrDesc;
    //充值图标	
    public string tStrIcon;
    //充值标签	
    public string tStrLabel;
    //充值总价
    public decimal tCostRMB;
    //购买金币数量	
    public int tGetGoldNum;
    //限购次数
    public int tCountLimit;
    //额外奖励金币数
    public int tExtraGoldNum;
    //日常奖励天数	
    public int tGetDays;
    //日常奖励数量	
    public int tDailyGetGoldNum;
    //是否在终端显示，1 显示，
    public BoolEnum tIfShow;
    //SDK名称
    public string tSDKName;
    //展示平台
    public MyRuntimePlatform tShowPlatform;
    //GooglePlay Id
    public string tGooglePlayId;
    //AppStore Id
    public string tAppStoreId;
    //价格显示规则
    public string tPriceShowType;

    public RechargePro()
    {
    }

    public RechargePro(string text)
    {
        SetData(text);
    }

    public void SetData(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        CustomStringReader reader = new CustomStringReader(text);
        try
        {
            string readNext;
            readNext = reader.ReadTab();
            // This column is not trimmed, but int.Parse's default style still accepts surrounding
            // spaces.
            tRechargeId = int.Parse(readNext);
            readNext = reader.ReadTab();
            tRechargerType = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tUiOrder = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tStrName = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tStrDesc = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            tStrIcon = readNext.Trim();
            readNext = reader.ReadTab();
            tStrLabel = readNext.Trim();
            readNext = reader.ReadTab();
            // A decimal keeps the price exact, so 6.99 stays 6.99 rather than a binary
            // approximation. Since no culture is given, the parse follows the current culture's
            // number format.
            tCostRMB = decimal.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tGetGoldNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tCountLimit = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tExtraGoldNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tGetDays = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tDailyGetGoldNum = int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            // The int is cut to its low byte before the enum cast. In an unchecked context both 1
            // and 257 give 1, and the enum cast itself accepts any byte.
            tIfShow = (BoolEnum)(byte)int.Parse(readNext.Trim());
            readNext = reader.ReadTab();
            tSDKName = StringParse.MultiLanguageString(readNext.Trim());
            readNext = reader.ReadTab();
            // Maps 0, 1 and 2 to the base, Android and iOS platform values. Any other number, such
            // as 3 or -1, falls to RuntimePlatformMax instead of failing.
            switch (int.Parse(readNext.Trim()))
            {
                case 0:
                    tShowPlatform = MyRuntimePlatform.RuntimePlatformBase;
                    break;
                case 1:
                    tShowPlatform = MyRuntimePlatform.RuntimePlatformAndroid;
                    break;
                case 2:
                    tShowPlatform = MyRuntimePlatform.RuntimePlatformIos;
                    break;
                default:
                    tShowPlatform = MyRuntimePlatform.RuntimePlatformMax;
                    break;
            }
            readNext = reader.ReadTab();
            tGooglePlayId = readNext.Trim();
            readNext = reader.ReadTab();
            tAppStoreId = readNext.Trim();
            readNext = reader.ReadTab();
            // The last column is passed on untrimmed, unlike the SDK name before it.
            tPriceShowType = StringParse.MultiLanguageString(readNext);
        }
        catch (Exception e)
        {
            Debuger.LogError("RechargePro Error : " + e + "  " + text);
            throw;
        }
    }

    public object GetKey()
    {
        return tRechargeId;
    }
}
