using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    /// <summary>Calibration profiles, SensorFiles\&lt;type&gt;.cal: the editor and the commands that send them.</summary>
    public class CalibrationTests
    {
        static string ProfilePath(int type) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SensorFiles", type + ".cal");

        /// <summary>The 1/7 sector that writes a profile into a slot's calibration table.</summary>
        static byte[] ProfileCommand(int slot, int type)
        {
            // The first line is a header (the over-long case below writes the type there) and is
            // skipped; every other line must parse as a short.
            short[] values = File.ReadAllLines(ProfilePath(type)).Skip(1).Select(short.Parse).ToArray();
            // Each value goes low byte first, e.g. 300 as 44, 1. The count is values.Length*2
            // followed by a 0 byte, so it fits profiles of up to 127 values; the 251-value case
            // below spells out both count bytes by hand.
            return new byte[] { 0xBB, 0x75, 1, 7, (byte)slot, 0, 0, 0, (byte)(values.Length * 2), 0 }
                .Concat(values.SelectMany(v => new[] { (byte)v, (byte)(v >> 8) })).ToArray();
        }

        /// <summary>
        /// Puts 1 into byte 88 of Bank2; it serves as the prepare step of the tests that then work
        /// on slot 1.
        /// </summary>
        static void SlotOneInSettingMode() => Detector.Write(Detector.Bank2, 88, 0x01);

        /// <summary>
        /// Takes the last Form2 in OpenForms, which is the editor just opened; sensor index 3 is
        /// the entry that is saved into 82.cal.
        /// </summary>
        static Form2 OpenEditor(Form1 main, int sensorIndex)
        {
            Ui.Get<ToolStripMenuItem>(main, "EditDefaultFile_menuItem").PerformClick();
            Form2 editor = Application.OpenForms.OfType<Form2>().Last();
            Ui.Get<ComboBox>(editor, "Sensor_comboBox").SelectedIndex = sensorIndex;
            return editor;
        }

        [Fact]
        public void EditorShowsProfileAndSavesEdit()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Kept so that finally can restore the shared profile even when an assertion fails.
            string original = File.ReadAllText(ProfilePath(82));
            string[] boxes = { "VoltageZero", "VoltageConc", "SettingConc", "Threshold_1", "Threshold_2", "Threshold_3", "MaximalConc", "NumOfDigPlaces", "MinimalTemp", "MaximalTemp" };
            try
            {
                using (var main = new Form1())
                {
                    main.Show();
                    Form2 editor = OpenEditor(main, 3);
                    Assert.Equal(new[] { "1100", "1700", "0,85", "0,20", "0,40", "0,85", "2,00", "2", "-20", "50" },
                                 boxes.Select(b => Ui.Get<TextBox>(editor, b + "_value").Text));
                    Ui.Get<TextBox>(editor, "Threshold_2_value").Text = "0,5";
                    Ui.Get<TextBox>(editor, "MinimalTemp_value").Text = "-25";
                    Ui.Get<Button>(editor, "SaveSensorSettings_button").PerformClick();
                    editor.Close();

                    editor = OpenEditor(main, 3);
                    Assert.Equal(new[] { "1100", "1700", "0,85", "0,20", "0,50", "0,85", "2,00", "2", "-25", "50" },
                                 boxes.Select(b => Ui.Get<TextBox>(editor, b + "_value").Text));
                    editor.Close();
                }
                Assert.Equal(original.Replace("\n40\n", "\n50\n").Replace("\n-20\n", "\n-25\n"), File.ReadAllText(ProfilePath(82)));
            }
            finally
            {
                File.WriteAllText(ProfilePath(82), original);
            }
        }

        [Fact]
        public void WriteConfigurationWithProfilesSendsEachOccupiedSlotItsProfile()
        {
            using (var session = new Session())
            {
                var seen = new List<byte[]>();
                bool sampling = true;
                // Bank1 holds one command at a time, so this thread samples it every 10 ms during
                // the click and keeps each distinct sector whose byte 3 is 7.
                var sampler = new Thread(() =>
                {
                    while (Volatile.Read(ref sampling))
                    {
                        byte[] sector = Detector.Sector(Detector.Bank1);
                        if (sector[3] == 7 && !seen.Any(s => s.SequenceEqual(sector))) seen.Add(sector);
                        Thread.Sleep(10);
                    }
                });
                sampler.Start();
                using (Ui.Answer("Yes", "Yes")) session.Get<Button>("WriteDeviceConfig_button").PerformClick();
                // The volatile flag stops the sampler, and Join makes seen complete before it is
                // read.
                Volatile.Write(ref sampling, false);
                sampler.Join();

                // The sequences are compared in full, so each expected command must be 32 bytes:
                // 10 header bytes plus 11 two-byte values.
                Assert.Equal(new[] { (0, 80), (1, 82), (2, 113) }.Select(p => ProfileCommand(p.Item1, p.Item2)),
                             seen.Select(s => s.Take(32).ToArray()));
                // The configuration write, 1/2, is the last command left in Bank1.
                Assert.Equal(2, Detector.Sector(Detector.Bank1)[3]);
            }
        }

        [Fact]
        public void WriteDefaultCalibrationSendsSelectedSlotItsProfile()
        {
            using (var session = new Session(prepare: SlotOneInSettingMode))
            {
                // Tab 0 is the configuration page, so tab 2 is slot 1, which holds profile 82.
                session.Select(2);
                using (Ui.Answer("Yes"))
                {
                    Assert.Equal(ProfileCommand(1, 82), session.Click("WriteDefaultCalibration_button").Take(32));
                }

                // A profile longer than the sector holds sends the 251 values that fit.
                string original = File.ReadAllText(ProfilePath(82));
                try
                {
                    File.WriteAllLines(ProfilePath(82), new[] { "82" }.Concat(Enumerable.Range(1, 300).Select(v => v.ToString())));
                    using (Ui.Answer("Yes"))
                    {
                        // Of the 300 values, 251 fit: 10 header bytes plus 502 value bytes fill
                        // 512, and 502 = 0x01F6 gives the count bytes 0xF6, 1. The whole sector is
                        // compared here.
                        Assert.Equal(new byte[] { 0xBB, 0x75, 1, 7, 1, 0, 0, 0, 0xF6, 1 }.Concat(Enumerable.Range(1, 251).SelectMany(v => new[] { (byte)v, (byte)(v >> 8) })),
                                     session.Click("WriteDefaultCalibration_button"));
                    }
                }
                finally
                {
                    File.WriteAllText(ProfilePath(82), original);
                }
            }
        }

        [Fact]
        public void DefaultSettingsFillSensorFieldsFromProfile()
        {
            using (var session = new Session(prepare: SlotOneInSettingMode))
            {
                session.Select(2);
                session.Get<Button>("SetDefaultSettings_button").PerformClick();
                Ui.Wait(100);
                Assert.Equal(new[] { "0,85", "0,20", "0,40", "0,85", "2,00" },
                             new[] { "SettingConc", "Threshold_1", "Threshold_2", "Threshold_3", "MaximalConc" }.Select(b => session.Sensor<TextBox>(1, b + "_value").Text));
            }
        }
    }
}
