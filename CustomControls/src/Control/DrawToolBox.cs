/*
 * A ToolStrip that lists drawing tools and label-field shortcuts and tracks which tool is current.
 * AddButton uses reflection to make one button per ToolAttribute-marked type in the ToolBase
 * assembly, ordered by the attribute's Order. Unless SysParameter.SID equals the one value checked
 * there, it then appends split buttons whose third-level items build ToolText tools. Clicking a
 * tool button or a field item replaces selectTool with a fresh tool object and raises ToolChanged
 * through em, while the SelectTool setter only moves the highlight. Field values are filled from
 * the static tables in LabelConfig by SetBaseGoodsValue.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections;
using System.Xml.Serialization;

using CustomControls.Control;
using MELVIMEX.SolveZa;
using CustomControls.BarCode;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Xml.XPath;
using System.Drawing.Imaging;

 

namespace CustomControls.Control
{
    ///<summary>
    ///工具箱
    ///</summary>
    [ToolboxItem(true)]
    class DrawToolBox : ToolStrip
    {
        /// <summary>
        /// Current tool; null until AddButton selects a default, a button or field item is clicked,
        /// or SelectTool is assigned.
        /// </summary>
        private ToolBox.ToolBase selectTool = null;
        /// <summary>
        /// Backing delegate for ToolChanged; handlers get null EventArgs when AddButton picks the
        /// default tool and the click's EventArgs otherwise.
        /// </summary>
        private EventHandler em;

        /// <summary>
        /// The strip starts empty; AddButton must be called to fill it.
        /// </summary>
        public DrawToolBox()
        {
        }

        /// <summary>
        /// 工具箱项目声明
        /// </summary>
        public event EventHandler ToolChanged
        {
            add { em += value; }
            remove { em -= value; }
        }

        /// <summary>
        /// 取得选中工具
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ToolBox.ToolBase SelectTool
        {
            get { return selectTool; }

            set
            {
                // Null is ignored. Only items whose exact runtime type is ToolStripButton are
                // touched: each is unchecked, and the one whose Tag type has the same simple Name
                // as the new tool is set to Indeterminate, the state this strip uses as its
                // selection mark. The setter does not raise ToolChanged.
                if (value == null) return;
                selectTool = value;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].GetType().Name.Equals("ToolStripButton"))
                    {
                        (Items[i] as ToolStripButton).CheckState = CheckState.Unchecked;//取消所有项目的选中状态
                        if (((Type)Items[i].Tag).Name == value.GetType().Name)
                        {
                            (Items[i] as ToolStripButton).CheckState = CheckState.Indeterminate;//设置当前项目的选中状态
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 添加组件关联的图片按扭
        /// </summary>
        public void AddButton()
        {
            // Clearing first lets the strip be rebuilt; the separator and split buttons are
            // removed too and re-added at the end.
            Items.Clear();
            // Only types defined in the same assembly as ToolBase are scanned for ToolAttribute.
            System.Reflection.Assembly currentDll = System.Reflection.Assembly.GetAssembly(typeof(CustomControls.ToolBox.ToolBase));
            //获取当前DLL中所有类型列表
            Type[] types = currentDll.GetTypes();
            // Keyed by ToolAttribute.Order so buttons come out in ascending Order; SortedList.Add
            // throws ArgumentException if two visible tools share an Order.
            SortedList<int, ToolStripButton> menus = new SortedList<int, ToolStripButton>();

            foreach (Type type in types)
            {
                object[] customeAttrs = type.GetCustomAttributes(typeof(CustomControls.ToolBox.ToolAttribute), true);
                if (customeAttrs.Length > 0)
                {
                    //获取描述字符串
                    CustomControls.ToolBox.ToolAttribute desAttrs = customeAttrs[0] as CustomControls.ToolBox.ToolAttribute;
                    if (!desAttrs.VisualAble)
                    {
                        continue;
                    }

                    ToolStripButton tsb2 = new ToolStripButton();
                    tsb2.Name = type.Name;
                    tsb2.Text = desAttrs.Description;
                    tsb2.Size = new System.Drawing.Size(42, 30);
                    // Without a TooBoxImage the button keeps its default display style and shows
                    // the Description text.
                    if (desAttrs.TooBoxImage != null)
                    {
                        tsb2.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        tsb2.Image = desAttrs.TooBoxImage;
                    }

                    // CheckOnClick toggles Checked on each click; tsb_Click then overwrites the
                    // states so exactly the clicked button is marked.
                    tsb2.CheckOnClick = true;
                    // The Tag holds the tool Type that SelectTool compares by name and that the
                    // click and default-selection code instantiate.
                    tsb2.Tag = type;
                    tsb2.Click += new EventHandler(tsb_Click);
                    menus.Add(desAttrs.Order, tsb2);//添加按钮
                }
            }

            foreach (ToolStripButton tsb in menus.Values)
            {
                this.Items.Add(tsb);
            }

            //设置默认工具类和第一个项目的选中状态
            if (SelectTool == null && Items !=null && Items.Count>0)
            {
                // A default is chosen only when no tool is selected yet: the button with the
                // lowest Order is instantiated through Activator.CreateInstance, which needs a
                // public parameterless constructor, then handlers are notified with null
                // EventArgs.
                selectTool = (ToolBox.ToolBase)Activator.CreateInstance((Type)(Items[0] as ToolStripButton).Tag);
                (Items[0] as ToolStripButton).CheckState = CheckState.Indeterminate;

                if (em != null)
                {
                    em(this, null);
                }
            }

            //特殊定制
            if (!SysParameter.SID.Equals("3000G"))
            {
                // The field menus follow the tool buttons after a separator.
                AddExistMenu();
            }
        }

        void tsb_Click(object sender, EventArgs e)
        {
            // Walks every plain ToolStripButton: the sender becomes Indeterminate and yields a new
            // instance of its Tag type, so each click, even on the already selected button,
            // discards the previous tool object; all other buttons are unchecked.
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].GetType().Name.Equals("ToolStripButton"))
                {
                    if ((Items[i] == sender))//设置当前项目的选中状态
                    {
                        //选中当前项目
                        (Items[i] as ToolStripButton).CheckState = CheckState.Indeterminate;
                        //创建当前工具类实例
                        selectTool = (ToolBox.ToolBase)Activator.CreateInstance((Type)(sender as ToolStripButton).Tag);
                        if (em != null)
                        {
                            em(this, e);
                        }
                    }
                    else
                    {
                        (Items[i] as ToolStripButton).Checked = false;//取消其它项目的选中状态
                    }
                }
            }
        }

        /// <summary>
        /// 将已经存在的菜单添加到列表菜单中
        /// </summary>
        private void AddExistMenu()
        {
            // Builds three split buttons: fixed goods fields tagged Base, user-defined columns
            // tagged UserDef, and two rule fields tagged RuleDef; that type string becomes the
            // item-name prefix SetBaseGoodsValue uses to choose its data source.
            Items.Add(new ToolStripSeparator());

            ToolStripSplitButton tssb = new ToolStripSplitButton();
            tssb.Text = "货品基本信息";
            tssb.Image = Properties.Resources.货品基本信息;
            tssb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // Clicking the main part of a split button opens its drop-down, the same as clicking
            // the arrow; the other two split buttons use identical handlers.
            tssb.Click += new EventHandler(tssb_BaseInfo_Click);

            tssb.DropDownItems.Add(AddSendMenuItem("GoodsName", "货品名称", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("GoodsID", "货品编号", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("ShortName", "货品简称", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("BarCode", "商品条码", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("GoodsTypeName", "货品类型", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("UnitName", "计量单位", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Spec", "规格", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Model", "型号", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("UnitQty", "单位数量", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Length", "长", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Width", "宽", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Height", "高", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("Weight", "重量", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("PurchasePrice", "采购价", "Base"));
            tssb.DropDownItems.Add(AddSendMenuItem("SalePrice", "销售价", "Base"));

            Items.Add(tssb);
            //货品自定义信息
            ToolStripSplitButton tssb1 = new ToolStripSplitButton();
            tssb1.Text = "货品自定义信息";
            tssb1.Image = Properties.Resources.货品自定义;
            tssb1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tssb1.Click += new EventHandler(tssb_UserDefInfo_Click);

            MELVIMEX.BaseInfo.Logic.Base_CustomDefColumnSetManager customManager = new MELVIMEX.BaseInfo.Logic.Base_CustomDefColumnSetManager();
            // One item per row from ColumnName and Description; an empty table leaves this
            // drop-down empty.
            DataTable dt = customManager.LoadGoodsCustomDefColumnSetData();
            foreach (DataRow dr in dt.Rows)
            {
                tssb1.DropDownItems.Add(AddSendMenuItem(dr["ColumnName"].ToString(), dr["Description"].ToString(), "UserDef"));
            }
            Items.Add(tssb1);

            //条码信息（编号）
            ToolStripSplitButton tssb2 = new ToolStripSplitButton();
            tssb2.Text = "货品条码规则信息";
            tssb2.Image = Properties.Resources.货品条码规则;
            tssb2.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            tssb2.Click += new EventHandler(tssb_RuleDefInfo_Click);
            tssb2.DropDownItems.Add(AddSendMenuItem("客户名称", "客户名称", "RuleDef"));
            tssb2.DropDownItems.Add(AddSendMenuItem("供应商名称", "供应商名称", "RuleDef"));
            Items.Add(tssb2);
        }

        void tssb_RuleDefInfo_Click(object sender, EventArgs e)
        {
            (sender as ToolStripSplitButton).ShowDropDown();
        }

        void tssb_UserDefInfo_Click(object sender, EventArgs e)
        {
            (sender as ToolStripSplitButton).ShowDropDown();
        }

        void tssb_BaseInfo_Click(object sender, EventArgs e)
        {
            (sender as ToolStripSplitButton).ShowDropDown();
        }

        /// <summary>
        /// Creates a field item with two children: 标题 tagged with the display text and 值 tagged
        /// with the field key; e.g. ("Spec", "规格", "Base") gives children named Base_规格 and
        /// Base_Spec.
        /// </summary>
        private ToolStripMenuItem AddSendMenuItem(string tag, string text, string type)
        {
            ToolStripMenuItem tsmi = new ToolStripMenuItem()
            {
                Tag = tag,
                Text = text,
                DropDownItems =
                    {
                        AddThirdMenuItem(text, "标题",type),AddThirdMenuItem(tag, "值",type)
                    }
            };

            return tsmi;
        }

        private ToolStripMenuItem AddThirdMenuItem(string tag, string text, string type)
        {
            ToolStripMenuItem tsmi = new ToolStripMenuItem();
            tsmi.Tag = tag;
            tsmi.Text = text;
            // The name carries the type prefix that tsmi_ThirdMenuItem_Click passes on to
            // SetBaseGoodsValue.
            tsmi.Name = type + "_" + tag;
            tsmi.Click += new EventHandler(tsmi_ThirdMenuItem_Click);
            return tsmi;
        }

        void tsmi_ThirdMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            string tag = tsmi.Tag.ToString();
            string name = tsmi.Name;
            // 标题 makes a text tool showing the tag and a colon; 值 starts from the placeholder
            // "123456" and keeps it unless SetBaseGoodsValue finds data. Button check states are
            // left as they are, and ToolChanged is raised either way.
            if (tsmi.Text.Equals("标题"))
            {
                selectTool = new ToolBox.ToolText("", tag + ":");
            }
            else if (tsmi.Text.Equals("值"))
            {
                string value = "123456";
                value = SetBaseGoodsValue(tag, name, value);
                selectTool = new ToolBox.ToolText(tag, value);
            }
            if (em != null)
            {
                em(this, e);
            }
        }

        /// <summary>
        /// Returns value unchanged when no source applies. The name prefix picks the source: Base
        /// and UserDef read the first row of LabelConfig.DtBase_Goods when it has a column named
        /// tag; RuleDef scans LabelConfig.DtCode_DefRuleDtl.
        /// </summary>
        private static string SetBaseGoodsValue(string tag, string name, string value)
        {
            if (name.StartsWith("Base") || name.StartsWith("UserDef"))
            {
                //取资料
                if (LabelConfig.DtBase_Goods != null && LabelConfig.DtBase_Goods.Rows.Count > 0 && LabelConfig.DtBase_Goods.Columns.Contains(tag))
                {
                    // Decimal columns go through QConvert.ToFormatNumber; the two custom id tags,
                    // compared case-insensitively, read the matching Name column instead; anything
                    // else uses Convert.ToString, which turns DBNull into an empty string.
                    if (LabelConfig.DtBase_Goods.Columns[tag].DataType.Name.Equals("Decimal"))
                        value = QConvert.ToFormatNumber(LabelConfig.DtBase_Goods.Rows[0][tag]);
                    else
                        if (tag.ToUpper().Equals("INGOODSCUSTOMAID"))
                            value = Convert.ToString(LabelConfig.DtBase_Goods.Rows[0]["GoodsCustomAName"]);
                        else
                            if (tag.ToUpper().Equals("INGOODSCUSTOMBID"))
                                value = Convert.ToString(LabelConfig.DtBase_Goods.Rows[0]["GoodsCustomBName"]);
                            else
                                value = Convert.ToString(LabelConfig.DtBase_Goods.Rows[0][tag]);
                }
            }
            else if (name.StartsWith("RuleDef"))
            {
                if (LabelConfig.DtCode_DefRuleDtl != null && LabelConfig.DtCode_DefRuleDtl.Rows.Count > 0)
                {
                    // Every row is visited and any branch may overwrite value, so the last row to
                    // assign wins; e.g. tag 客户名称 with rows 客户编号 then 客户名称 first gets the looked-up
                    // client name, then the second row's ItemPara.
                    foreach (DataRow dr in LabelConfig.DtCode_DefRuleDtl.Rows)
                    {
                        if (tag.Equals(QConvert.ToString(dr["ItemName"])))
                        {
                            value = QConvert.ToString(dr["ItemPara"]);
                        }
                        else if (tag.Equals("规格"))
                        {
                            // 规格 yields the formatted LabelConfig.UnitQty for each row whose
                            // ItemName is not 规格.
                            value = QConvert.ToFormatNumber(LabelConfig.UnitQty);
                        }
                        else if (tag.Equals("客户名称"))
                        {
                            //客户

                            DataRow[] drC = LabelConfig.DtCode_DefRuleDtl.Select("ItemName='客户编号'");
                            // With no 客户编号 row the result is <未启用>; a row with an empty ItemPara
                            // leaves value as it was.
                            if (drC != null && drC.Length > 0)
                            {
                                if (QConvert.ToString(drC[0]["ItemPara"]) != "")
                                {
                                    MELVIMEX.BaseInfo.Logic.Base_ClientManager cm = new MELVIMEX.BaseInfo.Logic.Base_ClientManager();
                                    value = QConvert.ToString(cm.GetClientName(QConvert.ToString(drC[0]["ItemPara"])));

                                }
                            }
                            else
                            {
                                value = "<未启用>";
                            }
                        }
                        else if (tag.Equals("供应商名称"))
                        {
                            //供应商
                            DataRow[] drS = LabelConfig.DtCode_DefRuleDtl.Select("ItemName='供应商编号'");
                            // Same rule for suppliers, driven by the 供应商编号 row and looked up
                            // through Base_SupplierManager.
                            if (drS != null && drS.Length > 0)
                            {
                                if (QConvert.ToString(drS[0]["ItemPara"]) != "")
                                {
                                    MELVIMEX.BaseInfo.Logic.Base_SupplierManager sm = new MELVIMEX.BaseInfo.Logic.Base_SupplierManager();
                                    value = QConvert.ToString(sm.GetSupplierName(QConvert.ToString(drS[0]["ItemPara"])));

                                }
                            }
                            else
                            {
                                value = "<未启用>";
                            }
                        }
                    }
                }
            }
            return value;
        }
    }
}
