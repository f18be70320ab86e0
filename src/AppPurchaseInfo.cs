/*
 * Plain holder of public string fields, with no logic of its own.
 */
using LitJson;
using UnityEngine;

/// <summary>
/// 内购回调
/// </summary>
public class AppPurchaseInfo
{
    public string productId;
    public string transaction;
    public string orderStr;
    public string userId;
    public string platId;
    public string userName;
    public string serverName;
    public string payUrl;
    /// <summary>
    /// Price is stored as text, so callers must parse it before any arithmetic.
    /// </summary>
    public string orderPrice;
}
