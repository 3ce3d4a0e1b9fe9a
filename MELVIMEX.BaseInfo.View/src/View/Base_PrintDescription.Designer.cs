namespace MELVIMEX.BaseInfo.View.View
{
    public class Base_PrintDescription : MELVIMEX.UI.Win.Common.BaseForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Base_PrintDescription()
        {
            InitializeComponent();
        }

        private void Base_PrintDescription_Load(object sender, System.EventArgs e)
        {
            LoadCustomDefColumnSetData();
            //------------------------------------------------
            //TF0781：总店修改门店货品的自定义标签后，门店的自定义标签被覆盖了
            this.xfLblUserDef1.Enabled = true;//原因：在控件加载的时候设为可用，重置控件属性，保证了在修改了自定义字段后，设为可用，保证货品资料修改后，可以正确保存到数据库
            //------------------------------------------------
            //修改内容：将[货品->编码元素信息->赋码规则->辅助元素信息]，设置为只读，点击不能修改
            SetControlsReadOnly(xfGroupBox1);
            SetControlsReadOnly(xfGroupBox2);
            SetControlsReadOnly(xfGroupBox3);
            SetControlsReadOnly(xfGroupBox4);
        }

        private void SetControlsReadOnly(MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox)
        {
            foreach (System.Windows.Forms.Control childControl in xfGroupBox.Controls)
            {
                if (childControl.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFLable"))
                {


                }
                else if (childControl.GetType().FullName.ToString().Equals("MELVIMEX.UI.Win.Controls.XFTextBox"))
                {
                    MELVIMEX.UI.Win.Controls.XFTextBox textbox = childControl as MELVIMEX.UI.Win.Controls.XFTextBox;
                    textbox.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 将自定义信息描述绑定显示到界面
        /// </summary>
        private void LoadCustomDefColumnSetData()
        {
            MELVIMEX.BaseInfo.Logic.Base_CustomDefColumnSetManager customDefManager = new MELVIMEX.BaseInfo.Logic.Base_CustomDefColumnSetManager();
            System.Data.DataTable customDefDt = customDefManager.LoadGoodsCustomDefColumnSetData();
            System.Data.DataRow[] drCustomDef = customDefDt.Select();
            if (drCustomDef != null && drCustomDef.Length > 0)
            {
                foreach (System.Data.DataRow dr in drCustomDef)
                {
                    switch (dr["ColumnName"].ToString())
                    {
                        case "UserDef1":
                            this.xfLblUserDef1.Text = dr["Description"].ToString();
                            break;
                        case "UserDef2":
                            this.xfLblUserDef2.Text = dr["Description"].ToString();
                            break;
                        case "UserDef3":
                            this.xfLblUserDef3.Text = dr["Description"].ToString();
                            break;
                        case "UserDef4":
                            this.xfLblUserDef4.Text = dr["Description"].ToString();
                            break;
                        case "UserDef5":
                            this.xfLblUserDef5.Text = dr["Description"].ToString();
                            break;
                        case "UserDef6":
                            this.xfLblUserDef6.Text = dr["Description"].ToString();
                            break;
                        case "UserDef7":
                            this.xfLblUserDef7.Text = dr["Description"].ToString();
                            break;
                        case "UserDef8":
                            this.xfLblUserDef8.Text = dr["Description"].ToString();
                            break;
                        case "UserDef9":
                            this.xfLblUserDef9.Text = dr["Description"].ToString();
                            break;
                        case "UserDef10":
                            this.xfLblUserDef10.Text = dr["Description"].ToString();
                            break;
                        case "UserDef11":
                            this.xfLblUserDef11.Text = dr["Description"].ToString();
                            break;
                        case "UserDef12":
                            this.xfLblUserDef12.Text = dr["Description"].ToString();
                            break;
                    }
                }
               
            }
          
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xfLableName = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable13 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable14 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable15 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox1 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTextBox14 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox13 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox12 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox11 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox10 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox9 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox8 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox7 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox6 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox5 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox4 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox3 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox2 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox1 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable78 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable52 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable72 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable48 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable69 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable67 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox2 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfTextBox28 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox27 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox26 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox25 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox24 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox23 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox22 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox21 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox20 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox19 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox18 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox17 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox16 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox15 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLblUserDef7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef3 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef4 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable64 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef12 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable63 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef2 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLblUserDef5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox3 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable32 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable26 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox30 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox29 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable36 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfGroupBox4 = new MELVIMEX.UI.Win.Controls.XFGroupBox(this.components);
            this.xfLable8 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox35 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable7 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox34 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable6 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable10 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable1 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable9 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfLable5 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox33 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox37 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox31 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox36 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfTextBox32 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfLable11 = new MELVIMEX.UI.Win.Controls.XFLable(this.components);
            this.xfTextBox38 = new MELVIMEX.UI.Win.Controls.XFTextBox(this.components);
            this.xfGroupBox1.SuspendLayout();
            this.xfGroupBox2.SuspendLayout();
            this.xfGroupBox3.SuspendLayout();
            this.xfGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xfLableName
            // 
            this.xfLableName.AutoSize = true;
            this.xfLableName.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLableName.Location = new System.Drawing.Point(46, 28);
            this.xfLableName.Name = "xfLableName";
            this.xfLableName.Size = new System.Drawing.Size(53, 12);
            this.xfLableName.TabIndex = 0;
            this.xfLableName.Text = "货品名称";
            // 
            // xfLable2
            // 
            this.xfLable2.AutoSize = true;
            this.xfLable2.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable2.Location = new System.Drawing.Point(517, 30);
            this.xfLable2.Name = "xfLable2";
            this.xfLable2.Size = new System.Drawing.Size(53, 12);
            this.xfLable2.TabIndex = 0;
            this.xfLable2.Text = "货品简称";
            // 
            // xfLable3
            // 
            this.xfLable3.AutoSize = true;
            this.xfLable3.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable3.Location = new System.Drawing.Point(46, 86);
            this.xfLable3.Name = "xfLable3";
            this.xfLable3.Size = new System.Drawing.Size(29, 12);
            this.xfLable3.TabIndex = 0;
            this.xfLable3.Text = "规格";
            // 
            // xfLable4
            // 
            this.xfLable4.AutoSize = true;
            this.xfLable4.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable4.Location = new System.Drawing.Point(287, 29);
            this.xfLable4.Name = "xfLable4";
            this.xfLable4.Size = new System.Drawing.Size(53, 12);
            this.xfLable4.TabIndex = 0;
            this.xfLable4.Text = "货品编号";
            // 
            // xfLable12
            // 
            this.xfLable12.AutoSize = true;
            this.xfLable12.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable12.Location = new System.Drawing.Point(517, 61);
            this.xfLable12.Name = "xfLable12";
            this.xfLable12.Size = new System.Drawing.Size(53, 12);
            this.xfLable12.TabIndex = 0;
            this.xfLable12.Text = "计量单位";
            // 
            // xfLable13
            // 
            this.xfLable13.AutoSize = true;
            this.xfLable13.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable13.Location = new System.Drawing.Point(287, 59);
            this.xfLable13.Name = "xfLable13";
            this.xfLable13.Size = new System.Drawing.Size(53, 12);
            this.xfLable13.TabIndex = 0;
            this.xfLable13.Text = "货品类型";
            // 
            // xfLable14
            // 
            this.xfLable14.AutoSize = true;
            this.xfLable14.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable14.Location = new System.Drawing.Point(46, 57);
            this.xfLable14.Name = "xfLable14";
            this.xfLable14.Size = new System.Drawing.Size(53, 12);
            this.xfLable14.TabIndex = 0;
            this.xfLable14.Text = "商品条码";
            // 
            // xfLable15
            // 
            this.xfLable15.AutoSize = true;
            this.xfLable15.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable15.Location = new System.Drawing.Point(287, 88);
            this.xfLable15.Name = "xfLable15";
            this.xfLable15.Size = new System.Drawing.Size(41, 12);
            this.xfLable15.TabIndex = 0;
            this.xfLable15.Text = "销售价";
            // 
            // xfGroupBox1
            // 
            this.xfGroupBox1.Controls.Add(this.xfTextBox14);
            this.xfGroupBox1.Controls.Add(this.xfTextBox13);
            this.xfGroupBox1.Controls.Add(this.xfTextBox12);
            this.xfGroupBox1.Controls.Add(this.xfTextBox11);
            this.xfGroupBox1.Controls.Add(this.xfTextBox10);
            this.xfGroupBox1.Controls.Add(this.xfTextBox9);
            this.xfGroupBox1.Controls.Add(this.xfTextBox8);
            this.xfGroupBox1.Controls.Add(this.xfTextBox7);
            this.xfGroupBox1.Controls.Add(this.xfTextBox6);
            this.xfGroupBox1.Controls.Add(this.xfTextBox5);
            this.xfGroupBox1.Controls.Add(this.xfTextBox4);
            this.xfGroupBox1.Controls.Add(this.xfTextBox3);
            this.xfGroupBox1.Controls.Add(this.xfTextBox2);
            this.xfGroupBox1.Controls.Add(this.xfTextBox1);
            this.xfGroupBox1.Controls.Add(this.xfLable78);
            this.xfGroupBox1.Controls.Add(this.xfLable52);
            this.xfGroupBox1.Controls.Add(this.xfLableName);
            this.xfGroupBox1.Controls.Add(this.xfLable2);
            this.xfGroupBox1.Controls.Add(this.xfLable12);
            this.xfGroupBox1.Controls.Add(this.xfLable72);
            this.xfGroupBox1.Controls.Add(this.xfLable48);
            this.xfGroupBox1.Controls.Add(this.xfLable69);
            this.xfGroupBox1.Controls.Add(this.xfLable3);
            this.xfGroupBox1.Controls.Add(this.xfLable13);
            this.xfGroupBox1.Controls.Add(this.xfLable4);
            this.xfGroupBox1.Controls.Add(this.xfLable14);
            this.xfGroupBox1.Controls.Add(this.xfLable67);
            this.xfGroupBox1.Controls.Add(this.xfLable15);
            this.xfGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.xfGroupBox1.Name = "xfGroupBox1";
            this.xfGroupBox1.Size = new System.Drawing.Size(715, 176);
            this.xfGroupBox1.TabIndex = 3;
            this.xfGroupBox1.TabStop = false;
            this.xfGroupBox1.Text = "基本信息";
            // 
            // xfTextBox14
            // 
            this.xfTextBox14.LineColor = System.Drawing.Color.Black;
            this.xfTextBox14.Location = new System.Drawing.Point(342, 143);
            this.xfTextBox14.MaxLength = 60;
            this.xfTextBox14.Name = "xfTextBox14";
            this.xfTextBox14.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox14.TabIndex = 4;
            this.xfTextBox14.Text = "Weight";
            // 
            // xfTextBox13
            // 
            this.xfTextBox13.LineColor = System.Drawing.Color.Black;
            this.xfTextBox13.Location = new System.Drawing.Point(573, 114);
            this.xfTextBox13.MaxLength = 60;
            this.xfTextBox13.Name = "xfTextBox13";
            this.xfTextBox13.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox13.TabIndex = 4;
            this.xfTextBox13.Text = "Width";
            // 
            // xfTextBox12
            // 
            this.xfTextBox12.LineColor = System.Drawing.Color.Black;
            this.xfTextBox12.Location = new System.Drawing.Point(103, 110);
            this.xfTextBox12.MaxLength = 60;
            this.xfTextBox12.Name = "xfTextBox12";
            this.xfTextBox12.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox12.TabIndex = 4;
            this.xfTextBox12.Text = "UnitQty";
            // 
            // xfTextBox11
            // 
            this.xfTextBox11.LineColor = System.Drawing.Color.Black;
            this.xfTextBox11.Location = new System.Drawing.Point(342, 84);
            this.xfTextBox11.MaxLength = 60;
            this.xfTextBox11.Name = "xfTextBox11";
            this.xfTextBox11.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox11.TabIndex = 4;
            this.xfTextBox11.Text = "SalePrice";
            // 
            // xfTextBox10
            // 
            this.xfTextBox10.LineColor = System.Drawing.Color.Black;
            this.xfTextBox10.Location = new System.Drawing.Point(573, 56);
            this.xfTextBox10.MaxLength = 60;
            this.xfTextBox10.Name = "xfTextBox10";
            this.xfTextBox10.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox10.TabIndex = 4;
            this.xfTextBox10.Text = "UnitName";
            // 
            // xfTextBox9
            // 
            this.xfTextBox9.LineColor = System.Drawing.Color.Black;
            this.xfTextBox9.Location = new System.Drawing.Point(342, 54);
            this.xfTextBox9.MaxLength = 60;
            this.xfTextBox9.Name = "xfTextBox9";
            this.xfTextBox9.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox9.TabIndex = 4;
            this.xfTextBox9.Text = "GoodsTypeName";
            // 
            // xfTextBox8
            // 
            this.xfTextBox8.LineColor = System.Drawing.Color.Black;
            this.xfTextBox8.Location = new System.Drawing.Point(103, 53);
            this.xfTextBox8.MaxLength = 60;
            this.xfTextBox8.Name = "xfTextBox8";
            this.xfTextBox8.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox8.TabIndex = 4;
            this.xfTextBox8.Text = "BarCode";
            // 
            // xfTextBox7
            // 
            this.xfTextBox7.LineColor = System.Drawing.Color.Black;
            this.xfTextBox7.Location = new System.Drawing.Point(103, 143);
            this.xfTextBox7.MaxLength = 60;
            this.xfTextBox7.Name = "xfTextBox7";
            this.xfTextBox7.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox7.TabIndex = 4;
            this.xfTextBox7.Text = "Height";
            // 
            // xfTextBox6
            // 
            this.xfTextBox6.LineColor = System.Drawing.Color.Black;
            this.xfTextBox6.Location = new System.Drawing.Point(342, 112);
            this.xfTextBox6.MaxLength = 60;
            this.xfTextBox6.Name = "xfTextBox6";
            this.xfTextBox6.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox6.TabIndex = 4;
            this.xfTextBox6.Text = "Length";
            // 
            // xfTextBox5
            // 
            this.xfTextBox5.LineColor = System.Drawing.Color.Black;
            this.xfTextBox5.Location = new System.Drawing.Point(573, 84);
            this.xfTextBox5.MaxLength = 60;
            this.xfTextBox5.Name = "xfTextBox5";
            this.xfTextBox5.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox5.TabIndex = 4;
            this.xfTextBox5.Text = "Model";
            // 
            // xfTextBox4
            // 
            this.xfTextBox4.LineColor = System.Drawing.Color.Black;
            this.xfTextBox4.Location = new System.Drawing.Point(103, 81);
            this.xfTextBox4.MaxLength = 60;
            this.xfTextBox4.Name = "xfTextBox4";
            this.xfTextBox4.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox4.TabIndex = 4;
            this.xfTextBox4.Text = "Spec";
            // 
            // xfTextBox3
            // 
            this.xfTextBox3.LineColor = System.Drawing.Color.Black;
            this.xfTextBox3.Location = new System.Drawing.Point(573, 24);
            this.xfTextBox3.MaxLength = 60;
            this.xfTextBox3.Name = "xfTextBox3";
            this.xfTextBox3.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox3.TabIndex = 4;
            this.xfTextBox3.Text = "ShortName";
            // 
            // xfTextBox2
            // 
            this.xfTextBox2.LineColor = System.Drawing.Color.Black;
            this.xfTextBox2.Location = new System.Drawing.Point(342, 24);
            this.xfTextBox2.MaxLength = 60;
            this.xfTextBox2.Name = "xfTextBox2";
            this.xfTextBox2.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox2.TabIndex = 4;
            this.xfTextBox2.Text = "GoodsID";
            // 
            // xfTextBox1
            // 
            this.xfTextBox1.LineColor = System.Drawing.Color.Black;
            this.xfTextBox1.Location = new System.Drawing.Point(103, 24);
            this.xfTextBox1.MaxLength = 60;
            this.xfTextBox1.Name = "xfTextBox1";
            this.xfTextBox1.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox1.TabIndex = 4;
            this.xfTextBox1.Text = "GoodsName";
            // 
            // xfLable78
            // 
            this.xfLable78.AutoSize = true;
            this.xfLable78.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable78.Location = new System.Drawing.Point(287, 148);
            this.xfLable78.Name = "xfLable78";
            this.xfLable78.Size = new System.Drawing.Size(29, 12);
            this.xfLable78.TabIndex = 3;
            this.xfLable78.Text = "重量";
            // 
            // xfLable52
            // 
            this.xfLable52.AutoSize = true;
            this.xfLable52.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable52.Location = new System.Drawing.Point(46, 113);
            this.xfLable52.Name = "xfLable52";
            this.xfLable52.Size = new System.Drawing.Size(53, 12);
            this.xfLable52.TabIndex = 3;
            this.xfLable52.Text = "单位数量";
            // 
            // xfLable72
            // 
            this.xfLable72.AutoSize = true;
            this.xfLable72.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable72.Location = new System.Drawing.Point(46, 146);
            this.xfLable72.Name = "xfLable72";
            this.xfLable72.Size = new System.Drawing.Size(17, 12);
            this.xfLable72.TabIndex = 0;
            this.xfLable72.Text = "高";
            // 
            // xfLable48
            // 
            this.xfLable48.AutoSize = true;
            this.xfLable48.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable48.Location = new System.Drawing.Point(517, 92);
            this.xfLable48.Name = "xfLable48";
            this.xfLable48.Size = new System.Drawing.Size(29, 12);
            this.xfLable48.TabIndex = 0;
            this.xfLable48.Text = "型号";
            // 
            // xfLable69
            // 
            this.xfLable69.AutoSize = true;
            this.xfLable69.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable69.Location = new System.Drawing.Point(287, 118);
            this.xfLable69.Name = "xfLable69";
            this.xfLable69.Size = new System.Drawing.Size(17, 12);
            this.xfLable69.TabIndex = 0;
            this.xfLable69.Text = "长";
            // 
            // xfLable67
            // 
            this.xfLable67.AutoSize = true;
            this.xfLable67.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable67.Location = new System.Drawing.Point(517, 118);
            this.xfLable67.Name = "xfLable67";
            this.xfLable67.Size = new System.Drawing.Size(17, 12);
            this.xfLable67.TabIndex = 0;
            this.xfLable67.Text = "宽";
            // 
            // xfGroupBox2
            // 
            this.xfGroupBox2.Controls.Add(this.xfTextBox28);
            this.xfGroupBox2.Controls.Add(this.xfTextBox27);
            this.xfGroupBox2.Controls.Add(this.xfTextBox26);
            this.xfGroupBox2.Controls.Add(this.xfTextBox25);
            this.xfGroupBox2.Controls.Add(this.xfTextBox24);
            this.xfGroupBox2.Controls.Add(this.xfTextBox23);
            this.xfGroupBox2.Controls.Add(this.xfTextBox22);
            this.xfGroupBox2.Controls.Add(this.xfTextBox21);
            this.xfGroupBox2.Controls.Add(this.xfTextBox20);
            this.xfGroupBox2.Controls.Add(this.xfTextBox19);
            this.xfGroupBox2.Controls.Add(this.xfTextBox18);
            this.xfGroupBox2.Controls.Add(this.xfTextBox17);
            this.xfGroupBox2.Controls.Add(this.xfTextBox16);
            this.xfGroupBox2.Controls.Add(this.xfTextBox15);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef7);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef1);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef9);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef3);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef10);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef4);
            this.xfGroupBox2.Controls.Add(this.xfLable64);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef12);
            this.xfGroupBox2.Controls.Add(this.xfLable63);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef6);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef8);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef2);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef11);
            this.xfGroupBox2.Controls.Add(this.xfLblUserDef5);
            this.xfGroupBox2.Location = new System.Drawing.Point(12, 181);
            this.xfGroupBox2.Name = "xfGroupBox2";
            this.xfGroupBox2.Size = new System.Drawing.Size(715, 176);
            this.xfGroupBox2.TabIndex = 4;
            this.xfGroupBox2.TabStop = false;
            this.xfGroupBox2.Text = "自定义信息";
            // 
            // xfTextBox28
            // 
            this.xfTextBox28.LineColor = System.Drawing.Color.Black;
            this.xfTextBox28.Location = new System.Drawing.Point(342, 149);
            this.xfTextBox28.MaxLength = 60;
            this.xfTextBox28.Name = "xfTextBox28";
            this.xfTextBox28.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox28.TabIndex = 15;
            this.xfTextBox28.Text = "GoodsCustomBName";
            // 
            // xfTextBox27
            // 
            this.xfTextBox27.LineColor = System.Drawing.Color.Black;
            this.xfTextBox27.Location = new System.Drawing.Point(573, 113);
            this.xfTextBox27.MaxLength = 60;
            this.xfTextBox27.Name = "xfTextBox27";
            this.xfTextBox27.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox27.TabIndex = 15;
            this.xfTextBox27.Text = "UserDef12";
            // 
            // xfTextBox26
            // 
            this.xfTextBox26.LineColor = System.Drawing.Color.Black;
            this.xfTextBox26.Location = new System.Drawing.Point(342, 117);
            this.xfTextBox26.MaxLength = 60;
            this.xfTextBox26.Name = "xfTextBox26";
            this.xfTextBox26.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox26.TabIndex = 15;
            this.xfTextBox26.Text = "UserDef11";
            // 
            // xfTextBox25
            // 
            this.xfTextBox25.LineColor = System.Drawing.Color.Black;
            this.xfTextBox25.Location = new System.Drawing.Point(102, 118);
            this.xfTextBox25.MaxLength = 60;
            this.xfTextBox25.Name = "xfTextBox25";
            this.xfTextBox25.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox25.TabIndex = 15;
            this.xfTextBox25.Text = "UserDef10";
            // 
            // xfTextBox24
            // 
            this.xfTextBox24.LineColor = System.Drawing.Color.Black;
            this.xfTextBox24.Location = new System.Drawing.Point(574, 82);
            this.xfTextBox24.MaxLength = 60;
            this.xfTextBox24.Name = "xfTextBox24";
            this.xfTextBox24.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox24.TabIndex = 15;
            this.xfTextBox24.Text = "UserDef9";
            // 
            // xfTextBox23
            // 
            this.xfTextBox23.LineColor = System.Drawing.Color.Black;
            this.xfTextBox23.Location = new System.Drawing.Point(342, 87);
            this.xfTextBox23.MaxLength = 60;
            this.xfTextBox23.Name = "xfTextBox23";
            this.xfTextBox23.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox23.TabIndex = 15;
            this.xfTextBox23.Text = "UserDef8";
            // 
            // xfTextBox22
            // 
            this.xfTextBox22.LineColor = System.Drawing.Color.Black;
            this.xfTextBox22.Location = new System.Drawing.Point(102, 87);
            this.xfTextBox22.MaxLength = 60;
            this.xfTextBox22.Name = "xfTextBox22";
            this.xfTextBox22.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox22.TabIndex = 15;
            this.xfTextBox22.Text = "UserDef7";
            // 
            // xfTextBox21
            // 
            this.xfTextBox21.LineColor = System.Drawing.Color.Black;
            this.xfTextBox21.Location = new System.Drawing.Point(102, 149);
            this.xfTextBox21.MaxLength = 60;
            this.xfTextBox21.Name = "xfTextBox21";
            this.xfTextBox21.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox21.TabIndex = 15;
            this.xfTextBox21.Text = "GoodsCustomAName";
            // 
            // xfTextBox20
            // 
            this.xfTextBox20.LineColor = System.Drawing.Color.Black;
            this.xfTextBox20.Location = new System.Drawing.Point(573, 51);
            this.xfTextBox20.MaxLength = 60;
            this.xfTextBox20.Name = "xfTextBox20";
            this.xfTextBox20.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox20.TabIndex = 15;
            this.xfTextBox20.Text = "UserDef6";
            // 
            // xfTextBox19
            // 
            this.xfTextBox19.LineColor = System.Drawing.Color.Black;
            this.xfTextBox19.Location = new System.Drawing.Point(342, 55);
            this.xfTextBox19.MaxLength = 60;
            this.xfTextBox19.Name = "xfTextBox19";
            this.xfTextBox19.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox19.TabIndex = 15;
            this.xfTextBox19.Text = "UserDef5";
            // 
            // xfTextBox18
            // 
            this.xfTextBox18.LineColor = System.Drawing.Color.Black;
            this.xfTextBox18.Location = new System.Drawing.Point(102, 55);
            this.xfTextBox18.MaxLength = 60;
            this.xfTextBox18.Name = "xfTextBox18";
            this.xfTextBox18.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox18.TabIndex = 15;
            this.xfTextBox18.Text = "UserDef4";
            // 
            // xfTextBox17
            // 
            this.xfTextBox17.LineColor = System.Drawing.Color.Black;
            this.xfTextBox17.Location = new System.Drawing.Point(573, 19);
            this.xfTextBox17.MaxLength = 60;
            this.xfTextBox17.Name = "xfTextBox17";
            this.xfTextBox17.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox17.TabIndex = 15;
            this.xfTextBox17.Text = "UserDef3";
            // 
            // xfTextBox16
            // 
            this.xfTextBox16.LineColor = System.Drawing.Color.Black;
            this.xfTextBox16.Location = new System.Drawing.Point(342, 22);
            this.xfTextBox16.MaxLength = 60;
            this.xfTextBox16.Name = "xfTextBox16";
            this.xfTextBox16.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox16.TabIndex = 15;
            this.xfTextBox16.Text = "UserDef2";
            // 
            // xfTextBox15
            // 
            this.xfTextBox15.LineColor = System.Drawing.Color.Black;
            this.xfTextBox15.Location = new System.Drawing.Point(103, 19);
            this.xfTextBox15.MaxLength = 60;
            this.xfTextBox15.Name = "xfTextBox15";
            this.xfTextBox15.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox15.TabIndex = 15;
            this.xfTextBox15.Text = "UserDef1";
            // 
            // xfLblUserDef7
            // 
            this.xfLblUserDef7.AutoSize = true;
            this.xfLblUserDef7.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef7.Location = new System.Drawing.Point(25, 91);
            this.xfLblUserDef7.Name = "xfLblUserDef7";
            this.xfLblUserDef7.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef7.TabIndex = 0;
            this.xfLblUserDef7.Text = "信息自定义7";
            this.xfLblUserDef7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef1
            // 
            this.xfLblUserDef1.AutoSize = true;
            this.xfLblUserDef1.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef1.Location = new System.Drawing.Point(25, 24);
            this.xfLblUserDef1.Name = "xfLblUserDef1";
            this.xfLblUserDef1.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef1.TabIndex = 0;
            this.xfLblUserDef1.Text = "信息自定义1";
            this.xfLblUserDef1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef9
            // 
            this.xfLblUserDef9.AutoSize = true;
            this.xfLblUserDef9.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef9.Location = new System.Drawing.Point(498, 89);
            this.xfLblUserDef9.Name = "xfLblUserDef9";
            this.xfLblUserDef9.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef9.TabIndex = 0;
            this.xfLblUserDef9.Text = "信息自定义9";
            this.xfLblUserDef9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef3
            // 
            this.xfLblUserDef3.AutoSize = true;
            this.xfLblUserDef3.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef3.Location = new System.Drawing.Point(498, 24);
            this.xfLblUserDef3.Name = "xfLblUserDef3";
            this.xfLblUserDef3.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef3.TabIndex = 0;
            this.xfLblUserDef3.Text = "信息自定义3";
            this.xfLblUserDef3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef10
            // 
            this.xfLblUserDef10.AutoSize = true;
            this.xfLblUserDef10.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef10.Location = new System.Drawing.Point(19, 123);
            this.xfLblUserDef10.Name = "xfLblUserDef10";
            this.xfLblUserDef10.Size = new System.Drawing.Size(77, 12);
            this.xfLblUserDef10.TabIndex = 0;
            this.xfLblUserDef10.Text = "信息自定义10";
            this.xfLblUserDef10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef4
            // 
            this.xfLblUserDef4.AutoSize = true;
            this.xfLblUserDef4.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef4.Location = new System.Drawing.Point(25, 60);
            this.xfLblUserDef4.Name = "xfLblUserDef4";
            this.xfLblUserDef4.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef4.TabIndex = 0;
            this.xfLblUserDef4.Text = "信息自定义4";
            this.xfLblUserDef4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLable64
            // 
            this.xfLable64.AutoSize = true;
            this.xfLable64.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable64.Location = new System.Drawing.Point(266, 152);
            this.xfLable64.Name = "xfLable64";
            this.xfLable64.Size = new System.Drawing.Size(71, 12);
            this.xfLable64.TabIndex = 0;
            this.xfLable64.Text = "信息自定义B";
            this.xfLable64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef12
            // 
            this.xfLblUserDef12.AutoSize = true;
            this.xfLblUserDef12.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef12.Location = new System.Drawing.Point(492, 117);
            this.xfLblUserDef12.Name = "xfLblUserDef12";
            this.xfLblUserDef12.Size = new System.Drawing.Size(77, 12);
            this.xfLblUserDef12.TabIndex = 0;
            this.xfLblUserDef12.Text = "信息自定义12";
            this.xfLblUserDef12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLable63
            // 
            this.xfLable63.AutoSize = true;
            this.xfLable63.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable63.Location = new System.Drawing.Point(25, 152);
            this.xfLable63.Name = "xfLable63";
            this.xfLable63.Size = new System.Drawing.Size(71, 12);
            this.xfLable63.TabIndex = 0;
            this.xfLable63.Text = "信息自定义A";
            this.xfLable63.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef6
            // 
            this.xfLblUserDef6.AutoSize = true;
            this.xfLblUserDef6.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef6.Location = new System.Drawing.Point(498, 56);
            this.xfLblUserDef6.Name = "xfLblUserDef6";
            this.xfLblUserDef6.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef6.TabIndex = 0;
            this.xfLblUserDef6.Text = "信息自定义6";
            this.xfLblUserDef6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef8
            // 
            this.xfLblUserDef8.AutoSize = true;
            this.xfLblUserDef8.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef8.Location = new System.Drawing.Point(266, 91);
            this.xfLblUserDef8.Name = "xfLblUserDef8";
            this.xfLblUserDef8.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef8.TabIndex = 0;
            this.xfLblUserDef8.Text = "信息自定义8";
            this.xfLblUserDef8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef2
            // 
            this.xfLblUserDef2.AutoSize = true;
            this.xfLblUserDef2.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef2.Location = new System.Drawing.Point(266, 27);
            this.xfLblUserDef2.Name = "xfLblUserDef2";
            this.xfLblUserDef2.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef2.TabIndex = 0;
            this.xfLblUserDef2.Text = "信息自定义2";
            this.xfLblUserDef2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef11
            // 
            this.xfLblUserDef11.AutoSize = true;
            this.xfLblUserDef11.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef11.Location = new System.Drawing.Point(260, 122);
            this.xfLblUserDef11.Name = "xfLblUserDef11";
            this.xfLblUserDef11.Size = new System.Drawing.Size(77, 12);
            this.xfLblUserDef11.TabIndex = 0;
            this.xfLblUserDef11.Text = "信息自定义11";
            this.xfLblUserDef11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfLblUserDef5
            // 
            this.xfLblUserDef5.AutoSize = true;
            this.xfLblUserDef5.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLblUserDef5.Location = new System.Drawing.Point(266, 61);
            this.xfLblUserDef5.Name = "xfLblUserDef5";
            this.xfLblUserDef5.Size = new System.Drawing.Size(71, 12);
            this.xfLblUserDef5.TabIndex = 0;
            this.xfLblUserDef5.Text = "信息自定义5";
            this.xfLblUserDef5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xfGroupBox3
            // 
            this.xfGroupBox3.Controls.Add(this.xfLable11);
            this.xfGroupBox3.Controls.Add(this.xfTextBox38);
            this.xfGroupBox3.Controls.Add(this.xfLable32);
            this.xfGroupBox3.Controls.Add(this.xfLable26);
            this.xfGroupBox3.Controls.Add(this.xfTextBox30);
            this.xfGroupBox3.Controls.Add(this.xfTextBox29);
            this.xfGroupBox3.Location = new System.Drawing.Point(13, 477);
            this.xfGroupBox3.Name = "xfGroupBox3";
            this.xfGroupBox3.Size = new System.Drawing.Size(715, 47);
            this.xfGroupBox3.TabIndex = 5;
            this.xfGroupBox3.TabStop = false;
            this.xfGroupBox3.Text = "编码元素信息";
            // 
            // xfLable32
            // 
            this.xfLable32.AutoSize = true;
            this.xfLable32.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable32.Location = new System.Drawing.Point(266, 24);
            this.xfLable32.Name = "xfLable32";
            this.xfLable32.Size = new System.Drawing.Size(65, 12);
            this.xfLable32.TabIndex = 6;
            this.xfLable32.Text = "供应商名称";
            // 
            // xfLable26
            // 
            this.xfLable26.AutoSize = true;
            this.xfLable26.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable26.Location = new System.Drawing.Point(43, 24);
            this.xfLable26.Name = "xfLable26";
            this.xfLable26.Size = new System.Drawing.Size(53, 12);
            this.xfLable26.TabIndex = 3;
            this.xfLable26.Text = "客户名称";
            // 
            // xfTextBox30
            // 
            this.xfTextBox30.LineColor = System.Drawing.Color.Black;
            this.xfTextBox30.Location = new System.Drawing.Point(342, 20);
            this.xfTextBox30.MaxLength = 60;
            this.xfTextBox30.Name = "xfTextBox30";
            this.xfTextBox30.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox30.TabIndex = 15;
            this.xfTextBox30.Text = "供应商名称";
            // 
            // xfTextBox29
            // 
            this.xfTextBox29.LineColor = System.Drawing.Color.Black;
            this.xfTextBox29.Location = new System.Drawing.Point(102, 20);
            this.xfTextBox29.MaxLength = 60;
            this.xfTextBox29.Name = "xfTextBox29";
            this.xfTextBox29.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox29.TabIndex = 15;
            this.xfTextBox29.Text = "客户名称";
            // 
            // xfLable36
            // 
            this.xfLable36.AutoSize = true;
            this.xfLable36.ForeColor = System.Drawing.Color.Red;
            this.xfLable36.Location = new System.Drawing.Point(11, 542);
            this.xfLable36.Name = "xfLable36";
            this.xfLable36.Size = new System.Drawing.Size(317, 12);
            this.xfLable36.TabIndex = 9;
            this.xfLable36.Text = "温馨提示：如果是其他编码元素，则直接设定为码元素名称";
            // 
            // xfGroupBox4
            // 
            this.xfGroupBox4.Controls.Add(this.xfLable8);
            this.xfGroupBox4.Controls.Add(this.xfTextBox35);
            this.xfGroupBox4.Controls.Add(this.xfLable7);
            this.xfGroupBox4.Controls.Add(this.xfTextBox34);
            this.xfGroupBox4.Controls.Add(this.xfLable6);
            this.xfGroupBox4.Controls.Add(this.xfLable10);
            this.xfGroupBox4.Controls.Add(this.xfLable1);
            this.xfGroupBox4.Controls.Add(this.xfLable9);
            this.xfGroupBox4.Controls.Add(this.xfLable5);
            this.xfGroupBox4.Controls.Add(this.xfTextBox33);
            this.xfGroupBox4.Controls.Add(this.xfTextBox37);
            this.xfGroupBox4.Controls.Add(this.xfTextBox31);
            this.xfGroupBox4.Controls.Add(this.xfTextBox36);
            this.xfGroupBox4.Controls.Add(this.xfTextBox32);
            this.xfGroupBox4.Location = new System.Drawing.Point(15, 362);
            this.xfGroupBox4.Name = "xfGroupBox4";
            this.xfGroupBox4.Size = new System.Drawing.Size(715, 109);
            this.xfGroupBox4.TabIndex = 16;
            this.xfGroupBox4.TabStop = false;
            this.xfGroupBox4.Text = "辅助元素信息";
            // 
            // xfLable8
            // 
            this.xfLable8.AutoSize = true;
            this.xfLable8.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable8.Location = new System.Drawing.Point(283, 74);
            this.xfLable8.Name = "xfLable8";
            this.xfLable8.Size = new System.Drawing.Size(53, 12);
            this.xfLable8.TabIndex = 18;
            this.xfLable8.Text = "打印时间";
            // 
            // xfTextBox35
            // 
            this.xfTextBox35.LineColor = System.Drawing.Color.Black;
            this.xfTextBox35.Location = new System.Drawing.Point(342, 70);
            this.xfTextBox35.MaxLength = 60;
            this.xfTextBox35.Name = "xfTextBox35";
            this.xfTextBox35.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox35.TabIndex = 19;
            this.xfTextBox35.Text = "PrintTime";
            // 
            // xfLable7
            // 
            this.xfLable7.AutoSize = true;
            this.xfLable7.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable7.Location = new System.Drawing.Point(43, 74);
            this.xfLable7.Name = "xfLable7";
            this.xfLable7.Size = new System.Drawing.Size(53, 12);
            this.xfLable7.TabIndex = 16;
            this.xfLable7.Text = "打印批次";
            // 
            // xfTextBox34
            // 
            this.xfTextBox34.LineColor = System.Drawing.Color.Black;
            this.xfTextBox34.Location = new System.Drawing.Point(102, 70);
            this.xfTextBox34.MaxLength = 60;
            this.xfTextBox34.Name = "xfTextBox34";
            this.xfTextBox34.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox34.TabIndex = 17;
            this.xfTextBox34.Text = "PrintBatch";
            // 
            // xfLable6
            // 
            this.xfLable6.AutoSize = true;
            this.xfLable6.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable6.Location = new System.Drawing.Point(512, 16);
            this.xfLable6.Name = "xfLable6";
            this.xfLable6.Size = new System.Drawing.Size(53, 12);
            this.xfLable6.TabIndex = 6;
            this.xfLable6.Text = "打印人员";
            // 
            // xfLable10
            // 
            this.xfLable10.AutoSize = true;
            this.xfLable10.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable10.Location = new System.Drawing.Point(271, 45);
            this.xfLable10.Name = "xfLable10";
            this.xfLable10.Size = new System.Drawing.Size(65, 12);
            this.xfLable10.TabIndex = 6;
            this.xfLable10.Text = "供应商编号";
            // 
            // xfLable1
            // 
            this.xfLable1.AutoSize = true;
            this.xfLable1.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable1.Location = new System.Drawing.Point(269, 16);
            this.xfLable1.Name = "xfLable1";
            this.xfLable1.Size = new System.Drawing.Size(65, 12);
            this.xfLable1.TabIndex = 6;
            this.xfLable1.Text = "供应商名称";
            // 
            // xfLable9
            // 
            this.xfLable9.AutoSize = true;
            this.xfLable9.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable9.Location = new System.Drawing.Point(45, 45);
            this.xfLable9.Name = "xfLable9";
            this.xfLable9.Size = new System.Drawing.Size(53, 12);
            this.xfLable9.TabIndex = 3;
            this.xfLable9.Text = "客户编号";
            // 
            // xfLable5
            // 
            this.xfLable5.AutoSize = true;
            this.xfLable5.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable5.Location = new System.Drawing.Point(45, 16);
            this.xfLable5.Name = "xfLable5";
            this.xfLable5.Size = new System.Drawing.Size(53, 12);
            this.xfLable5.TabIndex = 3;
            this.xfLable5.Text = "客户名称";
            // 
            // xfTextBox33
            // 
            this.xfTextBox33.LineColor = System.Drawing.Color.Black;
            this.xfTextBox33.Location = new System.Drawing.Point(571, 12);
            this.xfTextBox33.MaxLength = 60;
            this.xfTextBox33.Name = "xfTextBox33";
            this.xfTextBox33.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox33.TabIndex = 15;
            this.xfTextBox33.Text = "PrintUserName";
            // 
            // xfTextBox37
            // 
            this.xfTextBox37.LineColor = System.Drawing.Color.Black;
            this.xfTextBox37.Location = new System.Drawing.Point(342, 41);
            this.xfTextBox37.MaxLength = 60;
            this.xfTextBox37.Name = "xfTextBox37";
            this.xfTextBox37.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox37.TabIndex = 15;
            this.xfTextBox37.Text = "SupplierID";
            // 
            // xfTextBox31
            // 
            this.xfTextBox31.LineColor = System.Drawing.Color.Black;
            this.xfTextBox31.Location = new System.Drawing.Point(342, 12);
            this.xfTextBox31.MaxLength = 60;
            this.xfTextBox31.Name = "xfTextBox31";
            this.xfTextBox31.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox31.TabIndex = 15;
            this.xfTextBox31.Text = "SupplierName";
            // 
            // xfTextBox36
            // 
            this.xfTextBox36.LineColor = System.Drawing.Color.Black;
            this.xfTextBox36.Location = new System.Drawing.Point(102, 41);
            this.xfTextBox36.MaxLength = 60;
            this.xfTextBox36.Name = "xfTextBox36";
            this.xfTextBox36.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox36.TabIndex = 15;
            this.xfTextBox36.Text = "ClientID";
            // 
            // xfTextBox32
            // 
            this.xfTextBox32.LineColor = System.Drawing.Color.Black;
            this.xfTextBox32.Location = new System.Drawing.Point(102, 12);
            this.xfTextBox32.MaxLength = 60;
            this.xfTextBox32.Name = "xfTextBox32";
            this.xfTextBox32.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox32.TabIndex = 15;
            this.xfTextBox32.Text = "ClientName";
            // 
            // xfLable11
            // 
            this.xfLable11.AutoSize = true;
            this.xfLable11.Font = new System.Drawing.Font("宋体", 9F);
            this.xfLable11.Location = new System.Drawing.Point(464, 24);
            this.xfLable11.Name = "xfLable11";
            this.xfLable11.Size = new System.Drawing.Size(101, 12);
            this.xfLable11.TabIndex = 16;
            this.xfLable11.Text = "条码名称(1D、2D)";
            // 
            // xfTextBox38
            // 
            this.xfTextBox38.LineColor = System.Drawing.Color.Black;
            this.xfTextBox38.Location = new System.Drawing.Point(571, 20);
            this.xfTextBox38.MaxLength = 60;
            this.xfTextBox38.Name = "xfTextBox38";
            this.xfTextBox38.Size = new System.Drawing.Size(100, 21);
            this.xfTextBox38.TabIndex = 17;
            this.xfTextBox38.Text = "CODESOFTDATA";
            // 
            // Base_PrintDescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 559);
            this.Controls.Add(this.xfGroupBox4);
            this.Controls.Add(this.xfLable36);
            this.Controls.Add(this.xfGroupBox3);
            this.Controls.Add(this.xfGroupBox2);
            this.Controls.Add(this.xfGroupBox1);
            this.Name = "Base_PrintDescription";
            this.TabText = "货品资料字段显示名称";
            this.Text = "货品资料字段显示名称";
            this.Load += new System.EventHandler(this.Base_PrintDescription_Load);
            this.xfGroupBox1.ResumeLayout(false);
            this.xfGroupBox1.PerformLayout();
            this.xfGroupBox2.ResumeLayout(false);
            this.xfGroupBox2.PerformLayout();
            this.xfGroupBox3.ResumeLayout(false);
            this.xfGroupBox3.PerformLayout();
            this.xfGroupBox4.ResumeLayout(false);
            this.xfGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MELVIMEX.UI.Win.Controls.XFLable xfLableName;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable13;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable14;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable15;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox1;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef2;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef5;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef7;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef9;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef12;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef8;
        private MELVIMEX.UI.Win.Controls.XFLable xfLblUserDef11;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox3;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable36;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable32;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable26;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable48;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable52;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable64;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable63;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable78;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable72;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable69;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable67;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox14;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox13;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox12;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox11;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox10;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox9;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox6;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox4;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox3;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox2;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox1;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox21;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox20;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox19;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox18;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox17;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox16;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox15;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox26;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox25;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox24;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox23;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox22;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox28;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox27;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox30;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox29;
        private MELVIMEX.UI.Win.Controls.XFGroupBox xfGroupBox4;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable6;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable1;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable5;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox33;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox31;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox32;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable8;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox35;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable7;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox34;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable10;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable9;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox37;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox36;
        private MELVIMEX.UI.Win.Controls.XFLable xfLable11;
        private MELVIMEX.UI.Win.Controls.XFTextBox xfTextBox38;
    }
}
