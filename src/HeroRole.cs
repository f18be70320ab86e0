/*
 * Shows one selectable profession option for a hero and reports the choice by local message when
 * clicked. Init loads the target hero's config and draws one of three states: the current
 * profession with its marker, a grayed option whose required player level is not reached, or an
 * available option. OnClickProfession sends the ids stored by Init, so Init must run before a
 * click.
 */
using UnityEngine;
[LuaExportAttribute]
public class HeroRole : HotFixBridge
{
    public UILabel lvDemandLabel;
    public UISprite roleIconSprite;
    public UISprite currentRoleSprite;
    public UILabel nameLabel;
    public UISprite borderSprite;
    public UISprite lockSprite;

    //个人英雄的职业模板表配置的英雄ID
    HeroPro selectHeroPro;
    //当前职业的个人英雄模板表可转换的ID
    int professionChangeHeroID;

    int professionID;

    protected override void Start()
    {
        if (isUseLua)
        {
            base.Start();
            return;
        }
        UIEventListener.Get(gameObject).onClick += OnClickProfession;
    }
    public void Init(int professionID, int professionChangeHeroID, int currentID, HeroData currentHeroData)
    {
        if (isUseLua)
        {
            this.CallMethod("Init", professionID, professionChangeHeroID, currentID, currentHeroData);
            return;
        }
        // Names the object after the target hero id, giving each option its own name.
        this.name = "hero_" + professionChangeHeroID;
        this.professionID = professionID;
        this.professionChangeHeroID = professionChangeHeroID;
        selectHeroPro = DownLoadDataManager.Instance.heroDic[professionChangeHeroID];
        // The lock sprite is hidden in every state.
        lockSprite.gameObject.SetActive(false);
        // A match with the hero's current id marks this as the current option, and no level check
        // applies to it.
        if (professionChangeHeroID == currentID)
        {
            currentRoleSprite.gameObject.SetActive(true);
            lvDemandLabel.gameObject.SetActive(false);
            TextureToGray.ChangeToNormal(roleIconSprite);
            TextureToGray.ChangeToNormal(borderSprite);
            KitBagAtlasManager.SetSprite(roleIconSprite, selectHeroPro.GetIcon());
            int professionName = selectHeroPro.tProfession;
            nameLabel.text = DownLoadDataManager.Instance.professionDic[professionName].tName;
            borderSprite.spriteName = currentHeroData.GetColorIcon();
        }
        else
        {
            currentRoleSprite.gameObject.SetActive(false);
            int lv = Singleton<UserDataManager>.Instance.mUserAttr.GetAttr(AttrType.ATTR_LV);
            // The level requirement comes from professionID, while the name shown uses the target
            // hero's own tProfession.
            int needLv = DownLoadDataManager.Instance.professionDic[professionID].tNeedUserLv;
            // Example: player level 20 against a need of 30 grays the icon and border and formats
            // 30 into the requirement label; at level 30 the option shows normally.
            if (lv < needLv)
            {
                lvDemandLabel.text = string.Format(LabelDescManager.GetStr("RoleChange_LVModent"), needLv);
                lvDemandLabel.gameObject.SetActive(true);
                TextureToGray.ChangeToGray(roleIconSprite);
                TextureToGray.ChangeToGray(borderSprite);
                KitBagAtlasManager.SetSprite(roleIconSprite, selectHeroPro.GetIcon());
                int professionName = selectHeroPro.tProfession;
                nameLabel.text = DownLoadDataManager.Instance.professionDic[professionName].tName;
                borderSprite.spriteName = currentHeroData.GetColorIcon();
            }
            else
            {
                lvDemandLabel.gameObject.SetActive(false);
                TextureToGray.ChangeToNormal(roleIconSprite);
                TextureToGray.ChangeToNormal(borderSprite);
                KitBagAtlasManager.SetSprite(roleIconSprite, selectHeroPro.GetIcon());
                int professionName = selectHeroPro.tProfession;
                nameLabel.text = DownLoadDataManager.Instance.professionDic[professionName].tName;
                borderSprite.spriteName = currentHeroData.GetColorIcon();
            }
        }
    }

    private void OnClickProfession(GameObject sender)
    {
        // Sends the stored profession id, target hero id and its config to RoleChangeMgr under
        // SaveSelectHeroPro, with true as the last argument.
        LocalMessage.SendLocalMessage(LocalOpcodes.RoleChangeMgr, "SaveSelectHeroPro", professionID, professionChangeHeroID, selectHeroPro, true);
    }

}
