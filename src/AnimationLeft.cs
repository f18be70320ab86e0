/*
 * Builds a recycled NGUI list and a click that scrolls it. On start it adds only as many row
 * objects as the panel can show, capped at the list count, and points the wrap content at the full
 * list. Each click springs the scroll view to a target half a row further from its starting
 * position. If Lua handles Start, none of this setup runs.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

    [LuaExportAttribute]
    public class AnimationLeft : HotFixBridge
    {
        public GameObject onclick;

        /// <summary>
        /// 自己的显示预制体
        /// </summary>
        public GameObject floorPro;

        public UIWrapContent floorWrap;

        public UIScrollView scrollView;

        /// <summary>
        /// Click counter: the Nth click, counted from 0, offsets the spring target by N half-rows.
        /// </summary>
        private int cout;

        /// <summary>
        /// 自己的邮件data数据
        /// </summary>
        public List<GameObject> mMailDataTmp = new List<GameObject>();

        /// <summary>
        /// 自己的邮件集合数据
        /// </summary>
        public List<int> mMailList = new List<int>();

        /// <summary>
        /// Local position of the scroll view captured in Start; it is the fixed base that every
        /// click offsets from.
        /// </summary>
        private Vector3 scrollVec = new Vector3();



        protected override void Start()
        {
            if (UseLua("Start"))
            {
                base.Start();
                return;
            }
            scrollVec = scrollView.transform.localPosition;
            UIEventListener.Get(onclick).onClick = Onclick;
            Init();
        }

        private void Init()
        {

            UIPanel mPanel = floorWrap.GetComponentInParent<UIPanel>();
            // Rows needed to cover the panel, plus two spare for wrapping. For example, height 400
            // and itemSize 100 give 4 + 2 = 6.
            int mNeedCreatGood = Mathf.CeilToInt(mPanel.height / (floorWrap.itemSize * 1.0f)) + 2;
            // Capped at the list count, so an empty list creates no rows at all.
            int mTmpMaxCount = mNeedCreatGood > mMailList.Count ? mMailList.Count : mNeedCreatGood;

            if (mMailDataTmp.Count <= mTmpMaxCount)
            {
                // Starts at the current pool size, so only missing rows are added and a repeated
                // Init never shrinks the pool.
                for (int i = mMailDataTmp.Count; i < mTmpMaxCount; i++)
                {

                    GameObject mTmpPro = NGUITools.AddChild(floorWrap.gameObject, floorPro);
                    if (!mMailDataTmp.Contains(mTmpPro))
                    {
                        mMailDataTmp.Add(mTmpPro);
                    }
                }
            }
            OnUpdataItem();
            floorWrap.WrapReset(false);
        }

        private void OnUpdataItem()
        {
            floorWrap.enabled = true;
            floorWrap.minIndex = 0;
            // With an empty list this becomes -1, below minIndex 0.
            floorWrap.maxIndex = mMailList.Count - 1;
            floorWrap.onInitializeItem = OnUpdaTeItemGood;
        }

        private void OnUpdaTeItemGood(GameObject go, int wrapIndex, int realIndex)
        {

        }

        private void Onclick(GameObject sender)
        {
            // The first click targets scrollVec.y exactly, because cout is 0. The next clicks
            // target y minus half a row, then minus one row, and so on. The 8 is the spring
            // strength.
            SpringPanel.Begin(scrollView.gameObject, new Vector3(0, scrollVec.y - cout * floorWrap.itemSize * 0.5f, 0), 8);
            cout++;
        }
    }
