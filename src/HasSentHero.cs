/*
 * Holds a sent-hero icon sprite and a hero reference; Start does nothing beyond the UseLua call.
 */
using UnityEngine;
[LuaExport]
public class HasSentHero : HotFixBridge {
    public UISprite hasSendHeroIcon;
    [HideInInspector]
    public HeroInformation mHeroInformation;

    protected override void Start()
    {
        if(UseLua("Start"))
            return ;
    }
}
