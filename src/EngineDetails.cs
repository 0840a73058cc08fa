/*
 * Plain data holder with public fields and no behaviour, describing one engine's sound clips: its
 * type, base clip index and number, extra clip and step counts, MaxFreqRatiox16, step ratio,
 * automatic sound flags and the delete-steps mode.
 */
namespace ShockWave3PC
{
    public class EngineDetails
    {
        public SoundClipType EngineType;
        public byte BaseSoundClipIndex;
        public byte BaseSoundClipNumber;
        public byte NumExtraSoundClips;
        public byte NumFwdSteps;
        public byte NumRevSteps;
        public ushort MaxFreqRatiox16;
        public float StepRatio;
        public bool IncreasingSteps;        
        public bool HadEngineSteps;

        public bool AutoGenerateIdleSound;
        public bool AutoTruncateStartupSound;
        public bool AutoGenerateMovingOffSound;
        public bool AutoGenerateStoppingSound;
        public bool AutoGenerateShutDownSound;
        public bool ShutdownDefaultThrottleRangeUpperLimitPercent;
        public bool StartupDefaultThrottleRangeUpperLimitPercent;

        public EngineSoundBuilderDelete DeleteStepsMode;
    }
}
