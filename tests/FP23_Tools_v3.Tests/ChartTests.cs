/*
 * Checks the voltage chart on the first sensor tab and the device ID box. Voltages are written
 * into Bank2 and polled by calling the form's private timer handler directly. The chart's
 * protected mouse handlers are driven with pixel positions, and the axis limits are read back
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    /// <summary>The voltage history chart on a sensor tab, and the device ID box across connections.</summary>
    public class ChartTests
    {
        [Fact]
        public void SeriesHoldsEveryPolledVoltageFromTheFirst()
        {
            using (var session = new Session(connect: false))
            {
                session.DoubleClick();              // connected; the exchange timer waits for messages
                // Calling the tick handler by reflection gives exactly one poll per written
                // voltage, with no dependence on the timer.
                var poll = typeof(Form1).GetMethod("Exchange_timer_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                int[] voltages = { 1000, 1100, 1250, 900 };
                foreach (int voltage in voltages)
                {
                    // The value goes into bytes 76 and 77 of Bank2, low byte first, e.g. 1250 as
                    // 0xE2, 0x04, and it is plotted in tenths as 125.0.
                    Detector.Write(Detector.Bank2, 76, (byte)voltage, (byte)(voltage >> 8));
                    poll.Invoke(session.Form, new object[] { null, EventArgs.Empty });
                }
                var points = session.Sensor<Chart>(0, "Voltage_chart").Series[0].Points;
                Assert.Equal(voltages.Select(v => v / 10.0), points.Select(p => Math.Round(p.YValues[0], 1)));
                // Each poll adds one point, and the first point sits at X 0.
                Assert.Equal(new double[] { 0, 1, 2, 3 }, points.Select(p => p.XValue));
            }
        }

        [Fact]
        public void MouseZoomsResetsAndPans()
        {
            using (var session = new Session())
            {
                session.Select(1);
                var chart = session.Sensor<Chart>(0, "Voltage_chart");
                Axis x = chart.ChartAreas[0].AxisX, y = chart.ChartAreas[0].AxisY;
                Action<string, MouseButtons, int, int> mouse = (on, button, px, py) => Ui.Raise(chart, on, new MouseEventArgs(button, 1, px, py, 0));

                // plot area 69..495 x 18..257 pixels; a box over a fifth to a half of X, the middle of Y
                mouse("OnMouseDown", MouseButtons.Left, 69 + 85, 18 + 48);
                mouse("OnMouseUp", MouseButtons.Left, 69 + 213, 18 + 191);
                // Pixels map linearly and the limits land on whole units. On X, 85/426 of 1000 is
                // 199.5, which gives 200, and 213/426 gives 500. On Y, counting from the top, 2000
                // - 48/239*2000 gives 1598 and 2000 - 191/239*2000 gives 402.
                Assert.Equal(new double[] { 200, 500, 402, 1598 }, new[] { x.Minimum, x.Maximum, y.Minimum, y.Maximum });

                // A drag up and to the left resets both axes to their full range.
                mouse("OnMouseDown", MouseButtons.Left, 300, 200);
                mouse("OnMouseUp", MouseButtons.Left, 100, 50);
                Assert.Equal(new double[] { 0, 1000, 0, 2000 }, new[] { x.Minimum, x.Maximum, y.Minimum, y.Maximum });

                // A right drag of -43, +24 pixels pans the view. 43/426 of 1000 is 101 and 24/239
                // of 2000 is 201, so both ranges move up by those amounts.
                mouse("OnMouseDown", MouseButtons.Right, 200, 100);
                mouse("OnMouseMove", MouseButtons.Right, 200 - 43, 100 + 24);
                mouse("OnMouseUp", MouseButtons.Right, 200 - 43, 100 + 24);
                Assert.Equal(new double[] { 101, 1101, 201, 2201 }, new[] { x.Minimum, x.Maximum, y.Minimum, y.Maximum });
            }
        }

        [Fact]
        public void ConfigWithIdEnablesIdBoxAfterOneWithout()
        {
            string config = Path.Combine(Detector.Mount, "CONFIG.F23");
            // The prepare step cuts CONFIG.F23 to its first 32 bytes, and the ID box starts out
            // disabled.
            using (var session = new Session(prepare: () => File.WriteAllBytes(config, File.ReadAllBytes(config).Take(32).ToArray())))
            {
                var id = session.Get<TextBox>("DeviceID_value");
                Assert.False(id.Enabled);
                Detector.Run("stop");
                Assert.True(Ui.Pump(() => session.Searching && session.List.Items.Count == 0));
                Detector.Run("start");              // a detector with the ID field in its config
                Assert.True(Ui.Pump(() => session.List.Items.Count == 1));
                session.DoubleClick();
                Assert.True(id.Enabled);
                Assert.Equal("FP23000123", id.Text);
            }
        }
    }
}
