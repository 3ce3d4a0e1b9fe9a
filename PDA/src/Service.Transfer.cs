namespace PDA {
    using System.Web.Services.Protocols;

    /// <summary>
    /// Client of the PDA web service (007), the packaging part of in-bills: a box of product codes closed on an in-bill
    /// (入库包装采集) and the packaging query. One SOAP call each, in the form of Service.cs.
    /// </summary>
    public partial class Service {

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/CK_StorageInBillPackagingCreatePrintBarCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CK_StorageInBillPackagingCreatePrintBarCode(System.Data.DataTable dtPackagingBarCode, string relbarCodeValue, int inGoodsID, int inUserID, int inApplyBarCodeID, string printerName, string labelName, int Printcopys, int inStorageInBillID, int inWareHouseID, int parentSysNo, bool goodsBarCodeIsOld, bool boxBarCodeIsOld, bool creatBoxBarCodeNoScanner) {
            object[] results = this.Invoke("CK_StorageInBillPackagingCreatePrintBarCode", new object[] { dtPackagingBarCode, relbarCodeValue, inGoodsID, inUserID, inApplyBarCodeID, printerName, labelName, Printcopys, inStorageInBillID, inWareHouseID, parentSysNo, goodsBarCodeIsOld, boxBarCodeIsOld, creatBoxBarCodeNoScanner });
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        [SoapDocumentMethodAttribute("http://tempuri.org/PDA_QueryPackaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public System.Data.DataTable PDA_QueryPackaging(string codeInOut, string code) {
            object[] results = this.Invoke("PDA_QueryPackaging", new object[] { codeInOut, code });
            return ((System.Data.DataTable)(results[0]));
        }
    }
}
