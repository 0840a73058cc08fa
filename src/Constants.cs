/*
 * Holds the program's shared constants: version string, default document folder, channel and step
 * counts, pulse limits, LED codes and flash rates, file and folder names, the SD card volume
 * label, time display formats, audio format defaults and GPS presence flags. The class is abstract
 * and has only const and static members, so other code reads them by class name, as SFXUSBDevice
 * does for the version string, volume label and file names.
 */
using System;

namespace ShockWave3PC
{
    public abstract class Constants
    {
        #region ************************************************** Various Constants
        /// <summary>
        /// USBPing sends this as ASCII with its byte count in the first byte of a 12-byte buffer,
        /// so it can be at most 11 characters long.
        /// </summary>
        public const string SFXPC_VERSION_STRING = "5.1.1";
        /// <summary>
        /// Static rather than const because it is computed at run time by appending a fixed
        /// subfolder to the user's Personal folder.
        /// </summary>
        public static string SFXPC_DEFAULT_DOCUMENT_FOLDER = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\ZenbeZo\\ShockWave3PC5";
        public const int NUM_RC_CHANNELS = 8;
        public const int NUM_ENGINE_STEPS = 16;

        public const int DEFAULT_NEUTRAL_PULSE = 1500;
        public const float MIN_ACCEPTABLE_PULSE = 700;
        public const float MAX_ACCEPTABLE_PULSE = 2500;

        public const byte DEVICE_REDLED = 1;
        public const byte DEVICE_GRNLED = 2;
        public const byte DEVICE_BOTHLED_TOGETHER = 3;
        public const byte DEVICE_BOTHLED_ALTERNATE = 4;
        public const LEDFlashRate UpDownloadStartFlashRate = LEDFlashRate.DEVICE_ON;
        public const LEDFlashRate UpDownloadEndFlashRate = LEDFlashRate.MED_FLASH;
        public const byte CONFIG_FILE_NAME_MAXLEN = 60;

        public const string SECURITY_FILE_PATH = @"C:\ShockWave3PC5SecDataFile.lic";
        public const string DEVELOPER_SECURITY_STRING = "DEVELOPER_SECURITY_STRING_PLACEHOLDER";
        public const string MANUF_SECURITY_STRING = "MANUF_SECURITY_STRING_PLACEHOLDER";
        public const string DEALER_SECURITY_STRING = "DEALER_SECURITY_STRING_PLACEHOLDER";

        public static string EMPTY_SOUNDCLIP_NAME = "Empty Sound Clip";
        public const string PrefsFileName = "ShockWave3PC5Prefs.xml";
        public const string DefaultSoundClipName = "NewSoundClip";
        public const string DefaultSFX8FileName = "NewSFX8File";
        public const string SoundSetNameString = "SoundSetName";

        public const string SYSTEM_SOUNDS_FOLDER = "System";
        public const string SYSTEM_SOUNDS_FILE_NAME_STEM = "SystemSounds";
        public const string SYSTEM_SOUNDS44_FILE_NAME = "SystemSounds44.sfx8";
        public const string SYSTEM_SOUNDS22_FILE_NAME = "SystemSounds22.sfx8";

        /// <summary>
        /// GetSDCardDriveLetter compares this exactly against the volume label of each removable,
        /// ready drive to find the card.
        /// </summary>
        public const string MSISFX8SDNAME = "SHOCKWAVE3";
        /// <summary>
        /// Text file at the card's root: GetCurrentShockWaveFiles reads the sound set folder from
        /// its first line and the SFX8 file name from its second.
        /// </summary>
        public const string SFX_ROOT_FOLDER_FILE = "SELECT_YOUR_SOUNDSET_HERE.txt";

        /// <summary>
        /// Pads to three integer digits and rounds to two decimals, so 12.3456 becomes "012.35";
        /// the init string has the same shape for zero.
        /// </summary>
        public const string TIME_DISPLAY_FORMAT_STRING = "{0:000.00}";
        public const string TIME_DISPLAY_INIT_STRING = "000.00";

        public const ushort SOUNDCLIP_TIMER_INTERVAL = 100;  // in milliseconds


        /// <summary>
        /// Both rates are 44100, which matches GetCurrentShockWaveFiles always choosing
        /// SYSTEM_SOUNDS44_FILE_NAME.
        /// </summary>
        public const ushort HighestMasterSampleRate = 44100;
        public const ushort DefaultMasterSampleRate = 44100;
        public const byte DefaultBitDepth = 16;
        public const ushort SFXFormatType = 1;    // PCM
        public const byte SFXNumChannels = 1;    // Mono

        public const bool CONVERT_SAMPLE_RATE_WITH_FILE_COPY_AND_RENAME = true;
        public const bool CONVERT_SAMPLE_RATE_WITHOUT_FILE_COPY_AND_RENAME = false;
        public const float timeZeroValue = 0.0000001f;



        public const byte GPSMODULE_NOT_PRESENT = 0;
        public const byte GPSMODULE_PRESENT = 1;

        #endregion
    }
}
