/*
 * Holds one shop config row: shop ID, an enter flag, a name and a localized description, keyed by
 * shop ID. Parse errors are logged with the raw line and rethrown.
 */
using System;

[LuaExport]
public class ShopConfigPro : IGetKey, IAutoLoad
{
    //商店ID
    public int tShopProId;

    //商店是否可进入
    public int tIfShow;

    public string tStrName;
    public string tStrDesc;
    public ShopConfigPro( string text )
    {
        SetData( text );
    }
    public ShopConfigPro() { }
    public object GetKey()
    {
        return tShopProId;
    }
    public void SetData( string text )
    {
        if ( string.IsNullOrEmpty( text ) )
            return;

        CustomStringReader reader = new CustomStringReader( text );
        try
        {
            tShopProId = int.Parse( reader.ReadTab().Trim() );
            tIfShow = int.Parse( reader.ReadTab().Trim() );
            // The name is kept as read, while the description below goes through
            // MultiLanguageString.
            tStrName = reader.ReadTab().Trim();
            tStrDesc = StringParse.MultiLanguageString(reader.ReadTab().Trim());
        }
        catch ( Exception ex )
        {
            Debuger.LogError( "ShopConfigPro Error : " + ex + "  " + text );
            throw;
        }
    }
}
