/*
 * Unpacks raw byte buffers read from the device into typed fields. Bank 1 holds battery, ADC
 * channel, clock, UART and sound values; bank 2 holds four sensor measurement records, four
 * calibration records and two optic sensor records. Each FillBankData passes the same buffer to
 * nested FillClassData methods, and each of those reads its own fixed offsets. Multi-byte values
 * are little-endian. Nothing checks the buffer length, so bank 1 needs at least 334 bytes and bank
 * 2 at least 229, or an IndexOutOfRangeException is thrown.
 */
using System;

namespace FP23_Tools_v3
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        //---------------------------------------------------------------
        // Структура данных первого банка информации (общее состоание устройства)
        internal class DataBank1_FP23
        {
            /// <summary>
            /// These nested objects are created once and refilled in place on every FillBankData,
            /// so a caller holding a reference always sees the last fill.
            /// </summary>
            public BatteryData Battery = new BatteryData();
            public AdcModuleData AdcModule = new AdcModuleData();
            public TimeAndDateData TimeAndDate = new TimeAndDateData();
            public Byte SoundState = 0;

            /// <summary>
            /// Little-endian from bytes 119 and 120; filled but not read anywhere in the shown
            /// code.
            /// </summary>
            public UInt16 FlagUart = 0;
            public Byte Uart2ErrorMax = 0;
            public Byte Uart3ErrorMax = 0;

            public DataBank1_FP23()
            {
            }

            /// <summary>
            /// None of the fill methods writes to the buffer and their byte ranges do not overlap,
            /// so the order of these calls does not matter.
            /// </summary>
            public void FillBankData(Byte[] data)
            {
                Battery.FillClassData(data);
                TimeAndDate.FillClassData(data);
                AdcModule.FillClassData(data);

                // Example: data[119]=0x34 and data[120]=0x12 give 0x1234.
                FlagUart = (UInt16)(data[119] | (data[120] << 8));
                SoundState = data[331];

                Uart2ErrorMax = data[332];
                Uart3ErrorMax = data[333];
            }

            public class BatteryData
            {
                UInt16 Control;
                UInt16 AtRate;
                UInt16 AtRateTimeToEmpty;
                UInt16 Temperature;
                UInt16 Voltage;
                UInt16 Flags;
                UInt16 NominalAvailableCapacity;
                UInt16 FullAvailableCapacity;
                UInt16 RemainingCapacity;
                UInt16 FullChargeCapacity;
                Int16 AverageCurrent;
                UInt16 TimeToEmpty;
                UInt16 StandbyCurrent;
                UInt16 StandbyTimeToEmpty;
                UInt16 StateOfHealth;
                UInt16 CycleCount;
                UInt16 StateOfCharge;
                UInt16 InstantaneousCurrent;
                UInt16 InternalTemperature;
                UInt16 ResistanceScale;
                UInt16 OperationConfiguration;
                UInt16 DesignCapacity;

                public void FillClassData(Byte[] data)
                {
                    // Each pair puts the low byte at the even offset. Example for Voltage:
                    // data[10]=0x10 and data[11]=0x0E give 0x0E10 = 3600.
                    Control = (UInt16)((data[3] << 8) | data[2]);
                    AtRate = (UInt16)((data[5] << 8) | data[4]);
                    AtRateTimeToEmpty = (UInt16)((data[7] << 8) | data[6]);
                    Temperature = (UInt16)((data[9] << 8) | data[8]);
                    Voltage = (UInt16)((data[11] << 8) | data[10]);
                    Flags = (UInt16)((data[13] << 8) | data[12]);
                    NominalAvailableCapacity = (UInt16)((data[15] << 8) | data[14]);
                    FullAvailableCapacity = (UInt16)((data[17] << 8) | data[16]);
                    RemainingCapacity = (UInt16)((data[19] << 8) | data[18]);
                    FullChargeCapacity = (UInt16)((data[21] << 8) | data[20]);
                    // The cast to Int16 turns the high bit into a sign, so bytes 0xFF,0xFF give -1
                    // instead of 65535.
                    AverageCurrent = (Int16)((data[23] << 8) | data[22]);
                    TimeToEmpty = (UInt16)((data[25] << 8) | data[24]);
                    StandbyCurrent = (UInt16)((data[27] << 8) | data[26]);
                    StandbyTimeToEmpty = (UInt16)((data[29] << 8) | data[28]);
                    // Only byte 30 is taken, so byte 31 has no effect. Bytes 38 to 41 are skipped
                    // between InstantaneousCurrent and InternalTemperature.
                    StateOfHealth = data[30];
                    CycleCount = (UInt16)((data[33] << 8) | data[32]);
                    StateOfCharge = (UInt16)((data[35] << 8) | data[34]);
                    InstantaneousCurrent = (UInt16)((data[37] << 8) | data[36]);
                    InternalTemperature = (UInt16)((data[43] << 8) | data[42]);
                    ResistanceScale = (UInt16)((data[45] << 8) | data[44]);
                    OperationConfiguration = (UInt16)((data[47] << 8) | data[46]);
                    DesignCapacity = (UInt16)((data[49] << 8) | data[48]);
                }

                /// <summary>
                /// These getters widen to UInt32 without scaling; Form1 divides the temperature by
                /// 100 before display.
                /// </summary>
                internal UInt32 GetVoltage()
                {
                    return Voltage; 
                }

                internal UInt32 GetTemperature()
                {
                    return Temperature;
                }
                internal UInt32 GetRemainingCapacity()
                {
                    return RemainingCapacity;
                }
                internal UInt32 GetStateOfHealth()
                {
                    return StateOfHealth;
                }
                internal UInt32 GetStateOfCharge()
                {
                    return StateOfCharge;
                }
                
            }
            public class AdcModuleData
            {
                /// <summary>
                /// Each channel has two 32-bit slots. Slot 0 of all five channels comes from bytes
                /// 79 to 98, and slot 1 from bytes 99 to 118, in channel order.
                /// </summary>
                UInt32[] Channel0 = new UInt32[2];
                UInt32[] Channel1 = new UInt32[2];
                UInt32[] Channel2 = new UInt32[2];
                UInt32[] Channel3 = new UInt32[2];
                UInt32[] Channel4 = new UInt32[2];

                public void FillClassData(Byte[] data)
                {
                    // A byte of 0x80 or above shifted by 24 gives a negative int, but the
                    // unchecked cast to UInt32 keeps the bit pattern. Example: bytes 79..82 = 01
                    // 00 00 80 give 0x80000001.
                    Channel0[0] = (UInt32)((data[82] << 24) | (data[81] << 16) | (data[80] << 8) | data[79]);
                    Channel1[0] = (UInt32)((data[86] << 24) | (data[85] << 16) | (data[84] << 8) | data[83]);
                    Channel2[0] = (UInt32)((data[90] << 24) | (data[89] << 16) | (data[88] << 8) | data[87]);
                    Channel3[0] = (UInt32)((data[94] << 24) | (data[93] << 16) | (data[92] << 8) | data[91]);
                    Channel4[0] = (UInt32)((data[98] << 24) | (data[97] << 16) | (data[96] << 8) | data[95]);

                    Channel0[1] = (UInt32)((data[102] << 24) | (data[101] << 16) | (data[100] << 8) | data[99]);
                    Channel1[1] = (UInt32)((data[106] << 24) | (data[105] << 16) | (data[104] << 8) | data[103]);
                    Channel2[1] = (UInt32)((data[110] << 24) | (data[109] << 16) | (data[108] << 8) | data[107]);
                    Channel3[1] = (UInt32)((data[114] << 24) | (data[113] << 16) | (data[112] << 8) | data[111]);
                    Channel4[1] = (UInt32)((data[118] << 24) | (data[117] << 16) | (data[116] << 8) | data[115]);
                }
            }
            public class TimeAndDateData
            {
                Byte Hours;
                Byte Minutes;
                Byte Seconds;
                Byte Date;
                Byte Month;
                Byte Year;

                /// <summary>
                /// Time comes from bytes 50 to 52; the date comes from 63 to 65, with the month
                /// stored before the day. Bytes 53 to 62 are not read.
                /// </summary>
                public void FillClassData(Byte[] data)
                {
                    Hours = data[50];
                    Minutes = data[51];
                    Seconds = data[52];
                    Month = data[63];
                    Date = data[64];
                    Year = data[65];
                }

                internal string GetTimeString()
                {
                    return Hours.ToString("00") + ":" + Minutes.ToString("00") + ":" + Seconds.ToString("00");
                }

                internal string GetDateString()
                {
                    // The century is fixed at 20. Example: Date 5, Month 3, Year 24 give
                    // "05-03-2024"; a Year above 99 prints three digits after the prefix.
                    return Date.ToString("00") + "-" + Month.ToString("00") + "-20" + Year.ToString("00");
                }
            }
        }

        //---------------------------------------------------------------
        // Структура данных второго банка информации (настройка конкретных датчиков)
        public class DataBank2_FP23
        {
            /// <summary>
            /// The constructor fills every slot so that FillBankData and Form1 can index these
            /// arrays without null checks.
            /// </summary>
            public MeasurementData[] SensorMeasurement = new MeasurementData[4];
            public CalibrationData[] SensorCalibration = new CalibrationData[4];
            public OpticSensorData[] OpticSensor = new OpticSensorData[2];

            public DataBank2_FP23()
            {
                for (int i = 0; i < 4; i++)
                {
                    SensorMeasurement[i] = new MeasurementData();
                    SensorCalibration[i] = new CalibrationData();
                }

                OpticSensor[0] = new OpticSensorData();
                OpticSensor[1] = new OpticSensorData();
            }

            /// <summary>
            /// Optic records are filled first, but no record depends on another, so the order is
            /// free.
            /// </summary>
            public void FillBankData(Byte[] data)
            {
                OpticSensor[0].FillClassData(data, 0);
                OpticSensor[1].FillClassData(data, 1);

                for (int i = 0; i < 4; i++)
                {
                    SensorMeasurement[i].FillClassData(data, i);
                    SensorCalibration[i].FillClassData(data, i);
                }
            }

            public class MeasurementData
            {
                UInt16 id;
                UInt16 flags;
                Int16 temp;
                UInt16 volt;
                Int16 conc;
                Int16 kt;
                Int16 kl;

                public void FillClassData(Byte[] data, int num)
                {
                    // Records start at byte 70 with a 16-byte stride, and each uses 14 bytes of
                    // its slot. Example: num=2 reads id from bytes 102 and 103, and the last
                    // record (num=3) ends at byte 131.
                    id = (UInt16)((data[71 + 16 * num] << 8) | data[70 + 16 * num]);
                    flags = (UInt16)((data[73 + 16 * num] << 8) | data[72 + 16 * num]);
                    temp = (Int16)((data[75 + 16 * num] << 8) | data[74 + 16 * num]);
                    volt = (UInt16)((data[77 + 16 * num] << 8) | data[76 + 16 * num]);
                    conc = (Int16)((data[79 + 16 * num] << 8) | data[78 + 16 * num]);
                    kt = (Int16)((data[81 + 16 * num] << 8) | data[80 + 16 * num]);
                    kl = (Int16)((data[83 + 16 * num] << 8) | data[82 + 16 * num]);
                }
                /// <summary>
                /// SensorID and StateFlags keep only the low byte, so any upper bits of id and
                /// flags are dropped.
                /// </summary>
                public Byte SensorID { get => (Byte)id; }
                public Byte StateFlags { get => (Byte)flags; }
                public Int32 Concentration { get => conc; }
                public Int32 Temperature { get => temp; }
                public UInt32 Voltage { get => volt; }
                public Int32 CoefficientTemperature { get => kt; }
                public Int32 CoefficientLinear { get => kl; }
                public Boolean isSettingMode
                {
                    get
                    {
                        // Bit 0 of flags marks setting mode. Form1 uses it to enable the
                        // calibration buttons and to choose command 1 or 2 when toggling the mode.
                        if ((flags & 0x01) == 0x01) { return true; }
                        else { return false; }
                    }
                }
            }
            public class CalibrationData
            {
                UInt16 id;
                UInt16 concVal;
                UInt16 voltZero;
                UInt16 voltConc;
                UInt16 threshold1;
                UInt16 threshold2;
                UInt16 threshold3;
                UInt16 concMax;
                UInt16 digital;
                Int16 minTemp;
                UInt16 maxTemp;
                Byte optFlag;

                public void FillClassData(Byte[] data, int num)
                {
                    // Records start at byte 134 with a 24-byte stride. In the buffer the order is
                    // voltZero, voltConc, concVal, which differs from the field declarations.
                    // Example: num=1 reads id from 158 and 159.
                    id = (UInt16)((data[135 + 24 * num] << 8) | data[134 + 24 * num]);
                    voltZero = (UInt16)((data[137 + 24 * num] << 8) | data[136 + 24 * num]);
                    voltConc = (UInt16)((data[139 + 24 * num] << 8) | data[138 + 24 * num]);
                    concVal = (UInt16)((data[141 + 24 * num] << 8) | data[140 + 24 * num]);
                    threshold1 = (UInt16)((data[143 + 24 * num] << 8) | data[142 + 24 * num]);
                    threshold2 = (UInt16)((data[145 + 24 * num] << 8) | data[144 + 24 * num]);
                    threshold3 = (UInt16)((data[147 + 24 * num] << 8) | data[146 + 24 * num]);
                    concMax = (UInt16)((data[149 + 24 * num] << 8) | data[148 + 24 * num]);
                    digital = (UInt16)((data[151 + 24 * num] << 8) | data[150 + 24 * num]);
                    minTemp = (Int16)((data[153 + 24 * num] << 8) | data[152 + 24 * num]);
                    maxTemp = (UInt16)((data[155 + 24 * num] << 8) | data[154 + 24 * num]);
                    optFlag = data[156 + 24 * num];
                }
                public Byte SensorID { get => (Byte)id; }
                public UInt32 VoltageZero { get => voltZero; }
                public UInt32 VoltageConc { get => voltConc; }
                public UInt32 SettingConc { get => concVal; }
                public UInt32 Threshold1 { get => threshold1; }
                public UInt32 Threshold2 { get => threshold2; }
                public UInt32 Threshold3 { get => threshold3; }
                public UInt32 MaximalConc { get => concMax; }
                public UInt32 Digital { get => digital; }
                public Int32 MinimalTemperature { get => minTemp; }
                public UInt32 MaximalTemperature { get => maxTemp; }
                /// <summary>
                /// Maps the digital code to a power of ten: 0 to 1, 1 to 10, 2 to 100, 3 to 1000, 4
                /// to 10000. Any other code falls back to 1, for example 7 gives 1.
                /// </summary>
                public Single Divider
                {
                    get
                    {
                        switch (digital)
                        {
                            case 0x00: return 1;
                            case 0x01: return 10;
                            case 0x02: return 100;
                            case 0x03: return 1000;
                            case 0x04: return 10000;
                            default: return 1;
                        }
                    }
                }
            }

            public class OpticSensorData
            {
                UInt16 T;
                UInt16 St;
                UInt16 Usens;
                UInt16 Uref;
                UInt16 Stz0;
                UInt16 Stz;
                UInt16 Stzkt;
                Int16 C;
                Int16 C1;
                UInt16 Status;
                Byte LengthSerialNumber;
                /// <summary>
                /// Allocated once at 8 bytes. FillClassData copies all 8 bytes whatever
                /// LengthSerialNumber says.
                /// </summary>
                Byte[] SerialNumber;
                Int16 C2;
                Int16 Temperature;

                public OpticSensorData()
                {
                    SerialNumber = new byte[8];
                }

                public void FillClassData(Byte[] data, int num)
                {
                    // Two records with a 33-byte stride from byte 4: record 0 spans bytes 4 to 36,
                    // record 1 spans 37 to 69.
                    T = (UInt16)((data[5 + num * 33] << 8) | data[4 + num * 33]);
                    St = (UInt16)((data[7 + num * 33] << 8) | data[6 + num * 33]);
                    Usens = (UInt16)((data[9 + num * 33] << 8) | data[8 + num * 33]);
                    Uref = (UInt16)((data[11 + num * 33] << 8) | data[10 + num * 33]);
                    Stz0 = (UInt16)((data[13 + num * 33] << 8) | data[12 + num * 33]);
                    Stz = (UInt16)((data[15 + num * 33] << 8) | data[14 + num * 33]);
                    Stzkt = (UInt16)((data[17 + num * 33] << 8) | data[16 + num * 33]);
                    C = (Int16)((data[19 + num * 33] << 8) | data[18 + num * 33]);
                    C1 = (Int16)((data[21 + num * 33] << 8) | data[20 + num * 33]);
                    Status = (UInt16)((data[23 + num * 33] << 8) | data[22 + num * 33]);
                    LengthSerialNumber = data[24 + num * 33];

                    // The serial number takes bytes 25 to 32 of the record (plus 33 for record 1),
                    // just ahead of C2.
                    for (int i = 0; i < 8; i++)
                    {
                        SerialNumber[i] = data[25 + num * 33 + i];
                    }

                    // C2 starts directly after the eight serial bytes. Example: record 1 reads C2
                    // from bytes 66 and 67 and Temperature from 68 and 69.
                    C2 = (Int16)((data[34 + num * 33] << 8) | data[33 + num * 33]);
                    Temperature = (Int16)((data[36 + num * 33] << 8) | data[35 + num * 33]);

                }

                /// <summary>
                /// Form1.ShowOpticSensorStatus reads this value and highlights the list row whose
                /// code equals it; a value that matches no listed code leaves every row white.
                /// </summary>
                public UInt32 StatusFlag { get => Status; }
            }
        }
        //---------------------------------------------------------------
    }
}
