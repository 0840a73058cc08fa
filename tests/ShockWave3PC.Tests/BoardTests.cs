/*
 * Drives SFXUSBDevice and DisplayFirmwareVersionForm against the simulated board of the HidSharp
 * stub, whose fixed replies (firmware 3.0.7 and three data sizes) are the values asserted; each
 * test builds its own device or form.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ShockWave3PC.Tests
{
    /// <summary>
    /// Run with the stand-in board (-p:Board=StandIn), as the README's test command does.
    /// </summary>
    public class BoardTests
    {
        [Fact]
        public void PingIsAnswered()
        {
            Assert.True(new SFXUSBDevice().USBPing());
        }

        [Fact]
        public void DataSizesAreReadAndOtherIdsRefused()
        {
            SFXUSBDevice device = new SFXUSBDevice();

            // The microSD value fills six bytes, none of them zero, so a reply that dropped or
            // reordered any byte fails here.
            Assert.Equal(0x0123A5F7UL, device.GetDataSize(USBCommands.GET_SFX8_FILESIZE_REQUEST));
            Assert.Equal(0x01D7EC3B1D29UL, device.GetDataSize(USBCommands.GET_MICROSD_CAPACITY_REQUEST));
            Assert.Equal(0x07F1E2D3UL, device.GetDataSize(USBCommands.GET_ONBOARD_FLASH_CAPACITY_REQUEST));
            Assert.Throws<ArgumentOutOfRangeException>(() => device.GetDataSize(USBCommands.GET_DATA_SIZE_REQUEST));
        }

        [Fact]
        public void NoCardMeansNoSystemSounds()
        {
            Assert.False(new SFXUSBDevice().HaveSystemSounds);
        }

        [Fact]
        public void ButtonShowsTheFirmwareVersion()
        {
            using (DisplayFirmwareVersionForm form = new DisplayFirmwareVersionForm())
            {
                // Show comes first because Button.PerformClick raises Click only when the button
                // can be selected, which needs it visible.
                form.Show();
                ((Button)form.Controls["getFirmwareVersionButton"]).PerformClick();

                Assert.Contains("3.0.7", form.Controls["firmwareVersionLabel"].Text);
            }
        }
    }
}
