/*
 * Shows a popup for a newly obtained equipment item. It looks up the item's static definition by
 * id, sets the icon and name, puts the panel at the next free depth, and makes the close button
 * close this popup.
 */
using UnityEngine;

public class GetEquipManager : HotFixBridge
{
    public UIPanel panel;
    public UISprite iconSprite;
    public UILabel nameLab;
    public GameObject closeBtn;

    public void Init(EquipData equipdata)
    {
        EquipPro equipProTmp = DownLoadDataManager.Instance.equipProList[equipdata.tEquipProID];
        KitBagAtlasManager.SetSprite(iconSprite, equipProTmp.GetIcon());
        nameLab.text = equipProTmp.GetName();
        // Taking the next unused depth draws this popup above panels that are already open.
        panel.depth = DepthManager.nextUnusedDepth;
        UIEventListener.VoidDelegate cb = delegate (GameObject sender)
        {
            PopViewManager.ClosePopPanel(gameObject);
        };
        UIEventListener.Get(closeBtn).onClick = cb;
    }
}
