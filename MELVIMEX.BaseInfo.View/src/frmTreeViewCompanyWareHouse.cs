/*
 * Shows a checkbox tree with companies as roots and their warehouses nested by ParentWareHouseID,
 * and collects the tags of checked warehouse nodes in arry. Init must run first: it loads the
 * company and warehouse tables and builds the tree. Checking or unchecking a node cascades to all
 * of its descendants. The select button turns the collected tags into an InWareHouseID "in"
 * filter, stores the matching warehouse rows in RowCopy and sets DialogResult to OK. Cancel sets
 * DialogResult to No.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MELVIMEX.SolveZa;
using MELVIMEX.UI.Win.Common;
using MELVIMEX.UI.Win.Controls;
using MELVIMEX.BaseInfo.Logic;

namespace MELVIMEX.BaseInfo.View
{
    /// <summary>
    /// frmTreeViewCompanyWareHouse 
    /// </summary>
    public partial class frmTreeViewCompanyWareHouse : BaseForm
    {
        /// <summary>
        /// Companies for the tree roots; each company's top warehouses are matched by InCompanyID in
        /// WareHouse.
        /// </summary>
        private DataTable dtBase_Company = new DataTable();
        /// <summary>
        /// Holds every warehouse row. It is used to build the tree, to test whether a node has
        /// children, and for the final selection.
        /// </summary>
        private DataTable dtBase_WareHouse = new DataTable();
        /// <summary>
        /// Stays null until the select button is clicked; after that it is an empty array when
        /// nothing is checked.
        /// </summary>
        private DataRow[] rowCopy;
        /// <summary>
        /// Tags of checked warehouse nodes, in check order; read by
        /// xfButton1_Click.
        /// </summary>
        private System.Collections.ArrayList arry = new System.Collections.ArrayList();

        public frmTreeViewCompanyWareHouse()
        {
            InitializeComponent();
            this.xfTreeView1.AfterCheck += new TreeViewEventHandler(xfTreeView1_AfterCheck);
            this.xfTreeView1.CheckBoxes = true;
        }

        /// <summary>
        /// Callers read this after the dialog returns OK.
        /// </summary>
        public DataRow[] RowCopy
        {
            get { return rowCopy; }
            set { rowCopy = value; }
        }

        public override  void Init()
        {
            base.Init();

            Base_CompanyManager company = new Base_CompanyManager();
            dtBase_Company = company.GetBase_CompanyByCompanyID();

            Base_WareHouseManager _basewarehouse = new Base_WareHouseManager();
            dtBase_WareHouse = _basewarehouse.GetBase_WareHouse();

            int InObjectID;
            String ObjectName;
            TreeNode NodeChild;
            foreach (DataRow row in dtBase_Company.Rows)
            {
                InObjectID = QConvert.ToInt32(row["InCompanyID"]);
                ObjectName = QConvert.ToString(row["CompanyName"]);
                NodeChild = new TreeNode();
                NodeChild.Tag=InObjectID;
                NodeChild.Text=ObjectName;  
                // AfterCheck compares Name with "Company" so that company tags never go into arry.
                // The names "WareHouse" and "SubWareHouse" are not compared anywhere in this
                // class.
                NodeChild.Name="Company";
                WareHouse(NodeChild, InObjectID);
                xfTreeView1.Nodes.Add(NodeChild);
            }
            if (this.xfTreeView1.Nodes.Count>0) this.xfTreeView1.Nodes[0].Expand();
       }

        public void BuildTreeNode(TreeNode pNode, DataRow rowDataSource, DataTable treeDataSource, string textColumnName, string inObjectIDName, string tagColumnName, string parentColumnName)
        {
            // The filter is unquoted, so both columns must be numeric. For example, a row with
            // InWareHouseID 2 selects every row whose ParentWareHouseID is 2.
            DataRow[] rows = treeDataSource.Select(string.Format("{0} = {1}", parentColumnName, rowDataSource[tagColumnName].ToString()));

            foreach (DataRow row in rows)
            {
                TreeNode subNode = new TreeNode(row[textColumnName].ToString());
                // Tags set here are strings, while WareHouse sets int tags. ArrayList.Contains and
                // Remove use Equals, so a string tag matches only a string entry.
                subNode.Tag = row[tagColumnName].ToString();
                pNode.Nodes.Add(subNode);

                // When the tag column and the parent column are the same, the recursive select
                // would return the same rows again without end, so recursion stops after one
                // level.
                if (tagColumnName != parentColumnName)
                    BuildTreeNode(subNode, row, treeDataSource, textColumnName, inObjectIDName, tagColumnName, parentColumnName);
            }
        }

        private void WareHouse(TreeNode pNode, int inCompanyID)
        {
            // An example of the skip below: warehouse 4 with ParentWareHouseID 2, where warehouse
            // 2 exists, is skipped here and added under node 2 by BuildTreeNode.
            DataRow[] rows = dtBase_WareHouse.Select(string.Format("InCompanyID={0}", inCompanyID));
            foreach (DataRow row in rows)
            {
                // A warehouse whose parent is listed is built under that parent by BuildTreeNode;
                // only the others are the company's top warehouses.
                if (dtBase_WareHouse.Select(string.Format("InWareHouseID={0}", QConvert.ToInt32(row["ParentWareHouseID"]))).Length > 0) continue;
                int inWareHouseID = QConvert.ToInt32(row["InWareHouseID"]);
                String ObjectName = QConvert.ToString(row["WareHouseName"]);
                TreeNode NodeChild = new TreeNode();
                NodeChild.Tag = inWareHouseID;
                NodeChild.Text = ObjectName;
                // A warehouse that is named as some row's parent is called "WareHouse", otherwise
                // "SubWareHouse".
                DataRow[] rows1 = dtBase_WareHouse.Select(string.Format("ParentWareHouseID={0}", inWareHouseID));
                if (rows1 != null && rows1.Length > 0) NodeChild.Name = "WareHouse";
                else NodeChild.Name = "SubWareHouse";
                pNode.Nodes.Add(NodeChild);
                BuildTreeNode(NodeChild, row, dtBase_WareHouse, "WareHouseName", "InWareHouseID", "InWareHouseID", "ParentWareHouseID");
            }
        }

        private void xfTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e == null ||e.Node==null) return;
            // Setting Checked on descendants raises AfterCheck for each of them. The handler is
            // detached so that only CheckOrCanceCheckNode handles them, and it is reattached at
            // the end.
            xfTreeView1.AfterCheck -= new TreeViewEventHandler(xfTreeView1_AfterCheck);
           
            // Only leaf warehouses (those with no row naming them as ParentWareHouseID) are added
            // here; the add below then adds the same tag again for any warehouse node, so arry can hold
            // duplicates, and an uncheck removes every copy.
            DataRow[] rows = dtBase_WareHouse.Select(string.Format("ParentWareHouseID={0}", QConvert.ToInt32(e.Node.Tag)));
            if (e.Node.Name != "Company" && (rows == null || rows.Length <= 0))
            {
                if (e.Node.Checked) arry.Add(e.Node.Tag);
                else while (arry.Contains(e.Node.Tag)) arry.Remove(e.Node.Tag);
            }
            if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
                CheckOrCanceCheckNode(e.Node.Nodes,e.Node.Checked);
            if (e.Node.Name != "Company")
            {
                if (e.Node.Checked) arry.Add(e.Node.Tag);
                else while (arry.Contains(e.Node.Tag)) arry.Remove(e.Node.Tag);
            }

            xfTreeView1.AfterCheck += new TreeViewEventHandler(xfTreeView1_AfterCheck);
        }

        /// <summary>
        /// Walks the whole subtree. It sets each node to the parent's state and adds or removes the
        /// node's tag when no warehouse row names that node as its parent.
        /// </summary>
        private void CheckOrCanceCheckNode(TreeNodeCollection nodes,bool isChecked)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked=isChecked;

                DataRow[] rows = dtBase_WareHouse.Select(string.Format("ParentWareHouseID={0}", QConvert.ToInt32(node.Tag)));
                if (rows == null || rows.Length <= 0)
                {
                    if (isChecked) arry.Add(node.Tag);
                    else while (arry.Contains(node.Tag)) arry.Remove(node.Tag);
                }
                if (node.Nodes != null && node.Nodes.Count > 0)
                    CheckOrCanceCheckNode(node.Nodes,isChecked);           
            }            
        }

        private void xfButton1_Click(object sender, EventArgs e)
        {
            string inWareHouseID = "";
            foreach (object value in arry)
            {
                inWareHouseID += value + ",";
            }
            // Drops the trailing comma: tags 3 and 7 give "3,7". With nothing checked the string
            // is empty and no rows are selected.
            if (inWareHouseID.EndsWith(",")) inWareHouseID = inWareHouseID.Substring(0, inWareHouseID.Length - 1);
            // Only warehouse tags go into arry, so each matches its own warehouse row.
            rowCopy = inWareHouseID.Length == 0 ? new DataRow[0] : dtBase_WareHouse.Select(string.Format("InWareHouseID in({0})",inWareHouseID));
            // On a form shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void xfButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
