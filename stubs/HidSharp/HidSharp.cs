// A stand-in for the HidSharp package that presents one simulated ShockWave 3 board, for
// builds made with -p:Board=StandIn. It holds only the members that HIDUSBDevice calls.
using System;
using System.Collections.Generic;

namespace HidSharp
{
    public class DeviceList
    {
        // The IDs of HIDUSBDevice, the only ones at which the simulated board answers.
        const int SHOCKWAVE3_VENDOR_ID = 0x04D8;
        const int SHOCKWAVE3_PRODUCT_ID = 0xF2E3;

        static readonly DeviceList m_Local = new DeviceList();

        public static DeviceList Local { get { return m_Local; } }

        public HidDevice GetHidDeviceOrNull(int? vendorID = null, int? productID = null, int? releaseNumberBcd = null, string serialNumber = null)
        {
            if (vendorID == SHOCKWAVE3_VENDOR_ID && productID == SHOCKWAVE3_PRODUCT_ID)
                return new HidDevice();
            return null;
        }
    }

    public class HidDevice
    {
        public bool TryOpen(out HidStream stream)
        {
            stream = new HidStream();
            return true;
        }
    }

    /// <summary>
    /// The simulated board: each output report written queues the input report that answers it.
    /// </summary>
    public class HidStream : IDisposable
    {
        const int REPORT_LENGTH = 65;
        const string FIRMWARE_VERSION = "3.0.7";

        // Command and sub-command numbers, as in the program's USBCommands.
        const byte USB_PING_REQUEST = 1;
        const byte GET_FIRMWARE_VERSION_REQUEST = 4;
        const byte GET_DATA_SIZE_REQUEST = 115;
        const byte GET_SFX8_FILESIZE_REQUEST = 116;
        const byte GET_MICROSD_CAPACITY_REQUEST = 117;
        const byte GET_ONBOARD_FLASH_CAPACITY_REQUEST = 118;

        // The simulated board's data sizes, of up to 6 bytes; each has no zero byte so that every
        // byte counts.
        const ulong SFX8_FILE_SIZE = 0x0123A5F7;
        const ulong MICROSD_CAPACITY = 0x01D7EC3B1D29;
        const ulong ONBOARD_FLASH_CAPACITY = 0x07F1E2D3;

        readonly Queue<byte[]> m_Replies = new Queue<byte[]>();

        public void Write(byte[] buffer)
        {
            byte[] reply = new byte[REPORT_LENGTH];
            reply[1] = buffer[1];

            switch (buffer[1])
            {
            case USB_PING_REQUEST:
                // The payload starts with the length of the PC version string.
                reply[2] = (byte)(buffer[2] != 0 ? 1 : 0);
                break;
            case GET_FIRMWARE_VERSION_REQUEST:
                reply[2] = (byte)FIRMWARE_VERSION.Length;
                for (int i = 0; i < FIRMWARE_VERSION.Length; i++)
                    reply[3 + i] = (byte)FIRMWARE_VERSION[i];
                break;
            case GET_DATA_SIZE_REQUEST:
                ulong size = 0;
                if (buffer[2] == GET_SFX8_FILESIZE_REQUEST) size = SFX8_FILE_SIZE;
                else if (buffer[2] == GET_MICROSD_CAPACITY_REQUEST) size = MICROSD_CAPACITY;
                else if (buffer[2] == GET_ONBOARD_FLASH_CAPACITY_REQUEST) size = ONBOARD_FLASH_CAPACITY;
                BitConverter.GetBytes(size).CopyTo(reply, 2);
                break;
            }
            m_Replies.Enqueue(reply);
        }

        public int Read(byte[] buffer)
        {
            if (m_Replies.Count == 0)
                throw new TimeoutException("No report from the simulated board.");
            byte[] reply = m_Replies.Dequeue();
            Array.Copy(reply, buffer, REPORT_LENGTH);
            return REPORT_LENGTH;
        }

        public void Dispose()
        {
            m_Replies.Clear();
        }
    }
}
