/*
 * Plain data holder for one voltage reading: raw ADC values, battery and accessory voltages,
 * accessory current, volume and balance percentages, and whether an accessory is present.
 */
namespace ShockWave3PC
{
    public class VoltageInfo
    {
        public ADCRawValues ADCRawData;
        public float MainBatteryVoltage;
        public float ReceiverBatteryVoltage;
        public float ShockWaveVolumePercent;
        public float ShockWaveBalancePercent;
        public float AccessoryVDDVoltage;
        public float AccessoryCurrentmA;
        public bool AccessoryIsPresent;
    }
}
