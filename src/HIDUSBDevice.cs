using System;
using System.IO;
using HidSharp;

namespace ShockWave3PC
{
    /// <summary>
    /// The board's USB HID link: each command goes out as one 65-byte output report and its reply
    /// comes back as one 65-byte input report, byte 0 of each being the report ID 0.
    /// </summary>
    public class HIDUSBDevice
    {
        /// <summary>
        /// The board's USB IDs; set them to those that the board reports if they differ.
        /// </summary>
        public const int SHOCKWAVE3_VENDOR_ID = 0x04D8;
        public const int SHOCKWAVE3_PRODUCT_ID = 0xF2E3;

        public const int REPORT_LENGTH = 65;

        HidDevice m_Device;
        HidStream m_Stream;

        public bool IsOpen { get { return m_Stream != null; } }

        public bool CheckIfHIDDeviceIsPresentAndGetDevicePath()
        {
            m_Device = DeviceList.Local.GetHidDeviceOrNull(SHOCKWAVE3_VENDOR_ID, SHOCKWAVE3_PRODUCT_ID);
            return m_Device != null;
        }

        /// <summary>
        /// Sends commandID and sendSize bytes of sendData, then copies bytes 1 to replySize of the
        /// reply into replyData, so that replyData[0] is the echoed command ID. Returns the count
        /// read, or -1 when the device can't be opened, written or read.
        /// </summary>
        public int IOHIDMessage(byte commandID, byte[] sendData, byte sendSize, byte[] replyData, byte replySize)
        {
            // The stream is opened on first use and kept open for later commands.
            if (m_Stream == null && (m_Device == null || !m_Device.TryOpen(out m_Stream)))
                return -1;

            byte[] report = new byte[REPORT_LENGTH];
            report[1] = commandID;
            Array.Copy(sendData, 0, report, 2, sendSize);

            int count;
            try
            {
                m_Stream.Write(report);
                report = new byte[REPORT_LENGTH];
                count = m_Stream.Read(report);
            }
            catch (Exception ex) when (ex is IOException || ex is TimeoutException)
            {
                // Closed so that the next call opens the device again.
                m_Stream.Dispose();
                m_Stream = null;
                return -1;
            }

            Array.Copy(report, 1, replyData, 0, replySize);
            return count;
        }
    }
}
