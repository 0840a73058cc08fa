/*
 * Pins down Utils' bit helpers and ConvertToString overloads by their results alone: setting,
 * reading and clearing the top bit of a byte, a 16-bit and a 32-bit value, and the short text for
 * enum values, including what comes back for an undefined one.
 */
using System;
using Xunit;

namespace ShockWave3PC.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void BitHelpersSetClearAndReadTheTopBit()
        {
            // Bit 0 starts set and must survive every step, so a helper that changed any other bit
            // fails: 0x01 with bit 7 set is 0x81, and clearing it gives 0x01 again.
            byte byt = 0x01;
            Utils.SET_BIT_IN_BYTE(ref byt, 7);
            Assert.Equal(0x81, byt);
            Assert.True(Utils.GET_BIT_IN_BYTE(byt, 7));
            Utils.CLR_BIT_IN_BYTE(ref byt, 7);
            Assert.Equal(0x01, byt);
            Assert.False(Utils.GET_BIT_IN_BYTE(byt, 7));

            UInt16 hword = 0x0001;
            Utils.SET_BIT_IN_HALF_WORD(ref hword, 15);
            Assert.Equal(0x8001, hword);
            Assert.True(Utils.GET_BIT_IN_HALF_WORD(hword, 15));
            Utils.CLR_BIT_IN_HALF_WORD(ref hword, 15);
            Assert.Equal(0x0001, hword);
            Assert.False(Utils.GET_BIT_IN_HALF_WORD(hword, 15));

            UInt32 word = 0x00000001;
            Utils.SET_BIT_IN_WORD(ref word, 31);
            Assert.Equal(0x80000001u, word);
            Assert.True(Utils.GET_BIT_IN_WORD(word, 31));
            Utils.CLR_BIT_IN_WORD(ref word, 31);
            Assert.Equal(0x00000001u, word);
            Assert.False(Utils.GET_BIT_IN_WORD(word, 31));
        }

        [Fact]
        public void ConvertToStringGivesTextAndFallback()
        {
            Assert.Equal("RevOnly", Utils.ConvertToString(EngineForwardMode.ThrottleReverseOnly));
            // Each cast of 99 is a value the enum does not define, and the assertion fixes the
            // text returned for it.
            Assert.Equal("Fwd/Rev", Utils.ConvertToString((EngineForwardMode)99));
            Assert.Equal("Decr", Utils.ConvertToString(EngineThrottleType.ThrottleDecreasingOnly));
            Assert.Equal("Inc/Dec", Utils.ConvertToString((EngineThrottleType)99));
            Assert.Equal("TurbOff", Utils.ConvertToString(EngineSoundType.TurboChargerStopping));
            Assert.Equal("NrmStep", Utils.ConvertToString((EngineSoundType)99));
            Assert.Equal("Loop To Previous", Utils.ConvertToString(LoopingMode.LoopToPrevious));
            Assert.Equal("Loop Normal", Utils.ConvertToString((LoopingMode)99));
            Assert.Equal("Right", Utils.ConvertToString(AudioChannelType.AudioRightChannel));
            Assert.Equal("Both", Utils.ConvertToString((AudioChannelType)99));
            // SoundSelectInputMode is checked with a defined value only.
            Assert.Equal("AnalogInputMode", Utils.ConvertToString(SoundSelectInputMode.AnalogInputMode));
        }
    }
}
