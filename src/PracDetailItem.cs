/*
 * A scrolling list row for one practice entry. Init fills the name label and boss texture from the
 * entry and its gate record. A click writes the row id into the owning PractiseDetailManager's
 * selectId, then posts a SetChooseSpr local message carrying the entry so that manager refreshes
 * its highlights. Init must run before any click.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class PracDetailItem : HotFixBridge
{
    public int selectId;
    public UILabel nameLab;
    public UITexture monsetTex;
    public UITexture iconTex;
    public UISprite selectSpr; 
    PractiseDetailManager practiseDetailManager;
    CommonPracticePro commonPracticePro;
    protected override void Start()
    {
        if (UseLua("Start"))
        {
            return;
        }
        UIEventListener.Get(this.gameObject).onClick += ClickItem; 
    } 
    public void Init(CommonPracticePro commonPracticePro, PractiseDetailManager practiseDetailManager)
    {
        if (this.UseLua(commonPracticePro, practiseDetailManager))
        {
            return;
        }
        this.practiseDetailManager = practiseDetailManager;
        this.commonPracticePro = commonPracticePro;
        selectId = commonPracticePro.tID; 
        nameLab.text = commonPracticePro.tDesc;
        CommonGatePro commonGatePro = DownLoadDataManager.Instance.commonGateDic[commonPracticePro.tCommonGateID];
        // A boss picture id of "0" clears the texture, so a recycled row does not keep the
        // previous entry's image.
        if (commonGatePro.tGateBossPicId != "0")
        { 
            ResoursesManager.SetTex(monsetTex, TexSubPath.GateMonsterTex, commonGatePro.tGateBossPicId,false);
        }
        else
        {
            monsetTex.mainTexture = null;
        } 
    }
    public void ClickItem(GameObject gameObject)
    {
        if (this.UseLua(gameObject))
        {
            return;
        }
        practiseDetailManager.selectId = selectId;
        LocalMessage.SendLocalMessage(LocalOpcodes.PractiseDetailManager, "SetChooseSpr", commonPracticePro);
    }
}
