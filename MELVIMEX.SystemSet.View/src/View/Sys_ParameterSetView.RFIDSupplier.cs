/*
 * Enables the four RFID reader settings when the supplier box text equals the first listed
 * supplier name and disables them for the second; any other text leaves their state as it was.
 */
using System;

namespace MELVIMEX.SystemSet.View.View
{
    public partial class Sys_ParameterSetView : global::MELVIMEX.UI.Win.Common.Edit
    {
        private void cbxRFIDSupplier_TextChanged(object sender, EventArgs e)
        {
           if(cbxRFIDSupplier.Text.Equals("中国电子科技集团第七研究所"))
            {
               this.txtRFIDReaderAddr.Enabled = true;
               this.cbxRFIDFrequency.Enabled = true;
               this.cbxRFIDAttenuation.Enabled = true;
               this.nuRFIDConnectCheckTime.Enabled = true;
                
            }
            else if(cbxRFIDSupplier.Text.Equals("深圳迅远科技有限公司"))
            {
                this.txtRFIDReaderAddr.Enabled = false;
                this.cbxRFIDFrequency.Enabled = false;
                this.cbxRFIDAttenuation.Enabled = false;
                this.nuRFIDConnectCheckTime.Enabled = false;
            }
        }
        /// <summary>
        /// Read once from SysParameter.ApplicationPath, when the class is first initialized.
        /// </summary>
        private static string _FilePath = MELVIMEX.SolveZa.SysParameter.ApplicationPath;


    }
}
