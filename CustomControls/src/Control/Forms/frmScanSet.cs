/*
 * Loads serial-port and scanner settings from a Settings object over "Scan.xml" into the form's
 * controls when the form is built, and writes them back under the same node names when Save is
 * clicked. The constructor must call InitializeComponent first, because the controls are created
 * there, then fill the port list, and only then load values. Loading and saving share the
 * ScanXMLObj field, so the key names in the two methods must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelbeRix.Common;


namespace CustomControls.Control.Forms
{
    public partial class frmScanSet : ChildBaseForm
    {
        Settings ScanXMLObj = new Settings("Scan.xml");
        public frmScanSet()
        {
            InitializeComponent();
            // The port list is filled before InitScanParameter runs, so the stored port name can
            // be matched against a listed item and selected.
            this.cbxPortName.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());//获取本机可用的串行端口
            InitScanParameter();//查载参数
        }
        /// <summary>
        /// Each stored string goes straight into its control. For a combo box, the string must
        /// equal one item's text exactly, such as "RequestToSend" for Handshake or "True" for
        /// DtrEnable; otherwise no item is selected.
        /// </summary>
        private void InitScanParameter()
        {
            this.txtBaudRate.Text = ScanXMLObj.GetNodeValue("BaudRate");
            this.txtDataBits.Text = ScanXMLObj.GetNodeValue("DataBits");
            this.cbxDiscardNull.SelectedItem = ScanXMLObj.GetNodeValue("DiscardNull");
            this.cbxDTR.SelectedItem = ScanXMLObj.GetNodeValue("DtrEnable");
            this.cbxHandshake.SelectedItem = ScanXMLObj.GetNodeValue("Handshake");
            this.cbxParity.SelectedItem = ScanXMLObj.GetNodeValue("Parity");
            this.txtParityReplace.Text = ScanXMLObj.GetNodeValue("ParityReplace");
            this.cbxPortName.SelectedItem = ScanXMLObj.GetNodeValue("PortName");
            this.txtReadBufferSize.Text = ScanXMLObj.GetNodeValue("ReadBufferSize");
            this.txtReadTimeout.Text = ScanXMLObj.GetNodeValue("ReadTimeout");
            this.txtReceivedBytesThreshold.Text = ScanXMLObj.GetNodeValue("ReceivedBytesThreshold");
            this.cbxDTS.SelectedItem = ScanXMLObj.GetNodeValue("RtsEnable");
            this.cbxStopBits.SelectedItem = ScanXMLObj.GetNodeValue("StopBits");
            this.txtWriteBufferSize.Text = ScanXMLObj.GetNodeValue("WriteBufferSize");
            this.txtWriteTimeout.Text = ScanXMLObj.GetNodeValue("WriteTimeout");
            // bool.Parse accepts only "True" or "False" in any case and throws on anything else.
            // These nodes therefore need values in the form that Checked.ToString() writes on
            // save.
            this.ckbOpen.Checked = bool.Parse(ScanXMLObj.GetNodeValue("OpenScan"));
            this.ckbErrorGoScan.Checked = bool.Parse(ScanXMLObj.GetNodeValue("ErrorGoScan"));
            this.cbxScanMachine.SelectedItem = ScanXMLObj.GetNodeValue("ScanMachine");
            this.cbxIsMSCOMM.Checked=bool.Parse(ScanXMLObj.GetNodeValue("IsMSCOMM"));
            this.txtMSCOMMSetting.Text=ScanXMLObj.GetNodeValue("MSCOMMSetting");

        }
        /// <summary>
        /// Every combo box except the port box needs a selection here, because
        /// SelectedItem.ToString() is called on each one. Text boxes are saved unvalidated.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ScanXMLObj.SetNodeValue("BaudRate", this.txtBaudRate.Text);
            ScanXMLObj.SetNodeValue("DataBits", this.txtDataBits.Text);
            ScanXMLObj.SetNodeValue("DiscardNull", this.cbxDiscardNull.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("DtrEnable", this.cbxDTR.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("Handshake", this.cbxHandshake.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("Parity", this.cbxParity.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("ParityReplace", this.txtParityReplace.Text);
            // If the stored port, say "COM3", is not among the ports found at startup, the box has
            // no selection. In that case the stored value is read and written back unchanged
            // instead of being lost.
            ScanXMLObj.SetNodeValue("PortName", this.cbxPortName.SelectedItem != null ? this.cbxPortName.SelectedItem.ToString() : ScanXMLObj.GetNodeValue("PortName"));
            ScanXMLObj.SetNodeValue("ReadBufferSize", this.txtReadBufferSize.Text);
            ScanXMLObj.SetNodeValue("ReadTimeout", this.txtReadTimeout.Text);
            ScanXMLObj.SetNodeValue("ReceivedBytesThreshold", this.txtReceivedBytesThreshold.Text);
            ScanXMLObj.SetNodeValue("RtsEnable", this.cbxDTS.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("StopBits", this.cbxStopBits.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("WriteBufferSize", this.txtWriteBufferSize.Text);
            ScanXMLObj.SetNodeValue("WriteTimeout", this.txtWriteTimeout.Text);
            ScanXMLObj.SetNodeValue("OpenScan", this.ckbOpen.Checked.ToString());
            ScanXMLObj.SetNodeValue("ErrorGoScan", this.ckbErrorGoScan.Checked.ToString());
            ScanXMLObj.SetNodeValue("ScanMachine", this.cbxScanMachine.SelectedItem.ToString());
            ScanXMLObj.SetNodeValue("IsMSCOMM", this.cbxIsMSCOMM.Checked.ToString());
            ScanXMLObj.SetNodeValue("MSCOMMSetting", this.txtMSCOMMSetting.Text);
            this.Close();
        }
        /// <summary>
        /// Closes the form without calling SetNodeValue, so any edits made on the form are not
        /// saved.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
