using System;
using System.Windows.Forms;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    /// <summary>A fresh detector stand-in and the main window as Program creates it, the detector listed.</summary>
    class Session : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public Session(bool connect = true, Action prepare = null)
        {
            Detector.Run("start");
            prepare?.Invoke();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form.Show();
            Assert.True(Ui.Pump(() => List.Items.Count == 1));
            if (connect)
            {
                DoubleClick();
                Assert.True(Ui.Pump(() => Get<Label>("TimeOnDevice_value").Text == "10:42:07"));
            }
        }

        public ListBox List => Get<ListBox>("DevicesList_lixtBox");
        public TabControl Tabs => Get<TabControl>("tabControl1");
        /// <summary>Search mode: no tabs shown, the list open to a choice, only the search timer running.</summary>
        public bool Searching => !Tabs.Visible && List.Enabled && Get<Timer>("FindDevices_timer").Enabled && !Get<Timer>("Exchange_timer").Enabled;
        public T Get<T>(string name) => Ui.Get<T>(Form, name);
        public T Sensor<T>(int slot, string name) => Ui.Get<T>(Get<FP23_Sensor>("fP23_Sensor" + (slot + 1)), name);

        public void DoubleClick()
        {
            List.SelectedIndex = 0;
            Ui.Raise(List, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>Selects a tab as a click on it would and lets a poll show it.</summary>
        public void Select(int tab)
        {
            Tabs.SelectedIndex = tab;
            Ui.Wait(100);
        }

        /// <summary>Clicks a button and returns the bank 1 sector the command left on the detector.</summary>
        public byte[] Click(string button)
        {
            Get<Button>(button).PerformClick();
            return Detector.Sector(Detector.Bank1);
        }

        public void Dispose()
        {
            object usb = Get<object>("USBMSDevice");
            usb.GetType().GetMethod("CloseUSBMSDevice").Invoke(usb, null);
            Form.Dispose();
        }
    }
}
