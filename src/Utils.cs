/*
 * Static helpers in two groups: setting, clearing and testing a bit in 8-, 16- and 32-bit values,
 * and short display labels for several enum types. The bit helpers change the value in place
 * through ref and expect bitPos to fall within the value's width. Most converters map known values
 * through a switch and return a fallback label for anything else, while three return the enum's
 * own name.
 */
using System;
using System.Windows.Forms;

namespace ShockWave3PC
{
    public class Utils
    {
        public static void SET_BIT_IN_BYTE(ref byte byt, int bitPos)
        {
            // 1 << bitPos is computed in int and the cast drops bits above 7, so bitPos 9 leaves
            // the byte unchanged.
            byt = (byte)(byt | (1 << bitPos));
        }

        public static void CLR_BIT_IN_BYTE(ref byte byt, int bitPos)
        {
            // The int mask has every bit set except bitPos; for example, byt 0x0F with bitPos 2
            // gives 0x0F & ~0x04 = 0x0B.
            byt = (byte)(byt & (~(1 << bitPos)));
        }

        public static bool GET_BIT_IN_BYTE(byte byt, int bitPos)
        {
            // Compares against the mask rather than with zero; for bitPos 8 or more the mask bit
            // is never set in a byte, so the result is false.
            return ((byt & (1 << bitPos)) == (1 << bitPos));
        }

        public static void SET_BIT_IN_HALF_WORD(ref UInt16 hword, int bitPos)
        {
            hword = (UInt16)(hword | (1 << bitPos));
        }

        public static void CLR_BIT_IN_HALF_WORD(ref UInt16 hword, int bitPos)
        {
            hword = (UInt16)(hword & (~(1 << bitPos)));
        }

        public static bool GET_BIT_IN_HALF_WORD(UInt16 hword, int bitPos)
        {
            return ((hword & (1 << bitPos)) == (1 << bitPos));
        }

        public static void SET_BIT_IN_WORD(ref UInt32 word, int bitPos)
        {
            // The shift is done on UInt32 so that bitPos 31 sets the top bit; the shift count is
            // masked to 5 bits, so bitPos 32 acts like 0.
            word = (word | ((UInt32)1 << bitPos));
        }

        public static void CLR_BIT_IN_WORD(ref UInt32 word, int bitPos)
        {
            // Here the shift happens in int: for bitPos 31, 1 << 31 is negative but casts to
            // 0x80000000, so only the top bit is cleared.
            word = (word & (~(UInt32)(1 << bitPos)));
        }

        public static bool GET_BIT_IN_WORD(UInt32 word, int bitPos)
        {
            return ((word & ((UInt32)1 << bitPos)) == ((UInt32)1 << bitPos));
        }


        /// <summary>
        /// Any value not listed falls back to "Fwd/Rev", the same as the last case.
        /// </summary>
        public static String ConvertToString(EngineForwardMode type)
        {
            switch (type)
            {
            case EngineForwardMode.ThrottleForwardOnly: return "FwdOnly";
            case EngineForwardMode.ThrottleReverseOnly: return "RevOnly";
            case EngineForwardMode.ThrottleForwardAndReverse: return "Fwd/Rev";
            }
            return "Fwd/Rev";
        }

        public static String ConvertToString(EngineThrottleType type)
        {
            switch (type)
            {
            case EngineThrottleType.ThrottleIncreasingOnly: return "Incr";
            case EngineThrottleType.ThrottleDecreasingOnly: return "Decr";
            case EngineThrottleType.ThrottleIncreasingAndDecreasing: return "Inc/Dec";
            }
            return "Inc/Dec";
        }

        /// <summary>
        /// Any value not listed maps to "NrmStep".
        /// </summary>
        public static String ConvertToString(EngineSoundType type)
        {
            switch (type)
            {
            case EngineSoundType.None: return "None";
            case EngineSoundType.StartUp: return "StartUp";
            case EngineSoundType.Idle: return "Idle";
            case EngineSoundType.MovingOff: return "MoveOff";
            case EngineSoundType.Braking: return "Braking";
            case EngineSoundType.Stopping: return "Stoppng";
            case EngineSoundType.ShutDown: return "ShutDn";
            case EngineSoundType.Afterburner: return "Afterburner";
            case EngineSoundType.TurboChargerStarting: return "TurboOn";
            case EngineSoundType.TurboChargerStopping: return "TurbOff";
            case EngineSoundType.Reversing: return "Reverse";
            }
            return "NrmStep";
        }

        /// <summary>
        /// Returns the enum member's name, or the number for an undefined value.
        /// </summary>
        public static String ConvertToString(SoundSelectInputMode mode)
        {
            return mode.ToString();
        }

        public static String ConvertToString(SwitchEventMode mode)
        {
            return mode.ToString();
        }

        public static String ConvertToString(SwitchEventType type)
        {
            return type.ToString();
        }

        /// <summary>
        /// Any value not listed falls back to "Loop Normal", the same as LoopNormal.
        /// </summary>
        public static String ConvertToString(LoopingMode mode)
        {
            switch (mode)
            {
            case LoopingMode.PlayOnce: return "Play Once";
            case LoopingMode.LoopToNext: return "Loop To Next";
            case LoopingMode.LoopToPrevious: return "Loop To Previous";
            case LoopingMode.LoopNormal: return "Loop Normal";
            }
            return "Loop Normal";
        }

        public static String ConvertToString(AudioChannelType channelType)
        {
            switch (channelType)
            {
            case AudioChannelType.AudioLeftChannel: return "Left";
            case AudioChannelType.AudioRightChannel: return "Right";
            case AudioChannelType.AudioBothChannel: return "Both";
            }
            return "Both";
        }
    }
}
