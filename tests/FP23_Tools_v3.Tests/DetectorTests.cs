using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    /// <summary>Finding, connecting and polling the detector stand-in, and the commands sent to it.</summary>
    public class DetectorTests
    {
        /// <summary>
        /// For example, Command(2, 17, 0) gives BB 75 02 11 00.
        /// </summary>
        static byte[] Command(params int[] bytes) => new byte[] { 0xBB, 0x75 }.Concat(bytes.Select(b => (byte)b)).ToArray();

        /// <summary>
        /// Only the prefix is checked; the rest of the 512-byte sector is ignored.
        /// </summary>
        static void AssertStarts(byte[] expected, byte[] sector) => Assert.Equal(expected, sector.Take(expected.Length).ToArray());

        [Fact]
        public void DiscoveryListsDetectorAndDropsItWhenRemoved()
        {
            using (var session = new Session(connect: false))
            {
                // The list entry's text is the mount path written twice.
                Assert.Equal(Detector.Mount + Detector.Mount, session.List.Items[0]);
                Detector.Run("stop");
                Assert.True(Ui.Pump(() => session.List.Items.Count == 0));
            }
        }

        [Fact]
        public void DoubleClickReadsConfigAndLaysOutForm()
        {
            using (var session = new Session(connect: false))
            {
                session.DoubleClick();
                // There is a configuration page plus one tab per occupied slot; the fourth combo's
                // index 0 goes with no fourth tab.
                Assert.Equal(new[] { "Конфигурация", "CH₄ 5% Оптика", "C₃H₈ Оптика", "CO Электрохимия" },
                             session.Tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.True(session.Tabs.Visible);
                Assert.False(session.List.Enabled);
                Assert.Equal(new[] { 1, 3, 6, 0 }, new[] { 1, 2, 3, 4 }.Select(i => session.Get<ComboBox>($"Sensor_{i}_comboBox").SelectedIndex));
                Assert.Equal("300", session.Get<ComboBox>("BoardType_comboBox").Text);
                Assert.Equal(12, session.Get<NumericUpDown>("DisplayOffsetX_value").Value);
                Assert.Equal(4, session.Get<NumericUpDown>("DisplayOffsetY_value").Value);
                Assert.True(session.Get<CheckBox>("UsingDebugPins_checkBox").Checked);
                Assert.True(session.Get<CheckBox>("UsingMaxValues_checkBox").Checked);
                Assert.True(session.Get<CheckBox>("SaveSensorType_checkBox").Checked);
                Assert.Equal("FP23000123", session.Get<TextBox>("DeviceID_value").Text);
                Assert.True(session.Get<Timer>("Exchange_timer").Enabled);
            }
        }

        [Fact]
        public void MissingConfigReturnsToSearch()
        {
            // With CONFIG.F23 deleted beforehand, the double click leaves the form searching.
            using (var session = new Session(connect: false, prepare: () => File.Delete(Path.Combine(Detector.Mount, "CONFIG.F23"))))
            {
                session.DoubleClick();
                Assert.True(session.Searching);
            }
        }

        [Fact]
        public void PollingShowsBank1()
        {
            using (var session = new Session())
            {
                Assert.Equal("14-12-2026", session.Get<Label>("DateOnDevice_value").Text);
                Assert.Equal("Отключить сигнализацию", session.Get<Button>("ChangeStateSound_button").Text);
                Assert.Equal(new[] { "4012", "25,37", "1850", "88", "97" },
                             new[] { "Voltage", "Temperature", "RemainingCapacity", "StateOfCharge", "StateOfHealth" }
                                 .Select(n => session.Get<Control>("Battery" + n + "_value").Text));
                Assert.Equal("Ошибок по UART2: 3", session.Get<Label>("Uart2Errors_label").Text);
                Assert.Equal("Ошибок по UART3: 5", session.Get<Label>("Uart3Errors_label").Text);
            }
        }

        [Fact]
        public void PollingFillsSensorTabsAndFollowsSettingMode()
        {
            using (var session = new Session())
            {
                // Slots 0, 1 and 2 report setting, indication and working mode in that order. The
                // button checks below follow from slot 0 alone being in setting mode.
                Assert.Equal(new[] { "1,25", "0,40", "17" }, Enumerable.Range(0, 3).Select(s => session.Sensor<Label>(s, "Concentration_value").Text));
                Assert.Equal(new[] { "123,4", "98,7", "45,6" }, Enumerable.Range(0, 3).Select(s => session.Sensor<Label>(s, "Voltage_value").Text));
                Assert.Equal(new[] { "Режим настройки", "Режим индикации", "Рабочий режим" },
                             Enumerable.Range(0, 3).Select(s => session.Sensor<Label>(s, "SensorMode_label").Text));
                Assert.Equal("2,50", session.Sensor<ListView>(0, "CalibrationFile_listView").Items[1].SubItems[1].Text);
                Assert.Equal("мг/м³", session.Sensor<Label>(2, "Units_1_value").Text);
                Assert.Equal(Color.White, session.Sensor<Label>(0, "Temperature_value").BackColor);
                Assert.Equal(Color.LightCoral, session.Sensor<Label>(2, "Temperature_value").BackColor);

                var flags = session.Get<ListView>("OpticSensorFlags1_listView");
                // Select(n) shows tab n, and tab 0 is the configuration page, so Select(1) is slot
                // 0.
                session.Select(1);
                Assert.True(session.Get<Button>("WriteVoltageNull_button").Enabled);
                Assert.Equal("Возврат в рабочий режим", session.Get<Button>("SettingMode_button").Text);
                Assert.True(session.Get<Button>("ShowHideOpticFlags_button").Visible);
                Assert.Equal(Color.LightGreen, flags.Items[5].BackColor);       // board 3, slot 0: optic status 1 = 20
                session.Select(2);
                Assert.False(session.Get<Button>("WriteVoltageNull_button").Enabled);
                Assert.Equal("Перейти в режим настройки", session.Get<Button>("SettingMode_button").Text);
                Assert.Equal(Color.LightGreen, flags.Items[2].BackColor);       // other slots: optic status 0 = 11
                Assert.Equal(Color.White, flags.Items[5].BackColor);
                session.Select(3);
                Assert.False(session.Get<Button>("ShowHideOpticFlags_button").Visible);
            }
        }

        [Fact]
        public void RemovedDetectorReturnsFormToSearch()
        {
            using (var session = new Session())
            {
                Detector.Run("stop");
                Assert.True(Ui.Pump(() => session.Searching && session.List.Items.Count == 0));
            }
        }

        [Fact]
        public void SensorCommandsReachBank1()
        {
            using (var session = new Session())
            {
                session.Select(1);
                // The same button sends 2/2 for slot 0, which is in setting mode, and 2/1 for slot
                // 2, which is in working mode.
                AssertStarts(Command(2, 2, 0), session.Click("SettingMode_button"));
                AssertStarts(Command(2, 17, 0), session.Click("WriteVoltageNull_button"));
                AssertStarts(Command(2, 18, 0, 0, 2, 5, 0), session.Click("WriteVoltageConc_button"));
                session.Sensor<CheckBox>(0, "UseMaximalValue_checkBox").Checked = true;
                byte[] thresholds = session.Click("WriteSettingData_button");
                // After the slot come two-byte values, low byte first, in hundredths, e.g. 44, 1
                // is 300 and 244, 1 is 500. The last byte is 1 once UseMaximalValue is checked.
                AssertStarts(Command(2, 19, 0, 0, 0, 0, 0x20, 0, 250, 0, 100, 0, 200, 0, 44, 1, 244, 1, 1), thresholds);
                AssertStarts(Command(2, 20, 0), session.Click("SaveCalibration_button"));
                session.Select(3);
                AssertStarts(Command(2, 1, 2), session.Click("SettingMode_button"));
            }
        }

        [Fact]
        public void TypedDecimalPointFollowsCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                using (var session = new Session())
                {
                    session.Select(1);
                    var threshold = session.Sensor<TextBox>(0, "Threshold_2_value");
                    threshold.Text = string.Empty;
                    Ui.Type(threshold, "0.5");
                    // Under en-US the typed point must still read as a half: 50 hundredths at
                    // offsets 14 and 15, where Threshold_2 goes.
                    Assert.Equal(new byte[] { 50, 0 }, session.Click("WriteSettingData_button").Skip(14).Take(2));
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void BadThresholdShowsMessageAndWritesNothing()
        {
            using (var session = new Session())
            {
                session.Select(1);
                // An unparsable threshold must leave this sector exactly as it was.
                byte[] before = Detector.Sector(Detector.Bank1);
                session.Sensor<TextBox>(0, "Threshold_2_value").Text = ",";
                using (Ui.Answer("OK"))
                {
                    Assert.Equal(before, session.Click("WriteSettingData_button"));
                }
                Assert.Equal(1, Ui.Answered);
            }
        }

        [Fact]
        public void SwitchCommandGoesToCombinedThermoSensor()
        {
            using (var session = new Session(prepare: () =>
            {
                // Only byte 8 of CONFIG.F23 is rewritten, to 0x92.
                File.WriteAllBytes(Path.Combine(Detector.Mount, "CONFIG.F23"), File.ReadAllBytes(Path.Combine(Detector.Mount, "CONFIG.F23")).Select((b, i) => i == 8 ? (byte)0x92 : b).ToArray());
                Detector.Write(Detector.Bank2, 72, 0);                          // slot 0 out of setting mode
            }))
            {
                session.Select(1);
                Assert.True(session.Get<Button>("SwitchSensorType_button").Enabled);
                AssertStarts(Command(2, 21, 0), session.Click("SwitchSensorType_button"));
            }
        }

        [Fact]
        public void DeviceCommandsReachBank1()
        {
            using (var session = new Session())
            {
                // Device commands are group 1, e.g. 1/1 for the external flash button and 1/9 for
                // stored data.
                using (Ui.Answer("Yes")) AssertStarts(Command(1, 1), session.Click("EraseExternalFlash_button"));
                using (Ui.Answer("Yes")) AssertStarts(Command(1, 9), session.Click("EraseStorageData_button"));
                // With "No" given, the first four bytes still hold 1/9 from the previous click, so
                // this click wrote no new command.
                using (Ui.Answer("No")) Assert.Equal(Command(1, 9), session.Click("EraseExternalFlash_button").Take(4));
                AssertStarts(Command(1, 4), session.Click("TestSoundAndLEDs_button"));
                AssertStarts(Command(1, 8, 0), session.Click("ChangeStateSound_button"));

                DateTime now = DateTime.Now;
                // Hour, minute and second sit in bytes 4 to 6, and day, month and two-digit year
                // in bytes 8 to 10. Because now is taken before the click, a 2 s window on either
                // side absorbs the delay.
                byte[] time = session.Click("SyncTimeAndDate_button");
                AssertStarts(Command(1, 3), time);
                Assert.InRange(new DateTime(2000 + time[10], time[9], time[8], time[4], time[5], time[6]), now.AddSeconds(-2), now.AddSeconds(2));

                // Setting byte 331 of Bank1 to 1 flips the button label, and the command then
                // carries 0xFF where it carried 0.
                Detector.Write(Detector.Bank1, 331, 1);                         // alarm reported off
                Assert.True(Ui.Pump(() => session.Get<Button>("ChangeStateSound_button").Text == "Включить сигнализацию"));
                AssertStarts(Command(1, 8, 0xFF), session.Click("ChangeStateSound_button"));
            }
        }

        [Fact]
        public void WriteConfigurationWithoutProfilesSendsFormFields()
        {
            using (var session = new Session())
            {
                session.Get<TextBox>("DeviceID_value").Text = "A17";
                using (Ui.Answer("Yes", "No")) session.Get<Button>("WriteDeviceConfig_button").PerformClick();
                byte[] sector = Detector.Sector(Detector.Bank1);
                // After 1/2 come the slot types 0x50, 0x52 and 0x71, the profiles 80, 82 and 113
                // that the calibration tests expect in slots 0 to 2. Next come 12 and 4, as the
                // display offset boxes show, and the ID's characters come last.
                AssertStarts(Command(1, 2, 0x50, 0x52, 0x71, 0x30, 3, 0, 12, 4, 1, 0x90, 1, 0, 3, 'A', '1', '7'), sector);
            }
        }

        [Fact]
        public void ReadStoredDataCopiesDataFileAndReconnects()
        {
            using (var session = new Session())
            {
                // A unique temporary path, deleted once it has been compared.
                string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                using (Ui.SaveAs(copy))
                {
                    session.Get<Button>("ReadStorageDataToFile_button").PerformClick();
                }
                Assert.Equal(File.ReadAllBytes(Path.Combine(Detector.Mount, "DATA.TXT")), File.ReadAllBytes(copy));
                File.Delete(copy);
                // Afterwards the form shows its tabs and polls again, under the plain title.
                Assert.True(session.Tabs.Visible);
                Assert.True(session.Get<Timer>("Exchange_timer").Enabled);
                Assert.Equal("FP23 Tools (ver. 3.0)", session.Form.Text);

                // Without DATA.TXT: a message, then polling again
                string data = Path.Combine(Detector.Mount, "DATA.TXT");
                // Renaming DATA.TXT away makes it missing; finally moves it back even if the click
                // throws.
                File.Move(data, data + ".bak");
                try
                {
                    using (Ui.Answer("OK")) session.Get<Button>("ReadStorageDataToFile_button").PerformClick();
                }
                finally
                {
                    File.Move(data + ".bak", data);
                }
                Assert.Equal(1, Ui.Answered);
                Assert.True(session.Tabs.Visible);
                Assert.True(session.Get<Timer>("Exchange_timer").Enabled);
            }
        }
    }
}
