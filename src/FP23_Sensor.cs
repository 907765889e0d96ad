/*
 * A WinForms user control that shows one sensor's live readings and calibration data, plots its
 * voltage history, and holds five editable setting values. The owner sets TypeID and then calls
 * FillSensorData for each new measurement. That call fills both list views and the labels, appends
 * the voltage to a 1000-sample buffer, and stores the calibration divider and decimal count.
 * SetSettingParameters and GetSettingParameter reuse those stored values, so both depend on an
 * earlier FillSensorData call. ClearSensorData resets the type, divider, units and buffer. Mouse
 * handlers on the chart pan with the right button and zoom or reset with a left-button drag.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

using System.Windows.Forms.DataVisualization.Charting;

namespace FP23_Tools_v3
{
    public class FP23_Sensor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Type code set through TypeID; it picks the unit text in FillSensorData and the name in
        /// GetNameByID, independently of the SensorID carried in each measurement.
        /// </summary>
        byte id = 0;
        /// <summary>
        /// Calibration divider kept from the latest FillSensorData call; SetSettingParameters
        /// divides by it and GetSettingParameter multiplies by it, and ClearSensorData sets it back
        /// to 0.
        /// </summary>
        uint multiplier = 0;
        /// <summary>
        /// Decimal count from the latest calibration data, used to build "F&lt;n&gt;" format
        /// strings; ClearSensorData leaves it unchanged.
        /// </summary>
        uint digital = 0;

        /// <summary>
        /// Pixel bounds of the plot area inside Voltage_chart; the mouse handlers subtract the
        /// minimums to get plot-relative coordinates and use the spans (426 wide, 239 high) to turn
        /// pixels into axis units.
        /// </summary>
        const int CHART_X_MIN = 69;
        const int CHART_X_MAX = 495;
        const int CHART_Y_MIN = 18;
        const int CHART_Y_MAX = 257;
        /// <summary>
        /// Axis span and start captured when the right button goes down, so every MouseMove pans
        /// from the same origin instead of compounding earlier moves.
        /// </summary>
        double deltaX = 0.0;
        double deltaY = 0.0;
        double startX = 0.0;
        double startY = 0.0;
        string units = "";
        /// <summary>
        /// Number of valid samples in chartBuf, at most 1000; the next voltage is written at this
        /// index.
        /// </summary>
        uint chartSize = 0;
        float[] chartBuf = new float[1000];

        /// <summary>
        /// Plot-relative pixel positions of the last press and release, shared between the
        /// MouseDown, MouseMove and MouseUp handlers.
        /// </summary>
        int MouseDownX = 0;
        int MouseDownY = 0;
        int MouseUpX = 0;
        int MouseUpY = 0;

        private System.Windows.Forms.Label Units_6_value;
        private System.Windows.Forms.TextBox MaximalConc_value;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label Units_5_value;
        private System.Windows.Forms.TextBox Threshold_3_value;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Units_4_value;
        private System.Windows.Forms.TextBox Threshold_2_value;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Units_3_value;
        private System.Windows.Forms.TextBox Threshold_1_value;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Units_2_value;
        private System.Windows.Forms.TextBox SettingConc_value;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox VoltageConc_value;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox VoltageNull_value;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label ThresholdState_label;
        private System.Windows.Forms.Label ExchangeState_label;
        private System.Windows.Forms.Label SensorMode_label;
        private System.Windows.Forms.ListView CalibrationFile_listView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ListView SensorData_listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Temperature_value;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Voltage_value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Units_1_value;
        private System.Windows.Forms.Label Concentration_value;
        private System.Windows.Forms.Label SensorType_label;
        private System.Windows.Forms.DataVisualization.Charting.Chart Voltage_chart;
        private CheckBox UseMaximalValue_checkBox;


        public FP23_Sensor()
        {
            // The list views exist only after InitializeComponent, so the DoubleBuffered calls
            // must come after it.
            InitializeComponent();
            SensorData_listView.DoubleBuffered(true);
            CalibrationFile_listView.DoubleBuffered(true);
        }

        /* Очистка данных  сенсора при отключении от ПК и начала нового поиска */
        public void ClearSensorData()
        {
            // Resets the sensor-specific state before a new search; the chart points and the
            // on-screen texts keep their last values until the next FillSensorData call.
            id = 0;
            multiplier = 0;
            units = String.Empty;
            chartSize = 0;
            Array.Clear(chartBuf, 0, chartBuf.Length);
        }

        /* Отображение измеряемых сенсором величин */
        public void FillSensorData(Form1.DataBank2_FP23.MeasurementData measData, Form1.DataBank2_FP23.CalibrationData clbrData)
        {
            // This local array shadows the units field, which is why the field is written as
            // this.units below.
            Label[] units = new Label[] { Units_1_value, Units_2_value, Units_3_value,Units_4_value ,Units_5_value,
                                          Units_6_value};

            // The unit text comes from id, set through TypeID, and not from measData.SensorID;
            // codes 113 to 115 get mg/m³, the other listed codes get volume percent, and any other
            // code gets an empty string.
            switch (id)
            {
                case 80:
                    this.units = "% об.д.";
                    break;
                case 81:
                    this.units = "% об.д.";
                    break;
                case 82:
                    this.units = "% об.д.";
                    break;
                case 83:
                    this.units = "% об.д.";
                    break;
                case 112:
                    this.units = "% об.д.";
                    break;
                case 113:
                    this.units = "мг/м³";
                    break;
                case 114:
                    this.units = "мг/м³";
                    break;
                case 115:
                    this.units = "мг/м³";
                    break;
                case 144:
                    this.units = "% об.д.";
                    break;
                case 145:
                    this.units = "% об.д.";
                    break;
                case 146:
                    this.units = "% об.д.";
                    break;
                default:
                    this.units = String.Empty;
                    break;

            }

            // All six unit labels receive the same text.
            for (int i = 0; i < units.Length; i++)
            {
                units[i].Text = this.units;
            }
            /* high sensor data */
            SensorData_listView.Items[0].SubItems[1].Text = String.Format("0x{0:X2}", measData.SensorID);
            // Row order matches the seven items added to SensorData_listView in
            // InitializeComponent; for example, a SensorID of 146 is shown as "0x92".
            SensorData_listView.Items[1].SubItems[1].Text = String.Format("0x{0:X2}", measData.StateFlags);
            // Raw voltage is in tenths, so 12345 is shown as "1234.5"; temperature is in
            // hundredths, so 2150 is shown as "21.50".
            SensorData_listView.Items[2].SubItems[1].Text = String.Format("{0:F1}", (float)measData.Voltage / 10);
            SensorData_listView.Items[3].SubItems[1].Text = String.Format("{0:F2}", (float)measData.Temperature / (float)100);
            // The format string is built at run time, so a Digital of 2 gives "{0:F2}" and the
            // concentration is shown with two decimals.
            SensorData_listView.Items[4].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", measData.Concentration / clbrData.Divider);
            // A raw temperature coefficient of 15 is shown as "1.5%".
            SensorData_listView.Items[5].SubItems[1].Text = String.Format("{0:F1}" + "%", (float)measData.CoefficientTemperature / 10);
            SensorData_listView.Items[6].SubItems[1].Text = String.Format("{0:F2}", (float)measData.CoefficientLinear / (float)100);

            Concentration_value.Text = String.Format("{0:F" + clbrData.Digital + "}", measData.Concentration / clbrData.Divider);
            Temperature_value.Text = String.Format("{0:F2}", (float)measData.Temperature / (float)100);
            Voltage_value.Text = String.Format("{0:F1}", (float)measData.Voltage / 10);

            // Rolling history: once the buffer is full every older sample shifts left by one, so
            // slot 999 always takes the newest reading. Each call therefore costs a 999-element
            // copy once the buffer is full.
            if (chartSize > chartBuf.Length - 1)
            {
                chartSize = (uint)(chartBuf.Length - 1);
                for (int i = 0; i < chartSize; i++)
                {
                    chartBuf[i] = chartBuf[i + 1];
                }
            }

            // The newest sample is written at index chartSize, the first one at index 0, and the
            // plot loop below draws every stored sample, the newest included.
            chartBuf[chartSize] = (float)measData.Voltage / 10;
            chartSize++;

            // The series is cleared and rebuilt from the buffer on every call, so the plot always
            // mirrors chartBuf; the X value is the sample index, which matches the default 0 to
            // 1000 X axis.
            Voltage_chart.Series[0].Points.Clear();

            /* График напряжения */
            for (int i = 0; i < chartSize; i++)
            {
                Voltage_chart.Series[0].Points.AddXY(i, chartBuf[i]);
            }

            /* Файл данных */
            CalibrationFile_listView.Items[0].SubItems[1].Text = String.Format("0x{0:X2}", clbrData.SensorID);
            // Rows 0 to 10 follow the order of the eleven items added to CalibrationFile_listView
            // in InitializeComponent.
            CalibrationFile_listView.Items[1].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.SettingConc / clbrData.Divider);
            CalibrationFile_listView.Items[2].SubItems[1].Text = String.Format("{0:F1}", (float)clbrData.VoltageZero / 10);
            CalibrationFile_listView.Items[3].SubItems[1].Text = String.Format("{0:F1}", (float)clbrData.VoltageConc / 10);
            CalibrationFile_listView.Items[4].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold1 / clbrData.Divider);
            CalibrationFile_listView.Items[5].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold2 / clbrData.Divider);
            CalibrationFile_listView.Items[6].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold3 / clbrData.Divider);
            CalibrationFile_listView.Items[7].SubItems[1].Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.MaximalConc / clbrData.Divider);
            // Digital is shown as a plain integer, while the same value sets the decimal count of
            // the concentration rows above.
            CalibrationFile_listView.Items[8].SubItems[1].Text = String.Format("{0:D}", clbrData.Digital);
            CalibrationFile_listView.Items[9].SubItems[1].Text = String.Format("{0:D}", clbrData.MinimalTemperature);
            CalibrationFile_listView.Items[10].SubItems[1].Text = String.Format("{0:D}", clbrData.MaximalTemperature);

            VoltageConc_value.Text = String.Format("{0:F1}", (float)clbrData.VoltageConc / 10);
            VoltageNull_value.Text = String.Format("{0:F1}", (float)clbrData.VoltageZero / 10);

            /* Если не режим настройки или поля параметров настройки пусты */
            if (((measData.StateFlags & 0x01) == 0) || ((SettingConc_value.Text == string.Empty) && (Threshold_1_value.Text == string.Empty) && 
                (Threshold_2_value.Text == string.Empty) && (Threshold_3_value.Text == string.Empty) && (MaximalConc_value.Text == string.Empty)))
            {
                // The five setting boxes are overwritten from the calibration data unless bit 0x01
                // is set and at least one box holds text, so values the user is typing while in
                // setup mode survive each refresh.
                SettingConc_value.Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.SettingConc / clbrData.Divider);
                Threshold_1_value.Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold1 / clbrData.Divider);
                Threshold_2_value.Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold2 / clbrData.Divider);
                Threshold_3_value.Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.Threshold3 / clbrData.Divider);
                MaximalConc_value.Text = String.Format("{0:F" + clbrData.Digital + "}", clbrData.MaximalConc / clbrData.Divider);
            }

            // These values are kept for SetSettingParameters and GetSettingParameter, which have
            // no calibration data of their own.
            multiplier = (uint)clbrData.Divider;
            digital = clbrData.Digital;

            /* Отображение состояния сенсора */
            if ((measData.StateFlags & 0x01) == 0x01)
            {
                // Bit 0x01 takes precedence: when it is set, bit 0x04 is not examined and the
                // setup-mode text is shown.
                SensorMode_label.Text = "Режим настройки";
                SensorMode_label.BackColor = Color.Yellow;
            }
            else
            {
                if ((measData.StateFlags & 0x04) == 0x04)
                {
                    SensorMode_label.Text = "Режим индикации";
                    SensorMode_label.BackColor = Color.GreenYellow;
                }
                else
                {
                    SensorMode_label.Text = "Рабочий режим";
                    SensorMode_label.BackColor = Color.LightGreen;
                }
            }

            // For code 146 the type label set by TypeID is replaced on each call, and bit 0x02
            // chooses between the propane and methane text.
            if (measData.SensorID == 146)
            {
                if ((measData.StateFlags & 0x02) == 0x02)
                {
                    SensorType_label.Text = "C₃H₈ Термокатализ";
                }
                else
                {
                    SensorType_label.Text = "CH₄ Термокатализ";
                }
            }

            /* Состояние обмена данными */
            if ((measData.StateFlags & 0x08) == 0x08)
            {
                // Bit 0x08 alone decides the exchange state label and its red or white background.
                ExchangeState_label.Text = "Ошибка обмена данными";
                ExchangeState_label.BackColor = Color.Red;
            }
            else
            {
                ExchangeState_label.Text = "Обмен данными";
                ExchangeState_label.BackColor = Color.White;
            }

            /* Состояние пороговых значений */
            switch (measData.StateFlags & 0x70)
            {
                // Bits 0x10, 0x20 and 0x40 are masked together, and the highest set bit wins: for
                // example, 0x30 shows threshold 2 and 0x50 shows threshold 3. All eight masked
                // values have a case, so the label is updated on every call.
                case 0x00: /* нет превышения по порогу с задержкой */
                    ThresholdState_label.Text = "Нормальная концентрация";
                    ThresholdState_label.BackColor = Color.LightYellow;
                    break;
                case 0x10: /* превышение порог 1 с задержкой */
                    ThresholdState_label.Text = "Сработка порога 1";
                    ThresholdState_label.BackColor = Color.Red;
                    break;
                case 0x20:
                case 0x30: /* превышение порог 2 с задержкой */
                    ThresholdState_label.Text = "Сработка порога 2";
                    ThresholdState_label.BackColor = Color.Red;
                    break;
                case 0x40:
                case 0x50:
                case 0x60:
                case 0x70: /* превышение порог 3 с задержкой */
                    ThresholdState_label.Text = "Сработка порога 3";
                    ThresholdState_label.BackColor = Color.Red;
                    break;

            }
            /* Инвертировать отображение если температура не в норме */
            if ((measData.Temperature >= 1500) && (measData.Temperature <= 2500))
            {
                // The raw range 1500 to 2500 corresponds to 15.00 to 25.00 on screen; any value
                // outside it gets a coral background.
                Temperature_value.BackColor = Color.White;
            }
            else
            {
                Temperature_value.BackColor = Color.LightCoral;
            }
        }


        /* ID датчика */
        public byte TypeID
        {
            get
            {
                return id;
            }
            set
            {
                // Setting the code refreshes the type label at once, before any measurement
                // arrives.
                id = value;
                SensorType_label.Text = GetNameByID();
            }
        }

        /* Получить название колонки по ID типу */
        internal string GetNameByID()
        {
            // Covers the same codes as the unit switch in FillSensorData; any other code gives
            // "---".
            switch (id)
            {
                case 80:
                    return "CH₄ 5% Оптика";
                case 81:
                    return "CH₄ 100% Оптика";
                case 82:
                    return "C₃H₈ Оптика";
                case 83:
                    return "CO₂ Оптика";
                case 112:
                    return "O₂ Электрохимия";
                case 113:
                    return "CO Электрохимия";
                case 114:
                    return "H₂S Электрохимия";
                case 115:
                    return "NH₃ Электрохимия";
                case 144:
                    return "CH₄ Термокатализ";
                case 145:
                    return "C₃H₈ Термокатализ";
                case 146:
                    return "CH₄/C₃H₈ Термокатализ";
                default:
                    return "---";
            }
        }

        internal void SetSettingParameters(short[] data)
        {
            // Indexes 3 to 7 of data feed the five setting boxes in order. Each value is divided
            // by the stored multiplier and formatted with the stored decimal count; for example,
            // 250 with a multiplier of 100 and two decimals gives "2.50".
            SettingConc_value.Text = String.Format("{0:F" + digital + "}", (float)data[3] / multiplier);
            Threshold_1_value.Text = String.Format("{0:F" + digital + "}", (float)data[4] / multiplier);
            Threshold_2_value.Text = String.Format("{0:F" + digital + "}", (float)data[5] / multiplier);
            Threshold_3_value.Text = String.Format("{0:F" + digital + "}", (float)data[6] / multiplier);
            MaximalConc_value.Text = String.Format("{0:F" + digital + "}", (float)data[7] / multiplier);
        }


        internal int GetSettingParameter(int paramNum)
        {
            // Numbers 0 to 4 select the setting, threshold 1 to 3 and maximal boxes. Any other
            // number leaves temp at -1, which the scaling below turns into the negated multiplier.
            float temp = -1.0f;
            try
            {
                switch (paramNum)
                {
                    case 0:
                        temp = float.Parse(SettingConc_value.Text);
                        break;
                    case 1:
                        temp = float.Parse(Threshold_1_value.Text);
                        break;
                    case 2:
                        temp = float.Parse(Threshold_2_value.Text);
                        break;
                    case 3:
                        temp = float.Parse(Threshold_3_value.Text);
                        break;
                    case 4:
                        temp = float.Parse(MaximalConc_value.Text);
                        break;

                }
                // The parsed value is scaled by ten times the multiplier, truncated to int, then
                // divided by ten and rounded. For example, "1.25" with a multiplier of 100 gives
                // 1250, then 125.0, so the method returns 125.
                int temp1 = (int)(temp * 10.0f * multiplier);
                return (int)Math.Round(temp1 / 10.0f);
            }
            catch
            {
                // A box that float.Parse rejects under the current culture, including an empty
                // box, makes the method return -1.
                return -1;
            }
        }

        /* Использовать максимальное значение концентрации в качестве максимума */
        internal bool UseMaximalConc
        {
            get
            {
                // Reads the checkbox state live each time; it is not cached anywhere in this
                // control.
                return UseMaximalValue_checkBox.Checked;
            }
        }

        private void SettingParam_keyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;

            // Only digits, comma, period and backspace (code 8) get through. A period or a comma is
            // rewritten just below to the decimal separator of the current culture, the one
            // float.Parse later accepts.
            if ((c < '0' || c > '9') && (c != ',') && (c != '.') && (c != 8))
            {
                // Marking the event handled stops the character from reaching the text box.
                e.Handled = true;
            }

            if (c == '.' || c == ',')
            {
                // Only the first character of the culture's separator is used, which is enough for
                // the single-character separators that float.Parse expects.
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
            }
        }

        private void Voltage_chart_MouseDown(object sender, MouseEventArgs e)
        {
            // A press left of or above the plot area leaves the earlier stored coordinate in place
            // instead of storing a negative offset.
            if (e.X >= CHART_X_MIN)
                MouseDownX = e.X - CHART_X_MIN;
            if (e.Y >= CHART_Y_MIN)
                MouseDownY = e.Y - CHART_Y_MIN;

            // Only a right-button press captures the current axis ranges, and panning in MouseMove
            // relies on that snapshot.
            if (e.Button == MouseButtons.Right)
            {
                /* считаем дельту */

                double minX = Voltage_chart.ChartAreas[0].AxisX.Minimum;
                double maxX = Voltage_chart.ChartAreas[0].AxisX.Maximum;
                double minY = Voltage_chart.ChartAreas[0].AxisY.Minimum;
                double maxY = Voltage_chart.ChartAreas[0].AxisY.Maximum;
                deltaX = maxX - minX;
                deltaY = maxY - minY;
                startX = minX;
                startY = minY;
            }
        }

        private void Voltage_chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The coordinates are not clamped here, so dragging beyond the plot area keeps
                // panning proportionally.
                int xx = e.X - CHART_X_MIN;
                int yy = e.Y - CHART_Y_MIN;
                // Dragging right moves the X window left, while dragging down raises the Y window.
                // For example, with a 1000-unit X span, moving from plot x 31 to 131 gives (31 -
                // 131) / 426 × 1000 ≈ -234.7, which rounds to -235.
                double dX = (MouseDownX - xx) / (double)(CHART_X_MAX - CHART_X_MIN) * deltaX;
                double dY = (yy - MouseDownY) / (double)(CHART_Y_MAX - CHART_Y_MIN) * deltaY;

                // The shift is rounded to whole axis units, and the span captured at press time is
                // kept, so the window width never changes while panning.
                Voltage_chart.ChartAreas[0].AxisX.Minimum = startX + Math.Round(dX);
                Voltage_chart.ChartAreas[0].AxisX.Maximum = startX + Math.Round(dX) + deltaX;

                Voltage_chart.ChartAreas[0].AxisY.Minimum = startY + Math.Round(dY);
                Voltage_chart.ChartAreas[0].AxisY.Maximum = startY + Math.Round(dY) + deltaY;
            }
        }

        /* Mouse Up, на левую кнопку - приблизить выделенную область или сбросить масштаб */
        private void Voltage_chart_MouseUp(object sender, MouseEventArgs e)
        {
            // The release point is clamped to the far edges of the plot. A release left of or
            // above the plot keeps the earlier stored value.
            if ((e.X >= CHART_X_MIN ) && (e.X <= CHART_X_MAX))
                MouseUpX = e.X - CHART_X_MIN;
            else if (e.X > CHART_X_MAX)
                MouseUpX = CHART_X_MAX - CHART_X_MIN;

            if ((e.Y >= CHART_Y_MIN) && (e.Y <= CHART_Y_MAX))
                MouseUpY = e.Y - CHART_Y_MIN;
            else if (e.Y > CHART_Y_MAX)
                MouseUpY = CHART_Y_MAX - CHART_Y_MIN;

            // Dragging down and to the right zooms into the dragged rectangle. Dragging up and to
            // the left restores the default range. Any other direction does nothing.
            if (e.Button == MouseButtons.Left)
            {
                if ((MouseDownX < MouseUpX) && (MouseDownY < MouseUpY))
                {
                    double minX = Voltage_chart.ChartAreas[0].AxisX.Minimum;
                    double maxX = Voltage_chart.ChartAreas[0].AxisX.Maximum;
                    double minY = Voltage_chart.ChartAreas[0].AxisY.Minimum;
                    double maxY = Voltage_chart.ChartAreas[0].AxisY.Maximum;

                    Voltage_chart.ChartAreas[0].AxisX.Minimum = minX + Math.Round(MouseDownX * (maxX - minX) / (CHART_X_MAX - CHART_X_MIN));
                    Voltage_chart.ChartAreas[0].AxisX.Maximum = minX + Math.Round(MouseUpX * (maxX - minX) / (CHART_X_MAX - CHART_X_MIN));

                    // Pixel Y grows downward, so the lower release point sets the minimum. For
                    // example, with MouseDownY = 0 and MouseUpY = 239 the Y range stays exactly
                    // the same.
                    Voltage_chart.ChartAreas[0].AxisY.Minimum = minY + Math.Round(((CHART_Y_MAX - CHART_Y_MIN) - MouseUpY) * (maxY - minY) / (CHART_Y_MAX - CHART_Y_MIN));
                    Voltage_chart.ChartAreas[0].AxisY.Maximum = minY + Math.Round(((CHART_Y_MAX - CHART_Y_MIN) - MouseDownY) * (maxY - minY) / (CHART_Y_MAX - CHART_Y_MIN));
                }
                else if ((MouseDownX > MouseUpX) && (MouseDownY > MouseUpY))
                {
                    /* сброс графика в исходные */
                    Voltage_chart.ChartAreas[0].AxisX.Maximum = 1000;
                    // These reset limits are the same as the initial axis range set in
                    // InitializeComponent.
                    Voltage_chart.ChartAreas[0].AxisX.Minimum = 0;
                    Voltage_chart.ChartAreas[0].AxisY.Maximum = 2000;
                    Voltage_chart.ChartAreas[0].AxisY.Minimum = 0;
                }
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Holds any designer-created components so that Dispose can release them.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the designer components only during explicit disposal, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every child control. The order in which list items are added fixes the row
        /// indexes FillSensorData writes to: items 1 to 11 become calibration rows 0 to 10, and
        /// items 12 to 18 become measurement rows 0 to 6.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "File ID",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Concentration Value",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Voltage Zero",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Voltage Concenration",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Threshold 1",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Threshold 2",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "Threshold 3",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "Maximum Concentration",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "Number of Decimal Places",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "Minmal Temperature",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "Maxiaml Temperature",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "Sensor ID",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "State Flags",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "Voltage",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "Temperature",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "Concentration",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "Coefficient Temperature",
            "- - -"}, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "Coefficient Linear",
            "- - -"}, -1);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.Units_6_value = new System.Windows.Forms.Label();
            this.MaximalConc_value = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Units_5_value = new System.Windows.Forms.Label();
            this.Threshold_3_value = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Units_4_value = new System.Windows.Forms.Label();
            this.Threshold_2_value = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Units_3_value = new System.Windows.Forms.Label();
            this.Threshold_1_value = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Units_2_value = new System.Windows.Forms.Label();
            this.SettingConc_value = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.VoltageConc_value = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.VoltageNull_value = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ThresholdState_label = new System.Windows.Forms.Label();
            this.ExchangeState_label = new System.Windows.Forms.Label();
            this.SensorMode_label = new System.Windows.Forms.Label();
            this.CalibrationFile_listView = new System.Windows.Forms.ListView();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.SensorData_listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label6 = new System.Windows.Forms.Label();
            this.Temperature_value = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Voltage_value = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Units_1_value = new System.Windows.Forms.Label();
            this.Concentration_value = new System.Windows.Forms.Label();
            this.SensorType_label = new System.Windows.Forms.Label();
            this.Voltage_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.UseMaximalValue_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Voltage_chart)).BeginInit();
            this.SuspendLayout();
            // 
            // Units_6_value
            // 
            this.Units_6_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_6_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_6_value.Location = new System.Drawing.Point(800, 131);
            this.Units_6_value.Name = "Units_6_value";
            this.Units_6_value.Size = new System.Drawing.Size(60, 22);
            this.Units_6_value.TabIndex = 133;
            this.Units_6_value.Text = "% об. д.";
            this.Units_6_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaximalConc_value
            // 
            this.MaximalConc_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MaximalConc_value.Location = new System.Drawing.Point(740, 131);
            this.MaximalConc_value.Name = "MaximalConc_value";
            this.MaximalConc_value.Size = new System.Drawing.Size(61, 22);
            this.MaximalConc_value.TabIndex = 132;
            this.MaximalConc_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaximalConc_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SettingParam_keyPress);
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(565, 131);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(176, 22);
            this.label22.TabIndex = 131;
            this.label22.Text = "Предельное значение:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Units_5_value
            // 
            this.Units_5_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_5_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_5_value.Location = new System.Drawing.Point(800, 110);
            this.Units_5_value.Name = "Units_5_value";
            this.Units_5_value.Size = new System.Drawing.Size(60, 22);
            this.Units_5_value.TabIndex = 130;
            this.Units_5_value.Text = "% об. д.";
            this.Units_5_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Threshold_3_value
            // 
            this.Threshold_3_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Threshold_3_value.Location = new System.Drawing.Point(740, 110);
            this.Threshold_3_value.Name = "Threshold_3_value";
            this.Threshold_3_value.Size = new System.Drawing.Size(61, 22);
            this.Threshold_3_value.TabIndex = 129;
            this.Threshold_3_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Threshold_3_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SettingParam_keyPress);
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(545, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(196, 22);
            this.label20.TabIndex = 128;
            this.label20.Text = "Пороговое значение 3:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Units_4_value
            // 
            this.Units_4_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_4_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_4_value.Location = new System.Drawing.Point(800, 89);
            this.Units_4_value.Name = "Units_4_value";
            this.Units_4_value.Size = new System.Drawing.Size(60, 22);
            this.Units_4_value.TabIndex = 127;
            this.Units_4_value.Text = "% об. д.";
            this.Units_4_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Threshold_2_value
            // 
            this.Threshold_2_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Threshold_2_value.Location = new System.Drawing.Point(740, 89);
            this.Threshold_2_value.Name = "Threshold_2_value";
            this.Threshold_2_value.Size = new System.Drawing.Size(61, 22);
            this.Threshold_2_value.TabIndex = 126;
            this.Threshold_2_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Threshold_2_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SettingParam_keyPress);
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label18.Location = new System.Drawing.Point(545, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(196, 22);
            this.label18.TabIndex = 125;
            this.label18.Text = "Пороговое значение 2:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Units_3_value
            // 
            this.Units_3_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_3_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_3_value.Location = new System.Drawing.Point(800, 68);
            this.Units_3_value.Name = "Units_3_value";
            this.Units_3_value.Size = new System.Drawing.Size(60, 22);
            this.Units_3_value.TabIndex = 124;
            this.Units_3_value.Text = "% об. д.";
            this.Units_3_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Threshold_1_value
            // 
            this.Threshold_1_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Threshold_1_value.Location = new System.Drawing.Point(740, 68);
            this.Threshold_1_value.Name = "Threshold_1_value";
            this.Threshold_1_value.Size = new System.Drawing.Size(61, 22);
            this.Threshold_1_value.TabIndex = 123;
            this.Threshold_1_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Threshold_1_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SettingParam_keyPress);
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.Location = new System.Drawing.Point(545, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(196, 22);
            this.label16.TabIndex = 122;
            this.label16.Text = "Пороговое значение 1:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Units_2_value
            // 
            this.Units_2_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_2_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_2_value.Location = new System.Drawing.Point(800, 47);
            this.Units_2_value.Name = "Units_2_value";
            this.Units_2_value.Size = new System.Drawing.Size(60, 22);
            this.Units_2_value.TabIndex = 121;
            this.Units_2_value.Text = "% об. д.";
            this.Units_2_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SettingConc_value
            // 
            this.SettingConc_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SettingConc_value.Location = new System.Drawing.Point(740, 47);
            this.SettingConc_value.Name = "SettingConc_value";
            this.SettingConc_value.Size = new System.Drawing.Size(61, 22);
            this.SettingConc_value.TabIndex = 120;
            this.SettingConc_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SettingConc_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SettingParam_keyPress);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(545, 47);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(196, 22);
            this.label14.TabIndex = 119;
            this.label14.Text = "Значение концентрации:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.Location = new System.Drawing.Point(800, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 22);
            this.label11.TabIndex = 118;
            this.label11.Text = "мВ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VoltageConc_value
            // 
            this.VoltageConc_value.BackColor = System.Drawing.SystemColors.Window;
            this.VoltageConc_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VoltageConc_value.Location = new System.Drawing.Point(740, 26);
            this.VoltageConc_value.Name = "VoltageConc_value";
            this.VoltageConc_value.ReadOnly = true;
            this.VoltageConc_value.Size = new System.Drawing.Size(61, 22);
            this.VoltageConc_value.TabIndex = 117;
            this.VoltageConc_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(545, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(196, 22);
            this.label12.TabIndex = 116;
            this.label12.Text = "Напряжение концентрации:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(800, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 22);
            this.label10.TabIndex = 115;
            this.label10.Text = "мВ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VoltageNull_value
            // 
            this.VoltageNull_value.BackColor = System.Drawing.SystemColors.Window;
            this.VoltageNull_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VoltageNull_value.Location = new System.Drawing.Point(740, 5);
            this.VoltageNull_value.Name = "VoltageNull_value";
            this.VoltageNull_value.ReadOnly = true;
            this.VoltageNull_value.Size = new System.Drawing.Size(61, 22);
            this.VoltageNull_value.TabIndex = 114;
            this.VoltageNull_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(545, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(196, 22);
            this.label9.TabIndex = 113;
            this.label9.Text = "Напяжение нуля:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ThresholdState_label
            // 
            this.ThresholdState_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ThresholdState_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ThresholdState_label.Location = new System.Drawing.Point(5, 430);
            this.ThresholdState_label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ThresholdState_label.Name = "ThresholdState_label";
            this.ThresholdState_label.Size = new System.Drawing.Size(239, 25);
            this.ThresholdState_label.TabIndex = 112;
            this.ThresholdState_label.Text = "Установка пороговых значений";
            this.ThresholdState_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExchangeState_label
            // 
            this.ExchangeState_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExchangeState_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExchangeState_label.Location = new System.Drawing.Point(5, 405);
            this.ExchangeState_label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ExchangeState_label.Name = "ExchangeState_label";
            this.ExchangeState_label.Size = new System.Drawing.Size(239, 26);
            this.ExchangeState_label.TabIndex = 111;
            this.ExchangeState_label.Text = "Состояние обмена данными";
            this.ExchangeState_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SensorMode_label
            // 
            this.SensorMode_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SensorMode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorMode_label.Location = new System.Drawing.Point(5, 380);
            this.SensorMode_label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SensorMode_label.Name = "SensorMode_label";
            this.SensorMode_label.Size = new System.Drawing.Size(239, 26);
            this.SensorMode_label.TabIndex = 110;
            this.SensorMode_label.Text = "Режим работы сенсора";
            this.SensorMode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CalibrationFile_listView
            // 
            this.CalibrationFile_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.CalibrationFile_listView.GridLines = true;
            this.CalibrationFile_listView.HideSelection = false;
            this.CalibrationFile_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11});
            this.CalibrationFile_listView.Location = new System.Drawing.Point(5, 160);
            this.CalibrationFile_listView.Name = "CalibrationFile_listView";
            this.CalibrationFile_listView.Size = new System.Drawing.Size(239, 217);
            this.CalibrationFile_listView.TabIndex = 109;
            this.CalibrationFile_listView.UseCompatibleStateImageBehavior = false;
            this.CalibrationFile_listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Parameter";
            this.columnHeader3.Width = 145;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Value";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 90;
            // 
            // SensorData_listView
            // 
            this.SensorData_listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.SensorData_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.SensorData_listView.GridLines = true;
            this.SensorData_listView.HideSelection = false;
            this.SensorData_listView.HotTracking = true;
            this.SensorData_listView.HoverSelection = true;
            this.SensorData_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18});
            this.SensorData_listView.Location = new System.Drawing.Point(5, 5);
            this.SensorData_listView.Name = "SensorData_listView";
            this.SensorData_listView.Size = new System.Drawing.Size(239, 148);
            this.SensorData_listView.TabIndex = 108;
            this.SensorData_listView.UseCompatibleStateImageBehavior = false;
            this.SensorData_listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Parameter";
            this.columnHeader1.Width = 145;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 90;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(480, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 43);
            this.label6.TabIndex = 107;
            this.label6.Text = "°С";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Temperature_value
            // 
            this.Temperature_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Temperature_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Temperature_value.Location = new System.Drawing.Point(400, 110);
            this.Temperature_value.Name = "Temperature_value";
            this.Temperature_value.Size = new System.Drawing.Size(81, 43);
            this.Temperature_value.TabIndex = 106;
            this.Temperature_value.Text = "Value";
            this.Temperature_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(250, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 43);
            this.label8.TabIndex = 105;
            this.label8.Text = "Temperature:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(480, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 43);
            this.label3.TabIndex = 104;
            this.label3.Text = "мВ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Voltage_value
            // 
            this.Voltage_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Voltage_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Voltage_value.Location = new System.Drawing.Point(400, 68);
            this.Voltage_value.Name = "Voltage_value";
            this.Voltage_value.Size = new System.Drawing.Size(81, 43);
            this.Voltage_value.TabIndex = 103;
            this.Voltage_value.Text = "Value";
            this.Voltage_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(250, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 43);
            this.label5.TabIndex = 102;
            this.label5.Text = "Voltage:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Units_1_value
            // 
            this.Units_1_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Units_1_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Units_1_value.Location = new System.Drawing.Point(480, 5);
            this.Units_1_value.Name = "Units_1_value";
            this.Units_1_value.Size = new System.Drawing.Size(61, 64);
            this.Units_1_value.TabIndex = 101;
            this.Units_1_value.Text = "Units";
            this.Units_1_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Concentration_value
            // 
            this.Concentration_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Concentration_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Concentration_value.Location = new System.Drawing.Point(400, 5);
            this.Concentration_value.Name = "Concentration_value";
            this.Concentration_value.Size = new System.Drawing.Size(81, 64);
            this.Concentration_value.TabIndex = 100;
            this.Concentration_value.Text = "Value";
            this.Concentration_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SensorType_label
            // 
            this.SensorType_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SensorType_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorType_label.Location = new System.Drawing.Point(250, 5);
            this.SensorType_label.Name = "SensorType_label";
            this.SensorType_label.Size = new System.Drawing.Size(151, 64);
            this.SensorType_label.TabIndex = 99;
            this.SensorType_label.Text = "Sensor \r\nType";
            this.SensorType_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Voltage_chart
            // 
            chartArea1.AxisX.Maximum = 1000D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisY.Maximum = 2000D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.Name = "ChartArea1";
            this.Voltage_chart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.Voltage_chart.Legends.Add(legend1);
            this.Voltage_chart.Location = new System.Drawing.Point(250, 160);
            this.Voltage_chart.Name = "Voltage_chart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Red;
            series1.Legend = "Legend1";
            series1.Name = "V";
            this.Voltage_chart.Series.Add(series1);
            this.Voltage_chart.Size = new System.Drawing.Size(610, 295);
            this.Voltage_chart.TabIndex = 134;
            this.Voltage_chart.Text = "chart1";
            this.Voltage_chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Voltage_chart_MouseDown);
            this.Voltage_chart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Voltage_chart_MouseMove);
            this.Voltage_chart.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Voltage_chart_MouseUp);
            // 
            // UseMaximalValue_checkBox
            // 
            this.UseMaximalValue_checkBox.Location = new System.Drawing.Point(548, 133);
            this.UseMaximalValue_checkBox.Name = "UseMaximalValue_checkBox";
            this.UseMaximalValue_checkBox.Size = new System.Drawing.Size(16, 20);
            this.UseMaximalValue_checkBox.TabIndex = 135;
            this.UseMaximalValue_checkBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseMaximalValue_checkBox.UseVisualStyleBackColor = true;
            // 
            // FP23_Sensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UseMaximalValue_checkBox);
            this.Controls.Add(this.Voltage_chart);
            this.Controls.Add(this.Units_6_value);
            this.Controls.Add(this.MaximalConc_value);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.Units_5_value);
            this.Controls.Add(this.Threshold_3_value);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Units_4_value);
            this.Controls.Add(this.Threshold_2_value);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.Units_3_value);
            this.Controls.Add(this.Threshold_1_value);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Units_2_value);
            this.Controls.Add(this.SettingConc_value);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.VoltageConc_value);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.VoltageNull_value);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ThresholdState_label);
            this.Controls.Add(this.ExchangeState_label);
            this.Controls.Add(this.SensorMode_label);
            this.Controls.Add(this.CalibrationFile_listView);
            this.Controls.Add(this.SensorData_listView);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Temperature_value);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Voltage_value);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Units_1_value);
            this.Controls.Add(this.Concentration_value);
            this.Controls.Add(this.SensorType_label);
            this.Name = "FP23_Sensor";
            this.Size = new System.Drawing.Size(865, 460);
            ((System.ComponentModel.ISupportInitialize)(this.Voltage_chart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
