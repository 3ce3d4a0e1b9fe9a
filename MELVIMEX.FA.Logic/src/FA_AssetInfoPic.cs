/*
 * Describes the FA_AssetInfoPic picture table as a child of FA_AssetInfo for the DataObjectBase
 * framework. The constants hold the table, key and SQL text, and the constructor packs them into a
 * DataObjectRelation that the base class uses to load and delete pictures by the parent's
 * InAssetInfoID. Deletion marks rows with Dr=1 instead of removing them, and the load statement
 * skips rows marked that way.
 */
using MELVIMEX.ListData;
using MELVIMEX.SystemSet.Logic;
using MELVIMEX.SolveZa;

namespace MELVIMEX.FA.Logic
{
    /// <summary>
    /// 笔译：单据类
    /// 翻译时间：4/12/2008 1:10:53 AM
    /// </summary>
    public class FA_AssetInfoPic : DataObjectBase
    {
        #region  常量

        /// <summary>表名</summary>
        public const string TABLENAME = "FA_AssetInfoPic";

        /// <summary>记录主键</summary>
        public const string PRIMARYKEY = "SysNo";

        /// <summary>外部关联键</summary>
        public const string FOREIGNKEY = "InAssetInfoID";

        /// <summary>单据内部编号</summary>
        public const string INBillID = "InAssetInfoID";

        /// <summary>单据编号</summary>
        public const string BillID = "AssetInfoID";


        /// <summary>查询单据，头部信息的语句。</summary>
        public const string SELECT_BY_INBillID = "select FA_AssetInfoPic.* from FA_AssetInfoPic  inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where  FA_AssetInfo.InAssetInfoID = @InAssetInfoID  and (FA_AssetInfoPic.Dr=0 or FA_AssetInfoPic.Dr is null)";

        /// <summary>删除单据，头部信息的语句。</summary>
        public const string DELETE_BY_INBillID = "update FA_AssetInfoPic  set Dr=1   from FA_AssetInfoPic inner join FA_AssetInfo on FA_AssetInfoPic.InAssetInfoID = FA_AssetInfo.InAssetInfoID where  FA_AssetInfo.InAssetInfoID = @InAssetInfoID";
        #endregion

        #region 属性

        /// <summary>
        /// 固定资产
        /// </summary>
        public FA_AssetInfo FA_AssetInfo
        {
            // Holds a reference to a parent asset object; nothing in this class sets it, so it
            // stays null until a caller assigns it.
            get { return _FA_AssetInfo; }
            set { _FA_AssetInfo = value; }
        }

        #endregion

        #region  成员变量

        private FA_AssetInfo _FA_AssetInfo = null;

        #endregion

        #region  构造函数
        /// <summary>单据类 </summary>
        public FA_AssetInfoPic()
        {
            DataObjectRelation rel = new DataObjectRelation();

            rel.TableName = FA_AssetInfoPic.TABLENAME;
            rel.BillID = FA_AssetInfoPic.BillID;
            rel.RelParam = "InAssetInfoID";
            rel.PrimaryKey = FA_AssetInfoPic.PRIMARYKEY;
            rel.Foreignkey = FA_AssetInfoPic.FOREIGNKEY;
            // Both statements join to FA_AssetInfo on InAssetInfoID and filter on the parent's ID,
            // so one call affects every picture of that asset.
            rel.Delete_By_RelSql = FA_AssetInfoPic.DELETE_BY_INBillID;
            rel.LoadData_By_RelSql = FA_AssetInfoPic.SELECT_BY_INBillID;
            // Assigning DORelation last hands the fully filled relation to the base class.
            this.DORelation = rel;
        }

        #endregion

    }
}
