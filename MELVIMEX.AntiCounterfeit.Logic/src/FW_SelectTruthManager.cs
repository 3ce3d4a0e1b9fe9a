/*
 * Exposes barcode authenticity lookups and their saved records through one FW_SelectTruth created
 * in the constructor, forwarding each call unchanged.
 */
using System.Data;
using MELVIMEX.DataBaseAccess;
using MELVIMEX.SolveZa;
using MELVIMEX.SystemSet.Logic;
namespace MELVIMEX.AntiCounterfeit.Logic
{
	public class FW_SelectTruthManager
	{
        #region 属性

        /// <summary>
        /// 真品鉴别数据。
        /// </summary>
		public FW_SelectTruth FW_SelectTruth
		{
			get
			{
				return _FW_SelectTruth;
			}
		}
        private FW_SelectTruth _FW_SelectTruth = null;
        #endregion

        #region 自动生成

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FW_SelectTruthManager()
		{
			// Created once and never replaced, so the FW_SelectTruth property always returns the
			// object these methods use.
			_FW_SelectTruth = new FW_SelectTruth();
        }


        #endregion

        public DataTable SelectBarCodeResult(string barCodeValue, bool isShowProductionDate, bool isShowValidate)
        {
            // Passes the barcode and both display flags through; the shape of the returned table
            // is set by the stored procedure.
            return _FW_SelectTruth.SelectBarCodeResult(barCodeValue, isShowProductionDate, isShowValidate);       
        }
        /// <summary>
        /// 查询鉴别记录
        /// </summary>
        public DataTable GetSomeTruth(string filter)
        {
            return _FW_SelectTruth.GetSomeTruth(filter);
        }
        /// <summary>
        /// 保存鉴别记录
        /// </summary>
        public int InsertSeletTruth(string barCodeValue, string selectUser, string phone, string area, int result, int dealUserID)
        {
            // Returns FW_SelectTruth's insert result; every text argument must be non-null.
            return _FW_SelectTruth.InsertSeletTruth(barCodeValue, selectUser, phone, area, result, dealUserID);
        }
    }
}
