/*
 * Shows a hidden window that describes a cash device no other window handles, in one label that
 * fills the window, and remembers where the window was placed. The constructor reads the device's
 * category and identity values once, so the text does not change later. Load restores the saved
 * position under the window title. Closing saves that position and hides the window instead of
 * destroying it.
 */
using System;
using System.Windows.Forms;
using CcTalkDevices;
using whCcTalkCommunication;

namespace Betting.Terminal.MoneyReader
{
    /// <summary>
    /// Window of a device whose category no other window handles: shows what the device is.
    /// </summary>
    public class UnsupportedForm : CashDeviceForm
    {
        USBSelConfig CurrConfig;
        Label lblDevice;

        public UnsupportedForm(whCcTalkComm lnkdev, USBSelConfig cconf)
        {
            CurrConfig = cconf;
            Category = lnkdev.Category;
            lblDevice = new Label();
            lblDevice.Name = "lblDevice";
            lblDevice.Dock = DockStyle.Fill;
            lblDevice.Padding = new Padding(8);
            // Serial, port and address are zero-padded to 8, 2 and 3 digits, so port 3 and address
            // 2 print as "Port 03, Address 002".
            lblDevice.Text = "Unsupported device\n\n"
                + "Category: " + lnkdev.CategoryString + "\n"
                + "Manufacturer: " + lnkdev.Manufacturer + "\n"
                + "Product: " + lnkdev.ProductCode + "\n"
                + "Serial number: " + string.Format("{0:d8}", lnkdev.SerialNumber) + "\n"
                + "Version: " + lnkdev.SoftwareRevision + "\n"
                + "Port " + string.Format("{0:d2}", lnkdev.Port) + ", Address " + string.Format("{0:d3}", lnkdev.Address);
            Controls.Add(lblDevice);
            // The title is also the key for LoadWinPos and SaveWinPos. Two devices with the same
            // category and address therefore share one saved position.
            Text = lnkdev.CategoryString + ", Address " + lnkdev.Address.ToString();
            ClientSize = new System.Drawing.Size(320, 180);
            Load += UnsupportedForm_Load;
            FormClosing += UnsupportedForm_FormClosing;
            Hide();
        }

        private void UnsupportedForm_Load(object sender, EventArgs e)
        {
            CurrConfig.LoadWinPos(this, this.Text, false);
        }

        private void UnsupportedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only hidden, as the other device windows, so the list can show it again.
            e.Cancel = true;
            // The position is saved while the form is still visible, before it is hidden.
            CurrConfig.SaveWinPos(this, this.Text);
            this.Visible = false;
        }
    }
}
