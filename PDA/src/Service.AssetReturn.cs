/*
 * These methods wrap the three web-service operations for asset returns. Each one sends its
 * arguments through the SOAP client's Invoke and casts the first element of the reply to the
 * declared type. Get_FA_AssetReturn lists return slips. Create_FA_AssetReturn registers a slip
 * made on the handheld, and PDA_ScanAssetBarCode_FA_AssetReturn then adds or cancels one asset on
 * that slip by its InAssetReturnID.
 */
namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007), 资产归还 (return of borrowed assets, frmFA_AssetReturnList /
    /// frmFA_AssetReturnBarCode): download, a slip opened on the handheld, an asset scanned. One SOAP call each,
    /// in the form of Service.cs.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Get_FA_AssetReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Get_FA_AssetReturn(string billID, int dayStep, int inCompanyID) {
            // Invoke matches the array by position to this method's parameters, and their names
            // become the request's element names, so both order and spelling must match the
            // service.
            object[] results = this.Invoke("Get_FA_AssetReturn", new object[] { billID, dayStep, inCompanyID });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/Create_FA_AssetReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public int Create_FA_AssetReturn(int InAssetReturnID, string AssetReturnID, int inCompanyID, int inDeptID, int inUserID, int doBillUser) {
            object[] results = this.Invoke("Create_FA_AssetReturn", new object[] { InAssetReturnID, AssetReturnID, inCompanyID, inDeptID, inUserID, doBillUser });
            // The int is the server's own answer and is not checked here. When the server returns
            // a fault, Invoke throws a SoapException instead.
            return ((int)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_ScanAssetBarCode_FA_AssetReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_ScanAssetBarCode_FA_AssetReturn(string AssetBarCode, int InAssetReturnID, string AddCancel, int inUserID) {
            // The AddCancel string chooses between adding and removing the asset. It is passed
            // through unchecked, together with the slip ID and the user.
            object[] results = this.Invoke("PDA_ScanAssetBarCode_FA_AssetReturn", new object[] { AssetBarCode, InAssetReturnID, AddCancel, inUserID });
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
