/// <summary>
/// Shop attribute keys; only the show order key, value 1, exists.
/// </summary>
public enum ShopAttEnum
{
    ShopAttEnumtShowOrder = 1, //显示排序
}
