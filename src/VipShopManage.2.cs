/*
 * Drives a VIP shop panel built from prefab children. Init stores a shop id, Start hooks the wrap
 * callback and sets four item icons, and the first Update calls SetItemData once. SetItemData sets
 * the extra icon and four purchase cells from t_jump entries, binding each button and, for open
 * type 3, filling rewards through VipSeverPro or falling back to a t_item name. OnInitializeItem
 * creates one page per wrap index and fills five icons with speed labels, offsetting their ids by
 * mPageNum, which Init and SetItemData reset.
 */
using System;
using UnityEngine;

public class VipShopManage : HotFixBridge
{
    /// <summary>
    /// Stays false until the first Update, so SetItemData runs once, after Start.
    /// </summary>
    bool firstload;

    public UIWrapContent wrap;
    public GameObject goodsPrefab;
    public GameObject goodsInPrefab;
    public UIScrollView mScrollView;
    public RewardGoodPro rewardGoodPro;

    int mPageNum = 0;

    public int mShopID;    //商品ID
    /// <summary>
    /// Only the lengths of these arrays are read here: four purchase cells and one extra icon.
    /// </summary>
    Transform[] kExtremelyArray = new Transform[4];           //极品购买
    Transform[] kSuperiorityArray = new Transform[1];         //额外优惠

    /// <summary>
    /// An id set after the first Update never reaches the cells, because SetItemData runs only
    /// once.
    /// </summary>
    public void Init(int iGet)
    {
        mPageNum = 0;
        mShopID = iGet;          //选中组ID
    }

    void Start()
    {
        // Without wrap, neither the item callback nor the Start icons are set up.
        if (wrap == null)
        {
            Logger.LogError("wrap = null");
            return;
        }
        wrap.onInitializeItem = OnInitializeItem;

        mScrollView.disableDragIfFits = true;

        XClient         cClient = XClient.Instance();
        TModuleFactory  cModuleFactory = TModuleFactory.Instance();

        // Each pass loads t_item again and sets icon i under the first child's first child, with
        // the id padded to six digits, so 42 becomes "000042".
        for (int i = 0; i < 4; ++i)
        {
            string path = X.umkey("cs.bin/t_item.cs");
            int err = 0;
            if (cClient.TService(path, ref err))
            {
                int len = 0;
                IntPtr fromPtr = cClient.GetEntryV(ref len);
                Tmodule cTmodule = cModuleFactory.MakeModuleByBytes(fromPtr, len, false);
                Titem cTitem = (Titem)cTmodule;
                MSkillTable cSkillTableData = (MSkillTable)(cTitem);
                

                JRIcon component = goodsInPrefab.transform.GetChild(0).GetChild(i).GetChild(0).GetComponent<JRIcon>();
                component.SetIconId($"{cSkillTableData.id:D06}");
            }
        }
    }

    void Update()
    {
        if (firstload == false)
        {
            SetItemData();

            firstload = true;
        }
    }


    void SetItemData()    //设置数据
    {
        TSF4G.TLogD("VIP", $"刷新界面数据：" + mShopID);

        mPageNum = 0;

        XClient   cClient = XClient.Instance();
        TModuleFactory cModuleFactory = TModuleFactory.Instance();

        //扩展介绍VIP
        {
            Transform mContenTransform = goodsInPrefab.transform.GetChild(0);

            for (int i = 0; i < kSuperiorityArray.Length; ++i)
            {
                // With mShopID 100, the single extra icon gets "000101".
                mContenTransform.GetChild(2 + i).GetComponent<JRIcon>().SetIconId($"{mShopID + 1 + i:D06}");
            }
        }

        //极品购买
        {
            Transform mContenTransform = goodsInPrefab.transform.GetChild(0).GetChild(0);
            for (int i = 0; i < kExtremelyArray.Length; ++i)
            {
                int index = 0;
                // index is still 0 here, so with mShopID 100 the cells get 102, 103, 104 and 105,
                // and the last is then lowered to 104, the same id as the third.
                int mAmountID = mShopID + 1 + i + kSuperiorityArray.Length + index;
                if (i >= kExtremelyArray.Length - 1)     //最后一个
                {
                    index = 1; mAmountID--;
                }

                string path = X.umkey("cs.bin/t_jump.cs");
                int err = 0;

                if (cClient.TService(path, ref err))
                {
                    int len = 0;
                    IntPtr fromPtr = cClient.GetEntryV(ref len);
                    Tmodule cTmodule = cModuleFactory.MakeModuleByBytes(fromPtr, len, false);
                    var jump = (T_jump)cTmodule;
                    // The id is padded to at least three digits, so 7 becomes "007".
                    var aaa = jump.PackInfoForm(0, $"{mAmountID:000}");
                    var bbb = jump.get_context();

                    GameObject AmountCell = mContenTransform.GetChild(4 + i).gameObject;
                    GameObject button = AmountCell.transform.GetChild(6).gameObject;
                    UILabel title = AmountCell.transform.GetChild(2).GetComponent<UILabel>();
                    if(index ==1 )
                    {
                        button.GetComponent<JRIcon>().SetIconId($"{500001:D06}");
                    }

                    // EventDelegate.Set replaces any earlier handlers, and the lambda captures
                    // this pass's jump, aaa and bbb.
                    EventDelegate.Set(button.GetComponent<UIButton>().onClick, () =>
                    {
                        XLuaGlobalCusFunction.OnBtnClick(jump.get_iOpenType(), aaa, bbb);
                    });

                    //无法获取有效数据
                    if ((string)bbb == string.Empty)
                    {
                        return;
                    }
                    //不解析特定
                    if ((int)jump.get_iOpenType() != 3)
                    {
                        return;
                    }

                    //请求数据
                    VipSeverPro vip = new VipSeverPro($"{bbb}");
                    // tNum still "-1" means no pay row matched; the title then shows the t_item
                    // name instead of rewards.
                    if (vip.tNum == "-1")
                    {

                        if (cClient.TService(X.umkey("cs.bin/t_item.cs"), ref err))
                        {
                            int len2 = 0;
                            IntPtr fromPtr2 = cClient.GetEntryV(ref len2);
                            Tmodule cTmodule2 = cModuleFactory.MakeModuleByBytes(fromPtr2, len2, false);
                            Titem cTitem2 = (Titem)cTmodule2;
                            MSkillTable cSkillTableData2 = (MSkillTable)(cTitem2);

                            // The last cell shows the name alone; the others append the effect's
                            // num feature.
                            if (index == 1)
                            {
                                title.text = $"{cSkillTableData2.name}";
                            }

                            else
                            {
                                title.text = $"{cSkillTableData2.name}  需要{Common.GetIDFeatureNum(cSkillTableData2.effect, "num", 0):D1}";
                            }
                        }
                        return;
                    }
                    // This local shadows the rewardGoodPro field, which stays unchanged.
                    RewardGoodPro rewardGoodPro = new RewardGoodPro(vip.tNum, vip.tContain, false);
                    rewardGoodPro.FreshData(AmountCell.transform);
                }
            }
        }
    }

    void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // Negating turns -2 into 2; only results from 0 up to below the wrap's child count are
        // handled, so a positive input such as 3 is skipped.
        wrapIndex = -wrapIndex;
        if (wrapIndex >= 0 && wrapIndex < wrap.transform.childCount)
        {
            Transform contenTransform = goodsInPrefab.transform.GetChild(0).GetChild(1);  //画页面
            string _gbjName = "VipPage" + wrapIndex;
            // A page named VipPage plus the index is created once and reused by later calls.
            if (!contenTransform.Find(_gbjName))
            {
                GameObject newcell = GameObject.Instantiate(goodsPrefab) as GameObject;
                newcell.transform.parent = contenTransform;
                newcell.name = _gbjName;
            }


            XClient   cClient = XClient.Instance();

            // Fills five slots per page, reloading t_item for each.
            for (int i = 0; i < 5; i++)
            {
                string path = X.umkey("cs.bin/t_item.cs");
                int err = 0;
                if (cClient.TService(path, ref err))
                {
                    int len = 0;
                    IntPtr fromPtr = cClient.GetEntryV(ref len);
                    Tmodule cTmodule = TModuleFactory.Instance().MakeModuleByBytes(fromPtr, len, false);
                    Titem cTitem = (Titem)cTmodule;
                    MSkillTable cSkillTableData = (MSkillTable)(cTitem);

                    int iSpeedVal = Common.GetIDFeatureNum(cSkillTableData.effect, "speed", 0);
                    int iSpeedLen = iSpeedVal.ToString().Length;
                    // Keeps the top two digits and shows them with one decimal: 12345 has five
                    // digits, so factor is 1000, 12345/1000 is 12 by integer division, and the
                    // label reads 1.2MB/S; 85 reads 8.5MB/S.
                    int factor  = (int)Math.Pow(10, Math.Max(0, iSpeedLen - 2));

                    JRIcon cJRIcon = contenTransform.Find(_gbjName).GetChild(i).GetComponent<JRIcon>();
                    // Icon ids are offset by mPageNum, which grows by one with each handled call.
                    cJRIcon.SetIconId($"{cSkillTableData.id + mPageNum:D06}");
                    UILabel mLabel = contenTransform.Find(_gbjName).GetChild(i).GetComponent<UILabel>();
                    mLabel.text = $"{(float)(iSpeedVal / factor)/ 10}MB/S";
                }
            }
            mPageNum += 1;
        }
    }
}
