using System;
using System.Collections.Generic;
using UnityEngine;


	/// <summary>
	/// 这是将一个NGUI UI元素列表放到一起的一种方式。他们不是一定要锚住面板(虽然他们通常情况下用它)。
	/// 只要确定他们是物体的子部分。
	/// The sort order is based on the name so if you can't do FolderA and FolderAB then call them 01-A and 02-AB.
	/// </summary>

	public class TextTipsSort : MonoBehaviour
	{
        /// <summary>
        /// /顺序方向向下或者向上
        /// </summary>
		public enum Direction
		{
			Down,
			Up,
		}
		public Direction direction = Direction.Up;
        /// <summary>
        /// /逆反序列字符串向后而不是向前(例如，1, 2, 3, 而不是3, 2, 1)。
        /// </summary>
		public bool reverse = false;
		/// <summary>
		/// 孩子们
		/// </summary>
		protected List<Transform> mChildren = new List<Transform>();

		/// <summary>
		/// Rebuilt on every read and only lists active children, so hidden pooled notices take no
		/// space in the layout.
		/// </summary>
		public List<Transform> children
		{
			get
			{
				Transform myTrans = transform;
				mChildren.Clear();
				for (int i = 0; i < myTrans.childCount; ++i)
				{
					Transform child = myTrans.GetChild(i);
					if (child && child.gameObject && NGUITools.GetActive(child.gameObject)) mChildren.Add(child);
				}
				Sort(mChildren);
				return mChildren;
			}
		}

		// Use this for initialization
		private void Start ()
		{
			
		}

        /// <summary>
        /// 改变栅格节点的位置
        /// </summary>
		public void Reposition()
		{
            Vector3 pos=new Vector3 ();
			// Loop through all active children
			foreach (Transform t in children)
			{
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
                // Each child is centred half its height above the running offset, so rows stack
                // upward without overlap.
                pos += new Vector3(0f, b.size.y / 2, 0f);
                t.localPosition = pos;
                pos += new Vector3(0f, b.size.y / 2, 0f);
			}
		}
        /// <summary>
        /// 按名称倒序排列孩子
        /// </summary>
        /// <param name="list">要排序的孩子列表</param>
		protected virtual void Sort(List<Transform> list)
		{
			// Descending by name, so the newest zero-padded name is placed first at the bottom.
			list.Sort(delegate (Transform a, Transform b) {return b.name.CompareTo(a.name); });
		}

	}
