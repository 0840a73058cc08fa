using System;
using System.Windows.Forms;

namespace ShockWave3PC
{
    public partial class DisplayFirmwareVersionForm : Form
    {
        public DisplayFirmwareVersionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks for the board anew on every click, so a board plugged in after the window opened
        /// is found; an exception from the board is left to Startup's handler.
        /// </summary>
        private void getFirmwareVersionButton_Click(object sender, EventArgs e)
        {
            SFXUSBDevice sfxUSBDevice = new SFXUSBDevice();

            if (!sfxUSBDevice.DeviceIsPresent)
                firmwareVersionLabel.Text = "No ShockWave 3 board was found.";
            else
                firmwareVersionLabel.Text = "Firmware Version: " + sfxUSBDevice.FirmwareVersion;
        }
    }
}
