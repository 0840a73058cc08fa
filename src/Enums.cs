/*
 * Shared enumerations, a few plain structs and two event delegate types, with no methods or state
 * of their own. Many enums set explicit values with gaps, so casting an arbitrary integer can
 * yield a value with no named member, and renumbering or reordering members changes the integer
 * each one stands for. Several enums start above zero, so their default, and any zeroed field of
 * that type, is 0 with no name.
 */
using System;

namespace ShockWave3PC
{
    public enum SingleMultiSoundMode
    {
        SingleSoundMode = 0,
        MultiSoundMode
    }

    public enum LoopingMode
    {
        LoopNormal = 0,
        PlayOnce,
        LoopToNext,
        LoopToPrevious
    }

    /// <summary>
    /// Values step by 10 from 10 to 30, so comparisons such as level &gt;= Intermediate order the
    /// levels by number; default(UserLevel) is 0, which matches no member.
    /// </summary>
    public enum UserLevel
    {
        Basic = 10,
        Intermediate = 20,
        Advanced = 30,
    }

    /// <summary>
    /// Numbering starts at 1, so HARDWARE is 3 and ADMIN is 7, and 0 has no name.
    /// </summary>
    public enum ControlPanelTabs
    {
        THROTTLEPULSEINFO = 1,
        SOUNDSELECTPULSEINFO,
        HARDWARE,
        SWITCHES,
        BUTTONKEYPAD,
        GPS,
        ADMIN
    }

    /// <summary>
    /// NOT_YET_SET is 0, so a default or zeroed value reads as not set rather than as disabled.
    /// </summary>
    public enum OptionSettingsEnum
    {
        OPTION_SETTING_NOT_YET_SET = 0,
        OPTION_SETTING_DISABLED,
        OPTION_SETTING_ENABLED
    }

    /// <summary>
    /// Values step by 10 with UNKNOWN_GNSS_MODE at 100; a zeroed field holds 0, which is no member,
    /// not UNKNOWN_GNSS_MODE.
    /// </summary>
    public enum GNSSSystemMode
    {
        GPS_ONLY = 10,
        GPS_PLUS_GLONASS = 20,
        GPS_PLUS_GALILEO = 30,
        GPS_PLUS_BEIDOU = 40,
        UNKNOWN_GNSS_MODE = 100
    }

    public enum ThrottleSetupType
    {
        THROTTLE_SETUP_AUTO_MODE = 10,
        THROTTLE_SETUP_MANUAL_MODE = 20,
    }

    public enum LogicModeSense
    {
        ActiveHighInputMode = 0,
        ActiveLowInputMode
    }

    public enum SwitchOutputLogicSense
    {
        SwitchOutputActiveLow = 0,
        SwitchOutputActiveHigh
    }

    /// <summary>
    /// NEGATIVE, ZERO and POSITIVE equal -1, 0 and 1, the three results of Math.Sign; SENSE_NOT_SET
    /// is 2, outside that set, while a zeroed field reads as DEVIATION_ZERO rather than as not set.
    /// </summary>
    public enum ForwardThrottleSense
    {
        DEVIATION_NEGATIVE = -1,
        DEVIATION_ZERO = 0,
        DEVIATION_POSITIVE = 1,
        DEVIATION_SENSE_NOT_SET = 2,
    }

    public enum StartStopPlayMSG
    {
        StartPlayMSG = 0,
        StopPlayMSG
    }

    /// <summary>
    /// Starts at 1, so Engine1 is 2, Engine2 is 3 and SystemSound is 4.
    /// </summary>
    public enum SoundClipType
    {
        Regular = 1,
        Engine1,
        Engine2,
        SystemSound
    }

    /// <summary>
    /// Values are multiples of ten except DEVICE_ORNGLED at 35, and all lie between 10 and 190, so
    /// each fits in one byte; 0 has no member.
    /// </summary>
    public enum LEDDevice
    {
        DEVICE_REDLED = 10,
        DEVICE_GRNLED = 20,
        DEVICE_BLULED = 30,
        DEVICE_ORNGLED = 35, /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_RED_GRNLED_TOGETHER = 40,
        DEVICE_RED_GRNLED_SEQUENCE = 50,
        DEVICE_RED_BLULED_TOGETHER = 60,
        DEVICE_RED_BLULED_SEQUENCE = 70,
        DEVICE_RED_ORNGLED_TOGETHER = 80, /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_RED_ORNGLED_SEQUENCE = 90, /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_GRN_BLULED_TOGETHER = 100,
        DEVICE_GRN_BLULED_SEQUENCE = 110,
        DEVICE_ORNG_BLULED_TOGETHER = 120,  /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_ORNG_BLULED_SEQUENCE = 130,  /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_ORNG_GRNLED_TOGETHER = 140,  /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_ORNG_GRNLED_SEQUENCE = 150,  /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_RED_GRN_BLULED_TOGETHER = 160,
        DEVICE_RED_GRN_BLULED_SEQUENCE = 170,
        DEVICE_RED_GRN_BLU_ORNGLED_TOGETHER = 180, /* Added And EEPROM entry Width changed 03152024 */
        DEVICE_RED_GRN_BLU_ORNGLED_SEQUENCE = 190 /* Added And EEPROM entry Width changed 03152024 */
    }

    /// <summary>
    /// Members are listed in rising value order; VERY_SLOW_FLASH_NARROW is 2001, one above
    /// VERY_SLOW_FLASH, so the two stay distinct values.
    /// </summary>
    public enum LEDFlashRate
    {
        DEVICE_OFF = 0,
        DEVICE_ON = 1,
        FAST_FLASH = 50,
        MED_FAST_FLASH = 100,
        MED_FLASH = 500,
        SLOW_FLASH = 1000,
        VERY_SLOW_FLASH = 2000,
        VERY_SLOW_FLASH_NARROW = 2001

    }

    public enum ListViewState
    {
        EMPTY,
        ONE_ITEM_IN_LIST_NOT_SELECTED,
        ONE_ITEM_IN_LIST_ONE_SELECTED,
        MULTI_ITEMS_IN_LIST_NONE_SELECTED,
        MULTI_ITEMS_IN_LIST_ONE_SELECTED,
        MULTI_ITEMS_IN_LIST_MULTI_SELECTED
    }

    public struct UpdateHardwareSettings
    {
        public string StartMsg;
        public string EndMsg;
    }

    /// <summary>
    /// Copying this struct copies the SwitchSettings array reference, not its bytes, so every copy
    /// shares one array; a default instance has it null.
    /// </summary>
    public struct UpdateSwitchSettings
    {
        public string StartMsg;
        public string EndMsg;
        public Byte[] SwitchSettings;
    }
    /// <summary>
    /// SwitchEventModeNone is listed first but equals 5, while FlashWithSound is 0, so
    /// default(SwitchEventMode) and a zeroed field are FlashWithSound, not None.
    /// </summary>
    public enum SwitchEventMode
    {
        SwitchEventModeNone = 5,
        FlashWithSound = 0,
        FlashWithSoundTimed = 10,
        OnOffWithSoundClip = 20,    /* Sound Off When Switch Off */
        SwitchedAfterTimeWithEventOnce = 30,
        SwitchedAfterTimeWithEventRepeat = 40,
        SwitchedAfterTimeWithEventRepeatWithTimeout = 45,
        ProportionalSmokerControlEngine1 = 50,
        ProportionalSmokerControlEngine2 = 60,
    }
    /// <summary>
    /// SoundClipN equals N for 1 to 16, the engine start, stop and any-sound events take 17 to 22,
    /// and the afterburners 30 and 40; 23 to 29 and 31 to 39 have no member.
    /// </summary>
    public enum SwitchEventType
    {
        NoSound = 0,
        SoundClip1 = 1,
        SoundClip2 = 2,
        SoundClip3 = 3,
        SoundClip4 = 4,
        SoundClip5 = 5,
        SoundClip6 = 6,
        SoundClip7 = 7,
        SoundClip8 = 8,
        SoundClip9 = 9,
        SoundClip10 = 10,
        SoundClip11 = 11,
        SoundClip12 = 12,
        SoundClip13 = 13,
        SoundClip14 = 14,
        SoundClip15 = 15,
        SoundClip16 = 16,

        Eng1StartUp = 17,
        Eng1ShutDown = 18,
        AnyEng1Sound = 19,

        Eng2StartUp = 20,
        Eng2ShutDown = 21,
        AnyEng2Sound = 22,

        Eng1Afterburner = 30,
        Eng2Afterburner = 40,
    }
    public enum EngineViewType
    {
        MainEngineView = 0,
        ThrottleRangeEngineView
    }
    public enum UpDownloadMode
    {
        CopyFromModule = 0,
        CopyToModule,
        DownloadMAT
    }
    /// <summary>
    /// Implicit values run from RESET at 0 to UNLOCK at 9, so inserting a member shifts every later
    /// value.
    /// </summary>
    public enum UpdateMode
    {
        RESET = 0,
        UPDATE,
        READ,
        WRITE,
        STOP,
        PLAY,
        PAUSE,
        TRUNCATE,
        LOCKOUT,
        UNLOCK
    }

    /// <summary>
    /// Values 1, 20, 100 and 200 rise with the level, so levels can be ordered by comparison; 0 has
    /// no member.
    /// </summary>
    public enum SecurityLevel
    {
        User = 1,
        Dealer = 20,
        Manufacturer = 100,
        Developer = 200
    }

    /// <summary>
    /// Values 1 to 10 are consecutive and Afterburner jumps to 20, leaving 11 to 19 unnamed.
    /// </summary>
    public enum EngineSoundType
    {
        None = 0,
        StartUp = 1,
        Idle = 2,
        MovingOff = 3,
        Braking = 4,
        Stopping = 5,
        ShutDown = 6,

        TurboChargerStarting = 7,
        TurboChargerStopping = 8,
        Reversing = 9,

        NormalEngineStep = 10,
        Afterburner = 20,
    }

    public enum EngineSpeedMode
    {
        DiscreteStepsEstimateAddress = 0,
        DiscreteStepsUseStartAddress,
        ConstantSpeed
    }

    /// <summary>
    /// OnWithSoundN equals N, so the value is the sound number from 1 to 16, and 0 is
    /// AutoOnWithThrottle.
    /// </summary>
    public enum EngineStartMode
    {
        AutoOnWithThrottle = 0,
        OnWithSound1 = 1,
        OnWithSound2 = 2,
        OnWithSound3 = 3,
        OnWithSound4 = 4,
        OnWithSound5 = 5,
        OnWithSound6 = 6,
        OnWithSound7 = 7,
        OnWithSound8 = 8,
        OnWithSound9 = 9,
        OnWithSound10 = 10,
        OnWithSound11 = 11,
        OnWithSound12 = 12,
        OnWithSound13 = 13,
        OnWithSound14 = 14,
        OnWithSound15 = 15,
        OnWithSound16 = 16
    }

    public enum DoubleClickMode
    {
        PlayOnPC = 0,
        PlayOnModule,
        Edit
    }

    public enum EngineForwardMode
    {
        ThrottleForwardOnly = 0,
        ThrottleReverseOnly,
        ThrottleForwardAndReverse
    }

    public enum EngineThrottleType
    {
        ThrottleIncreasingOnly = 0,
        ThrottleDecreasingOnly,
        ThrottleIncreasingAndDecreasing
    }

    /// <summary>
    /// Implicit numbering gives SC1 to SC16 the values 1 to 16, Engine1Button 17, Engine2Button 18
    /// and SW1 to SW4 19 to 22.
    /// </summary>
    public enum ButtonSoundClipAssociation
    {
        None = 0,
        SC1,
        SC2,
        SC3,
        SC4,
        SC5,
        SC6,
        SC7,
        SC8,
        SC9,
        SC10,
        SC11,
        SC12,
        SC13,
        SC14,
        SC15,
        SC16,
        Engine1Button,
        Engine2Button,
        SW1,
        SW2,
        SW3,
        SW4,
    }

    public enum EngineSoundBuilderDelete
    {
        DeleteAllExistingSteps = 0,
        DeleteExistingStepsAfterBase,
        KeepAllExistingSteps
    }

    /// <summary>
    /// Every field is a bool, so default(AdminSettings) has all seven flags false.
    /// </summary>
    public struct AdminSettings
    {
        public bool Throttle2Enabled;
        public bool SoundSelect2Enabled;
        public bool Switch1Enabled;
        public bool Switch2Enabled;
        public bool Switch3Enabled;
        public bool Switch4Enabled;
        public bool GPSDopplerShiftEnabled;

    }

    /// <summary>
    /// Implicit values run 0 to 8, DopplerFXControlInputMode jumps to 10 leaving 9 unnamed, then 25
    /// and 100 follow; a zeroed field is RCChannelProportionalInputMode, not UnknownInputMode.
    /// </summary>
    public enum SoundSelectInputMode
    {
        RCChannelProportionalInputMode = 0,
        RCChannelSwitched1xNInputMode, 
        RCChannelSwitched1x1InputMode, 
        LogicLevel1xNInputMode, 
        LogicLevel1x1InputMode, 
        AnalogInputMode,
        RCVolumeControlInputMode,
        RCKeypadInputMode,
        WiredVolumeControlInputMode,
        DopplerFXControlInputMode = 10,
        RC3PositionSwitchInputMode = 25,
        UnknownInputMode = 100
    }

    public enum ErrorOnNotFound
    {
        MUSTFIND = 0,
        NOTFOUNDOK
    }

    /// <summary>
    /// Handlers take the ElapsedEventArgs of a System.Timers.Timer tick, which carries the
    /// SignalTime of that tick.
    /// </summary>
    public delegate void SFXEraseProgressEventHandler(System.Timers.ElapsedEventArgs args);
    public delegate void SFXUSBMessageEventHandler(string msg);

}
