/*
 * Loads a compressed pay table and picks the row for one package id, filling the public fields
 * that the Lua wrapper exposes. The string constructor fetches the entry through XClient, decodes
 * it from base64, LZ4-unzips it and parses it as JSON. It then resolves the package id with a
 * Tabvec2 query, falling back to a default chosen from a feature value. With that id it scans the
 * first JSON table for iapid, conid and constid, and the second for product_id; when loading or
 * matching fails, the field defaults stay in place.
 */
using System;
using LitJson;
using UnityEngine;

public class VipSeverPro
{
    public int tId = 500016;
    public string tNum = "-1";
    public string tName = "qixi_1";
    public string tContain = "-1";

    private JsonData _jsonData;
    private bool isReady = false;

    /// <summary>
    /// Loads the umkey form of path through the shared XClient; only on true is the loaded entry
    /// read back with GetEntryV.
    /// </summary>
    private bool TService(string path, ref int err)
    {
        return XClient.Instance().TService(X.umkey(path), ref err);
    }

    public VipSeverPro()
    {
    }

    /// <summary>
    /// The string tId parameter shadows the int field, so the field is written only through
    /// this.tId.
    /// </summary>
    public VipSeverPro(string tId)
    {
        int err = 0;

        if (TService($"cs.bin/t_paysum.cs", ref err))
        {
            int tlen = 0;
            string tVal = X.ustr(XClient.Instance().GetEntryV(ref tlen));
            string result = LZ4.UnzipString(Convert.FromBase64String(tVal));
            _jsonData = JsonMapper.ToObject(result);

            string mpackId = Tabvec2.Instance().Query("t_paysum", "package_id", tId);
            if (string.IsNullOrEmpty(mpackId))
            {
                int headerState = Common.GetIDFeatureInt("360125", "value");

                // Maps the feature value to a default id (for example, 1017 gives "1000"), and
                // that default is then queried again; a value outside the cases leaves mpackId
                // empty for that second query.
                switch (headerState)
                {
                    case 1:
                    case 1017:
                        mpackId = "1000";
                        break;
                    case 2:
                    case 2017:
                        mpackId = "2000";
                        break;
                    case 1007:
                        mpackId = "1001";
                        break;
                    case 1004:
                    case 1104:
                        mpackId = "1104";
                        break;
                    case 2004:
                    case 2104:
                        mpackId = "2104";
                        break;
                    case 2007:
                        mpackId = "2001";
                        break;
                }
                mpackId = Tabvec2.Instance().Query("t_paysum", "package_id", mpackId);
                if (string.IsNullOrEmpty(mpackId))
                {
                    Logger.error("t_paysum表中未找到指定package_id=" + tId + "或者其他默认packageid");
                    // Returning here leaves every field at its default even though _jsonData is
                    // already parsed.
                    return;
                }
                Logger.warn($"t_paysum表中未找到指定package_id={tId}，即将使用默认package_id={mpackId}");
            }



            // The first row whose package equals mpackId wins and sets isReady.
            for (int i = 0; i < _jsonData["tables"][0]["tabledata"].Count; i++)
            {
                string _package = _jsonData["tables"][0]["tabledata"][i]["package"].ToString();
                if (mpackId == _package)
                {
                    tNum = _jsonData["tables"][0]["tabledata"][i]["iapid"].ToString();
                    tContain = _jsonData["tables"][0]["tabledata"][i]["conid"].ToString();
                    tName = _jsonData["tables"][0]["tabledata"][i]["constid"].ToString();
                    isReady = true;
                    break;
                }
            }

            // Runs whether or not the first scan matched; int.Parse throws if product_id is not an
            // integer.
            for (int i = 0; i < _jsonData["tables"][1]["tabledata"].Count; i++)
            {
                string tPid = _jsonData["tables"][1]["tabledata"][i]["package_id"].ToString();
                if (mpackId == tPid)
                {
                    this.tId = int.Parse(_jsonData["tables"][1]["tabledata"][i]["product_id"].ToString());
                    break;
                }
            }
        }
        else
        {
            Logger.error("读取vip.bin失败");
        }
    }

    /// <summary>
    /// Returns 500016 unless a product_id row matched.
    /// </summary>
    public int GetKey()
    {
        return tId;
    }

    public void SetData(string name)
    {
        tName = name;
    }
}
