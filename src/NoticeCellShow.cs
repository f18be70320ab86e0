/*
 * Fills one announcement cell from the downloaded announcement table by id. Init first sets the
 * tag sprite through JudgeTagShow. It then either shows the title, content and signature text, or,
 * when the title is the string "0", hides the text and loads a texture named by the content field.
 * A loaded texture is fitted to the cell's original width, keeping its aspect ratio.
 */
using UnityEngine;
/// <summary>
/// 通告面板的单个通告显示
/// </summary>
public class NoticeCellShow : HotFixBridge
{
    public UISprite newSprite;//新建图标
    public UILabel titleLab;//标题
    public UILabel contentLab;//内容
    public UILabel senderNameLab;//发送者
    public UILabel hotLabel; 
    public UITexture noticeTex; //通告的单张图片
    public GameObject textObj; //文字部分
    private int thisCellID;//单个通告的表id
    /// <summary>
    /// 初始化单个通告状态
    /// </summary>
    /// <param name="id"></param>
    public void Init(int id)
    {
        if (UseLua(id)) return;

        thisCellID = id;
        JudgeTagShow();
        // The dictionary indexer throws when the id has no row, so Init expects an id taken from
        // this table.
        AnnouncePro item = DownLoadDataManager.Instance.mAnnounceProDic[thisCellID];
        if (item.tTitle.CompareTo("0")!=0)
        {
            titleLab.text = DownLoadDataManager.Instance.mAnnounceProDic[thisCellID].tTitle;
            contentLab.text = DownLoadDataManager.Instance.mAnnounceProDic[thisCellID].tContent;
            senderNameLab.text = DownLoadDataManager.Instance.mAnnounceProDic[thisCellID].tInscribe;
            noticeTex.gameObject.SetActive(false);
            textObj.gameObject.SetActive(true);
        }      
        else
        {
            noticeTex.gameObject.SetActive(true);
            textObj.gameObject.SetActive(false);
            System.Action<Texture> successFunc = (Texture tex) =>
            {
                // MakePixelPerfect resizes the widget to the texture's pixel size, so the original
                // width is saved first and restored after; height then scales by the texture's
                // ratio, e.g. width 600 with a 1200 by 800 texture gives 600 * 800 / 1200 = 400.
                int originalW = noticeTex.width;
                noticeTex.mainTexture = tex;
                noticeTex.MakePixelPerfect();
                int w = noticeTex.height;
                int texH = noticeTex.width;
                noticeTex.width = originalW;
                noticeTex.height = originalW * w / texH;
            };

            System.Action<string> errorFunc = (string error) =>
            {
                Debug.LogError(error);
                // On a load error the image is hidden as well as the text part, which leaves the
                // cell blank.
                noticeTex.gameObject.SetActive(false);
            };
            ResoursesManager.GetTex(TexSubPath.NoticeTex, item.tContent, successFunc, errorFunc);
        }
    }
    /// <summary>
    /// 判断是否显示HOT或者NEW
    /// </summary>
    private void JudgeTagShow()
    {
        // A tag of "0" hides the tag sprite; any other value serves both as the sprite name and,
        // upper-cased, as the label text.
        if(DownLoadDataManager.Instance.mAnnounceProDic[thisCellID].tTagStr=="0")
        {
            newSprite.gameObject.SetActive(false);
        }
        else
        {
            string str= DownLoadDataManager.Instance.mAnnounceProDic[thisCellID].tTagStr;
            newSprite.gameObject.SetActive(true);
            newSprite.spriteName = str;
            hotLabel.text = str.ToUpper();
        }
    }


}
