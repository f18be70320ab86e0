/*
 * Holds one record of four values whose lookup key, returned by GetKey, is tId; the string
 * constructor hands its text to the base class.
 */
using UnityEngine;

public class FbInvatePro : DataHead
{
    #region Member
    public int tId { get; set; }
    public int tInvateNum { get; set; }
    public string tRewardDesc { get; set; }
    public int tRewardId { get; set; }
    #endregion

    public FbInvatePro() { }

    public FbInvatePro(string strData)
        : base(strData)
    { }

    public override object GetKey()
    {
        return tId;
    }
}
