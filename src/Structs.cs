/*
 * Plain data structs holding a snapshot of throttle pulse readings, sound select channel pulse
 * readings and raw ADC readings. They have no methods, so every field is filled and read by other
 * code. Being structs, they are copied by value, so changing a copy leaves the original unchanged.
 */
using System;

namespace ShockWave3PC
{
    public struct ThrottlePulseInfo
    {
        /// <summary>
        /// A zeroed struct leaves this at ThrottleForwardOnly, the member with value 0.
        /// </summary>
        public EngineForwardMode ThrottleMode;
        public float rcCurrThrottlePulse;
        public float rcNeutralThrottlePulse;
        public float rcThrottleMaxPulse;
        public float rcThrottleMinPulse;
        public float rcThrottleDeviation;
        public float rcThrottleMaxFwdDeviation;
        public float rcThrottleMaxRevDeviation;
        public float rcThrottleFrameInterval;
        public byte currThrottlePosition;
        public byte currMatchingThrottleRangeMSGNum;
        public byte lastMatchingThrottleRangeMSGNum;
        public float currMatchingThrottleRangeLowerPercent;
        public float currMatchingThrottleRangeUpperPercent;
        /// <summary>
        /// A zeroed struct leaves this at DEVIATION_ZERO (0), not DEVIATION_SENSE_NOT_SET (2), so
        /// marking the sense as not set takes an explicit assignment.
        /// </summary>
        public ForwardThrottleSense forwardThrottleSense;
        public bool maxFwdIsSet;
        public bool maxRevIsSet;
        public int rcThrottleDeviationSign;
        public bool IsForward;
        public bool throttleSignalState;
    }

    /// <summary>
    /// Holds three channels with the same eleven fields each, told apart only by the 1, 2 or 3 in
    /// their names.
    /// </summary>
    public struct SoundSelectPulseInfo
    {
        /// <summary>
        /// A zeroed struct leaves this at RCChannelProportionalInputMode (0), not UnknownInputMode.
        /// </summary>
        public SoundSelectInputMode currChannel1StoredMode;
        public float rcCurrChannel1Pulse;
        public float rcNeutralChannel1Pulse;
        public float rcChannel1Deviation;
        public float rcChannel1MaxDeviation;
        public float rcChannel1FrameInterval;
        public int rcChannel1DeviationSign;
        public byte currChannel1Num;
        public bool channel1SignalState;
        public bool channel1IsNeutral;
        public byte currMSGNum1;

        public SoundSelectInputMode currChannel2StoredMode;
        public float rcCurrChannel2Pulse;
        public float rcNeutralChannel2Pulse;
        public float rcChannel2Deviation;
        public float rcChannel2MaxDeviation;
        public float rcChannel2FrameInterval;
        public int rcChannel2DeviationSign;
        public byte currChannel2Num;
        public bool channel2SignalState;
        public bool channel2IsNeutral;
        public byte currMSGNum2;

        public SoundSelectInputMode currChannel3StoredMode;
        public float rcCurrChannel3Pulse;
        public float rcNeutralChannel3Pulse;
        public float rcChannel3Deviation;
        public float rcChannel3MaxDeviation;
        public float rcChannel3FrameInterval;
        public int rcChannel3DeviationSign;
        public byte currChannel3Num;
        public bool channel3SignalState;
        public bool channel3IsNeutral;
        public byte currMSGNum3;
    }

    /// <summary>
    /// Each reading is a UInt16, so it ranges from 0 to 65535, and a zeroed struct reads 0 on every
    /// input.
    /// </summary>
    public struct ADCRawValues
    {
        public UInt16 ADCThrottle1Value;
        public UInt16 ADCThrottle2Value;
        public UInt16 ADCSoundSelect1Value;
        public UInt16 ADCSoundSelect2Value;
        public UInt16 ADCMainVoltageValue;
        public UInt16 ADCRxVoltageValue;
        public UInt16 ADCACCVDDVoltageValue;
        public UInt16 ADCVolumeValue;
        public UInt16 ADCBalanceValue;
    }
}
