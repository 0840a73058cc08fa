/*
 * Plain enumerations naming a wave shape, a rising or falling slope, a fade mode and a left, right
 * or both output channel.
 */
using System;

namespace ShockWave3PC
{
    [Serializable]
    public enum WaveFormShape
    {
        Sinusoidal,
        Triangular,
        Sawtooth,
        Square,
        Silence
    }

    public enum WaveSlope
    {
        Rising = 0,
        Falling
    }

    public enum FadeInOutType
    {
        NoFadePlayback = 0,
        FadeInPlayback,
        FadeOutPlayback
    }

    public enum AudioChannelType
    {
        AudioLeftChannel = 0,
        AudioRightChannel,
        AudioBothChannel
    }
}
