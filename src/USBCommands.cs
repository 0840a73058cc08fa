using System;

namespace ShockWave3PC
{
    /// <summary>
    /// One-byte command IDs shared with the board firmware; every reply echoes its ID in byte 0.
    /// </summary>
    abstract class USBCommands
    {
        /// <summary>
        /// Carries the length-prefixed PC version string in its payload.
        /// </summary>
        public const byte USB_PING_REQUEST = 1;  // Ping
        public const byte GET_PROCESSOR_TYPE_REQUEST = 2;  // Get Processor Type
        /// <summary>
        /// Reply holds a length byte followed by that many ASCII characters.
        /// </summary>
        public const byte GET_FIRMWARE_VERSION_REQUEST = 4;  // Get Firmware Version
        public const byte GET_MODEL_NUMBER_REQUEST = 5;  // Get Model Number
        public const byte GET_IS_SDCARD_PRESENT_REQUEST = 6;  // Get if the microSD card is present
        public const byte GET_SFX8FILENAME_SIZE_REQUEST = 7;  // Get the size of the sound file name string from the MMI 
        public const byte GET_SFX8FILENAME_REQUEST = 8;  // Get the sound file name string from the MMI 

        public const byte GET_RC_THROTTLE_PULSEDATA_REQUEST = 10;  // Get the throttle pulse data 
        public const byte GET_RC_CHANNEL_PULSEDATA_REQUEST = 20;  // Get the channel pulse data 
        public const byte GET_RC_CHANNEL_CAL_PULSEDATA_REQUEST = 21;  // Get the channel calibrated pulse data 

        public const byte PLAY_STOP_MESSAGE_REQUEST = 30;  // Send Play Stop commands (LightStop, FullStop, ResumePlay )
        public const byte ENGINE_CHANGE_MESSAGE_REQUEST = 32;  // Send switch logic engine and other general hardware setting update

        public const byte SET_COMPLETE_HARDWARE_SETTINGS_REQUEST = 38;  // Set entire hardware structure.
        public const byte GET_COMPLETE_HARDWARE_SETTINGS_REQUEST = 39;  // Get entire hardware structure.

        public const byte SET_THROTTLE1_HARDWARE_SETTINGS_REQUEST = 42;  // Set throttle 1 input info
        public const byte GET_THROTTLE1_HARDWARE_SETTINGS_REQUEST = 43;  // Get throttle 1 input info
        public const byte SET_THROTTLE2_HARDWARE_SETTINGS_REQUEST = 44;  // Set throttle 2 input info
        public const byte GET_THROTTLE2_HARDWARE_SETTINGS_REQUEST = 45;  // Get throttle 2 input info
        public const byte SET_SOUNDSELECT1_HARDWARE_SETTINGS_REQUEST = 46;  // Set soundselect 1 input info
        public const byte GET_SOUNDSELECT1_HARDWARE_SETTINGS_REQUEST = 47;  // Get soundselect 1 input info
        public const byte SET_SOUNDSELECT2_HARDWARE_SETTINGS_REQUEST = 48;  // Set soundselect 2 input info
        public const byte GET_SOUNDSELECT2_HARDWARE_SETTINGS_REQUEST = 49;  // Get soundselect 2 input info

        public const byte SET_GNSS_FIX_ACQUIRED_REQUEST = 60;  // Set GNSS Fix Acquired
        public const byte SET_GNSS_OBSERVER_POSITION_REQUEST = 62;  // Set GNSS Observer Position

        public const byte DOPPLERFX_UARTPRINT_SETTINGS_REQUEST = 67;  // Sets DopplerFX UART Printout enabling and Engine Number for what to print 

        public const byte GET_KEYPAD_SETTINGS_REQUEST = 80;  // Get the instant Keypad settings Get if keypad handling is active or not	
        public const byte SET_KEYPAD_SETTINGS_REQUEST = 82;  // Set the instant Keypad settings Allow or disallow keypad handling

        public const byte ALLOW_BUTTON_DECODE_REQUEST = 85;  // Button pulse width decode

        public const byte GET_CALIBRATED_BUTTON_PULSEWIDTH_REQUEST = 90;  // Get calibrated button pulse width
        public const byte GET_NONMATCHING_SAMPLE_RATE_COUNT_REQUEST = 91;  // Get non matching sample rate count

        public const byte RELOAD_MAT_FROM_FILE_REQUEST = 95;  // Reload the Main Audio Table (MAT) from the current MSMASI .sfx file

        public const byte RELOAD_CONFIG_FROM_FILE_REQUEST = 96;  // Reload the Configuration table from the current MSMASI .sfx file

        public const byte RELOAD_HARDWARE_SETTINGS_FROM_FILE_REQUEST = 100; // Reload the hardware settings from the MMI
        public const byte RELOAD_SETUP_SWITCHES_FROM_FILE_REQUEST = 101; // Reload the SetDipSwitch from the MMI

        public const byte GET_NUM_SOUNDCLIPS_REQUEST = 110;  // Get the number of soundclips
        public const byte PRINT_MAT_ENTRIES_REQUEST = 111;  // Print out all entries in the MAT

        /// <summary>
        /// Carries one of the three size queries below as the first payload byte.
        /// </summary>
        public const byte GET_DATA_SIZE_REQUEST = 115;  // Get data size for microSD _and_ Flash

        /// <summary>
        /// These three IDs are never sent as commands in their own right; GetDataSize passes them
        /// as the payload of GET_DATA_SIZE_REQUEST.
        /// </summary>
        public const byte GET_SFX8_FILESIZE_REQUEST = 116;  // Get microSD data size
        public const byte GET_MICROSD_CAPACITY_REQUEST = 117;  // Get microSD diskest total capacity
        public const byte GET_ONBOARD_FLASH_CAPACITY_REQUEST = 118;  // Get onboard Flash total capacity

        public const byte SET_USB_MSC_ENABLED = 120; // call SetUSBMSCEnabled( unsigned char newSet)

        public const byte GET_USB_MSC_ENABLED = 122;

        public const byte SET_USB_MSC_WRITE_ENABLED = 124; // call SetUSBMSCWriteEnabled( unsigned char newSet)

        public const byte GET_USB_MSC_WRITE_ENABLED = 126;



        public const byte SET_LED_REQUEST = 190;  // Set the device LEDs 
        public const byte GET_LED_REQUEST = 191;  // Get the device LED status
        public const byte CANCEL_USB_BLUE_LED_FLASH_REQUEST = 192;  // Cancel the USB blue LED flash because the connection was lost somehow

        public const byte SET_AUX_FUNCTIONS_REQUEST = 205;  // Set the aux function requests (take log, set captain, set log position )		

        /// <summary>
        /// The raw readings are 10-bit, so each spans 0–1023.
        /// </summary>
        public const byte READ_ADC_RAW_VALUES_REQUEST = 220;  // Read the ADC raw values (as 10 bit values)
        public const byte READ_VOLTAGE_INFO_REQUEST = 225;  // Read the voltage info

        // Return Types
        public const byte RETURN_OK_CHAR = 200;  // USB Port alternate command received and acknowledged
        public const byte MAX_NUM_MSGS_REACHED = 210;  // Maximum number of default messages allowed are already in the stack

        public const byte ERROR_CHAR = 240;  // General Error
        /// <summary>
        /// The board returns this for an ID it does not recognise.
        /// </summary>
        public const byte UNKNOWN_COMMAND_ERROR_CHAR = 245;  // Unimplemented or unrecognized command received from the USB port
    }
}
