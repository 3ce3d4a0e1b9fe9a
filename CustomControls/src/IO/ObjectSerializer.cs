/*
 * Wraps a DrawItemList that is exposed and replaceable through ItemList, and a LabelConfig that
 * each constructor call creates anew.
 */
using System;
using CustomControls.DrawItem;

namespace CustomControls.IO
{
	/// <summary>
	/// 用于序列化绘制项到文件系统
	/// </summary>
	[Serializable]
	public class ObjectSerializer
	{
		private DrawItemList itemList = null;
		LabelConfig labelConfig = null;

		public ObjectSerializer(DrawItemList objectSave)
		{
			itemList = objectSave;
			labelConfig = new LabelConfig();
		}

		public DrawItemList ItemList
		{
			get { return itemList; }
			set { itemList = value; }
		}
    }
}
