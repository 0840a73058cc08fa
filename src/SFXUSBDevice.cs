/*
 * Wraps a HID USB connection to a ShockWave device and the removable SD card that carries its
 * sound files. The constructor checks for the HID device and, only if it is found, locates the
 * card by volume label and then reads the card's selection text file for the current sound set
 * folder, SFX8 file and system sounds file name. The path properties join these to the drive
 * letter. Device queries go through SendCMDAndGetReply, which sends a command and retries until
 * the reply echoes the command ID. DriveLetter and SDCardIsPresent rescan the drives on every
 * read, while the file name fields change only in the constructor or through their setters.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace ShockWave3PC
{
    public class SFXUSBDevice
    {
        public HIDUSBDevice SFXHIDUSBDevice = new HIDUSBDevice();

        String m_DriveLetter;
        String m_CurrentShockWaveFolder;
        String m_CurrentShockWaveFile;
        String m_CurrentSystemSoundsFileName;

        bool m_DeviceIsPresent = false;
        bool m_SDCardIsPresent = false;
        bool m_SFX8FileNamePresent = false;


        public SFXUSBDevice()
        {
            // If no device is found, the drive letter and file name fields stay null until
            // DriveLetter, SDCardIsPresent or a setter fills them.
            m_DeviceIsPresent = SFXHIDUSBDevice.CheckIfHIDDeviceIsPresentAndGetDevicePath();

            if (m_DeviceIsPresent)
            {
                GetSDCardDriveLetter();
                // Must run after GetSDCardDriveLetter, because it builds the text file path from
                // m_DriveLetter.
                GetCurrentShockWaveFiles();
            }
        }

        public bool IsOpen { get { return SFXHIDUSBDevice.IsOpen; } }

        public bool DeviceIsPresent { get { return m_DeviceIsPresent; } }

        /// <summary>
        /// Rescans all drives on every read, so it follows card insertion or removal, and it also
        /// overwrites the m_DriveLetter that the path properties use.
        /// </summary>
        public bool SDCardIsPresent { get { GetSDCardDriveLetter(); return m_SDCardIsPresent; } }

        /// <summary>
        /// Each read makes a USB round trip through GetFirmwareVersion.
        /// </summary>
        public String FirmwareVersion { get { return GetFirmwareVersion(); } }

        /// <summary>
        /// True once GetCurrentShockWaveFiles has found the selection file or a caller has set the
        /// name; HaveSystemSounds below makes the same test.
        /// </summary>
        public bool HaveSystemSoundsReference { get { return !String.IsNullOrEmpty(m_CurrentSystemSoundsFileName); } }

        public String DriveLetter { get { GetSDCardDriveLetter(); return m_DriveLetter; } }

        public String CurrentShockWaveFolder
        { get { return m_CurrentShockWaveFolder; } set { m_CurrentShockWaveFolder = value; } }

        public String CurrentShockWaveFileName { get { return m_CurrentShockWaveFile; } set { m_CurrentShockWaveFile = value; } }

        public String CurrentSystemSoundsFileName { get { return m_CurrentSystemSoundsFileName; } set { m_CurrentSystemSoundsFileName = value; } }

        public bool HaveSystemSounds { get { return !String.IsNullOrEmpty(m_CurrentSystemSoundsFileName); } }

        public bool MicroSDCardHasSFX8FileName { get { return m_SFX8FileNamePresent; } }

        /// <summary>
        /// Uses the cached m_DriveLetter without rescanning; for example, letter "E", folder "Set1"
        /// and file "A.sfx8" give "E:\Set1\A.sfx8".
        /// </summary>
        public String CurrentShockWaveFilePath { get { return m_DriveLetter + ":\\" + m_CurrentShockWaveFolder + "\\" + m_CurrentShockWaveFile; } }

        public String CurrentSystemSoundsFilePath { get { return m_DriveLetter + ":\\" + Constants.SYSTEM_SOUNDS_FOLDER + "\\" + m_CurrentSystemSoundsFileName; } }

        public bool USBPing()
        {
            byte replyDataSize = 1;
            // One extra byte because replyData[0] holds the echoed command ID and the data starts
            // at index 1.
            byte[] replyData = new byte[replyDataSize + 1];

            byte[] sendData = new byte[12];
            ASCIIEncoding asciiEncode = new ASCIIEncoding();

            // Send the PC software version string along with the ping
            sendData[0] = (byte)asciiEncode.GetByteCount(Constants.SFXPC_VERSION_STRING);
            byte[] pcVersion = asciiEncode.GetBytes(Constants.SFXPC_VERSION_STRING);
            for (int i = 0; i < sendData[0]; i++)
            {
                sendData[i + 1] = pcVersion[i];
            }

            SendCMDAndGetReply(USBCommands.USB_PING_REQUEST, sendData, replyData, replyDataSize, "Ping");

            // Any first data byte other than 1 counts as a failed ping.
            if (replyData[1] == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Clears both fields first so that a removed card resets them, then takes the first
        /// matching drive and keeps only its letter, so "E:\" gives "E".
        /// </summary>
        private bool GetSDCardDriveLetter()
        {
            m_SDCardIsPresent = false;
            m_DriveLetter = "";

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // IsReady is tested before VolumeLabel, because reading the label of a drive that
                // is not ready throws an IOException.
                if (drive.DriveType == DriveType.Removable && drive.IsReady && drive.VolumeLabel == Constants.MSISFX8SDNAME)
                {
                    m_DriveLetter = drive.Name.Substring(0, 1);
                    break;
                }
            }

            if (m_DriveLetter == "")
                return false;

            m_SDCardIsPresent = true;
            return true;
        }

        // **************************************************************************** GetCurrentShockWaveFiles
        // This function reads the text inside the text file "SELECT_YOUR_SOUNDSET_HERE.txt"
        //  if it exists on the SD card to get first the current SoundSet folder name, and
        //  the current SFX8 file name.
        // 
        //  If no "SELECT_YOUR_SOUNDSET_HERE.txt" file exists on the SD card, the
        //   m_CurrentShockWaveFile will be empty.
        //
        private void GetCurrentShockWaveFiles()
        {
            // Only the file name is reset here; if the text file is missing, the folder, the
            // system sounds name and m_SFX8FileNamePresent keep their earlier values.
            m_CurrentShockWaveFile = "";

            String ShockWaveAudioFileAndPathName = m_DriveLetter + ":\\" + Constants.SFX_ROOT_FOLDER_FILE;

            if (File.Exists(ShockWaveAudioFileAndPathName))
            {
                using (StreamReader trackFile = new StreamReader(ShockWaveAudioFileAndPathName))
                {
                    // If the file is empty, ReadLine returns null and the folder becomes null.
                    m_CurrentShockWaveFolder = trackFile.ReadLine();
                    // A file of fewer than two lines names no SFX8 file.
                    m_CurrentShockWaveFile = trackFile.ReadLine() ?? "";
                    // Trimming makes a line of only whitespace count as no file name.
                    m_CurrentShockWaveFile = m_CurrentShockWaveFile.Trim();
                    if (m_CurrentShockWaveFile != "")
                        m_SFX8FileNamePresent = true;
                    else
                        m_SFX8FileNamePresent = false;
                }

                // Always use the 44.1khz file because that is the default master sample rate.
                m_CurrentSystemSoundsFileName = Constants.SYSTEM_SOUNDS44_FILE_NAME;
            }
        }

        public void SendCMDAndGetReply(byte commandID, byte[] replyData, byte replySize, String errorTag)
        {
            SendCMDAndGetReply(commandID, null, replyData, replySize, errorTag);
        }

        /// <summary>
        /// Calls IOHIDMessage up to 10 times, 1 ms apart, until replyData[0] equals commandID. The
        /// length passed is replySize + 1 to cover the echo byte, so replyData needs at least that
        /// many bytes. A null sendData becomes four zero bytes. A read error (-1) or a byte count
        /// other than REPORT_LENGTH throws at once, with no retry.
        /// </summary>
        public void SendCMDAndGetReply(byte commandID, byte[] sendData, byte[] replyData, byte replySize, String errorTag)
        {
            if (sendData == null) sendData = new byte[4];
            int maxIterations = 10;

            while (maxIterations > 0)		// because the device might be out of sync, we must iterate through potentially lost data until            
            {				// the Command Response matches.

                int result = SFXHIDUSBDevice.IOHIDMessage(commandID, sendData, (byte)sendData.Length, replyData, (byte)(replySize + 1));

                if (result == -1)
                {
                    throw new ApplicationException("SFXUSBDevice : HID USB Device Read error");
                }
                if (result != HIDUSBDevice.REPORT_LENGTH)
                {
                    throw new ApplicationException("SFXUSBDevice : Wrong number of bytes received from HID USB Device");
                }

                if (replyData[0] == commandID)
                    break;

                maxIterations--;
                Thread.Sleep(1);
            }

            // The counter reaches zero only when all ten replies mismatched, because a match
            // breaks out of the loop before the decrement.
            if (maxIterations == 0)
            {
                throw new ApplicationException(String.Format("SFXUSBDevice : Echoed Command ({0:D}) does not match Sent Command ({1:D})", replyData[0], commandID));
            }
        }

        //
        // Retrieval methods
        //

        public String GetFirmwareVersion()
        {
            // Reply layout: byte 0 is the command echo, byte 1 the string length and bytes 2
            // onward the ASCII text. A length above 19 would exceed the 21-byte buffer and make
            // GetString throw.
            byte replyDataSize = 20;
            byte[] replyData = new byte[replyDataSize + 1];

            // Get current Display Firmware Version String and return it as a string
            SendCMDAndGetReply(USBCommands.GET_FIRMWARE_VERSION_REQUEST, replyData, replyDataSize, "Getting Firmware Version String");

            byte size = replyData[1];
            ASCIIEncoding asciiEncode = new ASCIIEncoding();

            return asciiEncode.GetString(replyData, 2, size);
        }

        /// <summary>
        /// Accepts only the three size sub-commands; it sends the chosen one as the first data byte
        /// of GET_DATA_SIZE_REQUEST and throws for any other ID.
        /// </summary>
        public ulong GetDataSize(byte commandID)
        {
            ulong dataSize = 0;

            switch (commandID)
            {
            case (USBCommands.GET_SFX8_FILESIZE_REQUEST):
            case (USBCommands.GET_MICROSD_CAPACITY_REQUEST):
            case (USBCommands.GET_ONBOARD_FLASH_CAPACITY_REQUEST):
                byte replyDataSize = 6;
                byte[] replyData = new byte[replyDataSize + 1];

                byte[] sendData = new byte[4];

                // Set command
                sendData[0] = commandID;

                SendCMDAndGetReply(USBCommands.GET_DATA_SIZE_REQUEST, sendData, replyData, replyDataSize, "Retrieving ShockWave data size.");

                // Little-endian bytes 1–6 form a 48-bit value.
                dataSize = replyData[1];
                // For example, reply bytes 1 to 6 of 00 10 00 00 00 00 give 0x10 << 8 = 4096.
                dataSize += (ulong)(replyData[2] << 8);
                dataSize += (ulong)(replyData[3] << 16);
                // From this line on, the cast comes before the shift: in int, a byte of 0x80 or
                // more shifted by 24 would turn negative, and shifts of 32 and 40 would wrap to 0
                // and 8.
                dataSize += (ulong)replyData[4] << 24;
                dataSize += (ulong)replyData[5] << 32;
                dataSize += (ulong)replyData[6] << 40;
                break;
            default:
                throw new ArgumentOutOfRangeException("SFXUSBDevice : Invalid Command ID in GetDataSize.");
            }

            return dataSize;
        }
    }
}
