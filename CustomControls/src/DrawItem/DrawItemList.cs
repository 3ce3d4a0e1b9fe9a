/*
 * Holds the items of one label in drawing order and is saved with the template, except for its
 * data table, which is marked not to be serialized. Assigning DataSource or RowIndex pushes the
 * value to every item currently in the list, which is how printing binds data rows to the items.
 * Clone builds the copies the Designer uses for undo snapshots and for print jobs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace CustomControls.DrawItem
{
    /// <summary>
    /// 标签上的对象列表(按绘制顺序),随模板一起存盘
    /// </summary>
    [Serializable]
    public class DrawItemList : IEnumerable<DrawItemBase>
    {
        private List<DrawItemBase> items = new List<DrawItemBase>();
        [NonSerialized]
        private DataTable dataSource;
        /// <summary>
        /// -1 stands for no data row; Designer sets the same value on items when drawing to the
        /// screen.
        /// </summary>
        private int rowIndex = -1;

        public int Count
        {
            get { return items.Count; }
        }

        public DrawItemBase this[int index]
        {
            get { return items[index]; }
        }

        /// <summary>
        /// 打印时的数据源,设置时同时给每个对象
        /// </summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                // Only items already in the list receive the value; items added afterwards keep
                // their own setting.
                dataSource = value;
                foreach (DrawItemBase item in items)
                    item.DataSource = value;
            }
        }

        /// <summary>
        /// 当前打印的数据行,设置时同时给每个对象
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set
            {
                rowIndex = value;
                foreach (DrawItemBase item in items)
                    item.RowIndex = value;
            }
        }

        public void Add(DrawItemBase item)
        {
            items.Add(item);
        }

        public bool Remove(DrawItemBase item)
        {
            return items.Remove(item);
        }

        public void Clear()
        {
            items.Clear();
        }

        public void UnselectAll()
        {
            foreach (DrawItemBase item in items)
                item.Selected = false;
        }

        public List<DrawItemBase> SelectedItems()
        {
            // Returns a new list, so removing items from the result does not change this list.
            return items.FindAll(delegate(DrawItemBase item) { return item.Selected; });
        }

        /// <summary>
        /// 删除选中的对象,返回删除的个数
        /// </summary>
        public int DeleteSelection()
        {
            // Returns the number of items removed; Designer checks SelectedItems first so that an
            // empty delete records no undo step.
            return items.RemoveAll(delegate(DrawItemBase item) { return item.Selected; });
        }

        /// <summary>
        /// 深拷贝(撤销记录与打印用)
        /// </summary>
        public DrawItemList Clone()
        {
            DrawItemList list = new DrawItemList();
            foreach (DrawItemBase item in items)
                list.Add((DrawItemBase)item.Clone());
            // The data table is shared by reference rather than copied, and the row index is
            // copied as it stands.
            list.dataSource = dataSource;
            list.rowIndex = rowIndex;
            return list;
        }

        public void Draw(Graphics g)
        {
            foreach (DrawItemBase item in items)
                item.Draw(g);
        }

        public IEnumerator<DrawItemBase> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
