/*
 * Runs Acquisition.Calculation on unit 0 of the static PCNW_S3Parameter arrays and checks what
 * lands in reading slot 0: the calculated value of a raw reading, and the status byte of limit and
 * reply flags. Each test resets that shared state through OneUnit first.
 */
using GarteRo;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>The rules a measurement rests on: calibration of a raw reading and the limit flags.</summary>
    public class AcquisitionRulesTests
    {
        /// <summary>
        /// Re-initialises 16 units and puts unit 0 in measuring state at position 0 with a fresh
        /// data status, so the tests work on slot [0]. Averaging off keeps each result to one
        /// reading, and SustainPreviousValue on is what the raw-zero check relies on.
        /// </summary>
        private static void OneUnit()
        {
            PCNW_M3Parameter.Init_Parameter(16);
            PCNW_S3Parameter.Remote[0].MeasureStatus = true;
            PCNW_S3Parameter.Remote[0].CurrentPosition = 0;
            PCNW_S3Parameter.Remote[0].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            PCNW_S3Parameter.Others.DoAverage = false;
            PCNW_S3Parameter.Others.SustainPreviousValue = true;
        }

        [Fact]
        public void RawReadingGoesThroughTheAdcLineThenTheCurve()
        {
            OneUnit();
            PCNW_S3Parameter.Remote[0].Sensor1 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.ThermoCouple);
            PCNW_S3Parameter.Remote[0].Sensor1.Active = true;
            PCNW_S3Parameter.Remote[0].Sensor1.ADCA = 0.5;
            PCNW_S3Parameter.Remote[0].Sensor1.ADCB = 1;
            PCNW_S3Parameter.Remote[0].Sensor1.CoefA = 2;
            PCNW_S3Parameter.Remote[0].Sensor1.CoefB = 3;
            PCNW_S3Parameter.Data[0].MeasuredData1[0] = 100;
            Acquisition.Calculation(0);
            // The expected 105 fits the ADC line and then the curve: 0.5 × 100 + 1 = 51, then 2 ×
            // 51 + 3 = 105.
            Assert.Equal(105.0, PCNW_S3Parameter.Data[0].CalculatedData1[0], 6);

            // A raw zero keeps the last value calculated from a real reading.
            PCNW_S3Parameter.Data[0].MeasuredData1[0] = 0;
            Acquisition.Calculation(0);
            Assert.Equal(105.0, PCNW_S3Parameter.Data[0].CalculatedData1[0], 6);
        }

        [Fact]
        public void LimitFlagsMarkEachSensorAndTheZeroAndNoReplyCases()
        {
            OneUnit();
            PCNW_S3Parameter.Remote[0].Sensor1 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.ThermoCouple);
            PCNW_S3Parameter.Remote[0].Sensor2 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.Pressure);
            PCNW_S3Parameter.Remote[0].Sensor1.Active = true;
            PCNW_S3Parameter.Remote[0].Sensor2.Active = true;
            PCNW_S3Parameter.Remote[0].Sensor1.PermittedMax = 100;
            PCNW_S3Parameter.Remote[0].Sensor1.PermittedMin = 0;
            PCNW_S3Parameter.Remote[0].Sensor2.PermittedMin = 1;
            PCNW_S3Parameter.Remote[0].DataStatus.Reply[0] = true;
            PCNW_S3Parameter.Data[0].MeasuredData1[0] = 1000;
            PCNW_S3Parameter.Data[0].MeasuredData2[0] = 1;
            Acquisition.Calculation(0);
            // 0x01 is sensor 1 over its maximum of 100, and 0x08 is sensor 2 under its minimum of
            // 1.
            Assert.Equal(0x01 | 0x08, PCNW_S3Parameter.Data[0].MeasuredStatus[0]);

            // A fresh data status replaces the one whose Reply[0] was set. With ZeroValue[1] set,
            // the expected byte keeps both limit bits and adds 0x40 and 0x80.
            PCNW_S3Parameter.Remote[0].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            PCNW_S3Parameter.Remote[0].DataStatus.ZeroValue[1] = true;
            Acquisition.Calculation(0);
            Assert.Equal(0x01 | 0x08 | 0x40 | 0x80, PCNW_S3Parameter.Data[0].MeasuredStatus[0]);
        }
    }
}
