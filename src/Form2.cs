/*
 * Edits a sensor calibration profile. Choosing a sensor in the combo box reads
 * SensorFiles\<id>.cal from the current directory into the shared line array, parses its numeric
 * lines into fileBuf and the nested settings object, and shows them in the text boxes, with
 * concentration values scaled down by the decimal-digit divider. The save button is enabled only
 * after a successful read; it parses the boxes back, scales the concentrations up again and
 * rewrites the same file from the line array, so it depends on the lines kept from the last read.
 * A key filter lets the boxes take only digits, sign, backspace and the culture's decimal
 * separator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FP23_Tools_v3
{
    /// <summary>
    /// Модальная форма "Файл калибровки"
    /// </summary>
    public class Form2 : Form
    {
        /// <summary>
        /// Класс файла настройки сенсора
        /// </summary>
        internal class FP23SensorSettingFile
        {
            private uint    sensorID;       //id сенсора
            private ushort  voltageZero;    //напряжение ноля
            private ushort  voltageConc;    //напряжение концентрации
            private float   settingConc;    //концентрация
            private float   threshold_1;    //уровень тревоги1
            private float   threshold_2;    //уровень тревоги2
            private float   threshold_3;    //уровень тревоги3
            private float   maximalConc;    //максимальная концентрация
            private uint    numOfDigPlaces; //число значущих цифр
            private short   minimalTemp;    //нижний порог рабочей температуры
            private ushort  maximalTemp;    //верхний порог рабочей температуры
            /// <summary>
            /// Scale factor 10^NumOfDigPlaces for 0 to 3 digits, and 1 for any other count. Only
            /// the NumOfDigPlaces setter assigns it, so it stays 0 in a new instance until that
            /// setter runs, and the scaled setters below divide by it.
            /// </summary>
            private float   divider;        //коэффициент выравнивания

            public uint SensorID
            {
                get { return sensorID; }
                set { sensorID = value; }
            }

            public ushort VoltageZero
            {
                get { return voltageZero; }
                set { voltageZero = value; }
            }

            public ushort VoltageConc
            {
                get { return voltageConc; }
                set { voltageConc = value; }
            }

            public uint NumOfDigPlaces
            {
                get { return numOfDigPlaces; }
                // Changing the digit count changes how already stored scaled values read back. For
                // example, a stored 2.5 with divider 100 reads as 250, but after switching to 1
                // digit it reads as 25.
                set
                {
                    numOfDigPlaces = value;
                    switch (numOfDigPlaces)
                    {
                        case 0: divider = 1.0f; break;
                        case 1: divider = 10.0f; break;
                        case 2: divider = 100.0f; break;
                        case 3: divider = 1000.0f; break;
                        default: divider = 1.0f; break;
                    }
                }
            }

            /// <summary>
            /// Each scaled property stores value / divider and returns stored × divider, so it
            /// returns what was set as long as the divider is unchanged. For example, setting 250
            /// with divider 100 stores 2.5 and reads back 250.
            /// </summary>
            public float SettingConc
            {
                get { return settingConc * divider; }
                set { settingConc = value / divider; }
            }

            public float Threshold_1
            {
                get { return threshold_1 * divider; }
                set { threshold_1 = value / divider; }
            }

            public float Threshold_2
            {
                get { return threshold_2 * divider; }
                set { threshold_2 = value / divider; }
            }

            public float Threshold_3
            {
                get { return threshold_3 * divider; }
                set { threshold_3 = value / divider; }
            }

            public float MaximalConc
            {
                get { return maximalConc * divider; }
                set { maximalConc = value / divider; }
            }

            public short MinimalTemp
            {
                get { return minimalTemp; }
                set { minimalTemp = value; }
            }

            public ushort MaximalTemp
            {
                get { return maximalTemp; }
                set { maximalTemp = value; }
            }

            public float Divider
            {
                get { return divider; }
            }
        }

        /// <summary>
        /// Shared by load and save; holds the values of the last read or save.
        /// </summary>
        private FP23SensorSettingFile SensorFile = new FP23SensorSettingFile();

        /// <summary>
        /// Id picked from the combo box; it names the .cal file that is both read and written.
        /// </summary>
        private byte SensorID = 0;
        /// <summary>
        /// Count of lines read from the current file, including the first line, which is kept but
        /// not parsed.
        /// </summary>
        private uint strCount = 0;
        /// <summary>
        /// Raw lines of the last file read, in 257 slots. Save overwrites slots 1 to 11 and writes
        /// the rest back as they were read.
        /// </summary>
        private string[] line = new string[0x101];
        /// <summary>
        /// fileBuf[i] comes from line[i + 1], so fileBuf[0] is the id line and fileBuf[1] to
        /// fileBuf[10] feed the settings.
        /// </summary>
        private Int16[] fileBuf = new Int16[0x100];
        private bool isThermoCH4 = true;

        private ComboBox Sensor_comboBox;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox VoltageZero_value;
        private TextBox VoltageConc_value;
        private TextBox SettingConc_value;
        private TextBox Threshold_1_value;
        private TextBox Threshold_2_value;
        private TextBox Threshold_3_value;
        private TextBox MaximalConc_value;
        private TextBox NumOfDigPlaces_value;
        private TextBox MinimalTemp_value;
        private TextBox MaximalTemp_value;
        private Button SaveSensorSettings_button;
        private Button SwitchSensorType_button;

        private IContainer components = null;

        public Form2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка неактивной формы
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            // Clears the selection and the initial designer texts, so nothing is shown until a
            // sensor is chosen.
            Sensor_comboBox.SelectedIndex = -1;
            SwitchSensorType_button.Visible = false;
            VoltageZero_value.Text = string.Empty;
            VoltageConc_value.Text = string.Empty;
            SettingConc_value.Text = string.Empty;
            Threshold_1_value.Text = string.Empty;
            Threshold_2_value.Text = string.Empty;
            Threshold_3_value.Text = string.Empty;
            MaximalConc_value.Text = string.Empty;
            NumOfDigPlaces_value.Text = string.Empty;
            MinimalTemp_value.Text = string.Empty;
            MaximalTemp_value.Text = string.Empty;
        }
        /// <summary>
        /// Выбор сенсора из комбобокса
        /// </summary>
        private void Sensor_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            isThermoCH4 = true;
            SwitchSensorType_button.Visible = false;
            // Maps the combo index to the sensor id used as the file name; only the last entry
            // shows the switch button.
            switch (Sensor_comboBox.SelectedIndex)
            {
                // The placeholder entry reads nothing and leaves the fields, SensorID and the save
                // button as they were.
                case 0: return;
                case 1: SensorID = 80;          break;
                case 2: SensorID = 81;          break;
                case 3: SensorID = 82;          break;
                case 4: SensorID = 83;          break;
                case 5: SensorID = 112;         break;
                case 6: SensorID = 113;         break;
                case 7: SensorID = 114;         break;
                case 8: SensorID = 115;         break;
                case 9: SensorID = 144;         break;
                case 10: SensorID = 145;        break;
                case 11: SensorID = 146; SwitchSensorType_button.Visible = true; break;
                // Any other index, including -1 for no selection, also stops here.
                default: return;
            }
                
            //чтение параметров файла из выбранного сенсора
            StreamReader sr;
            // Only IOException is caught, which includes FileNotFoundException and
            // DirectoryNotFoundException.
            try
            {
                // The path is built from the process's current directory, not the executable's
                // folder; for example, id 80 gives <current dir>\SensorFiles\80.cal.
                sr = new StreamReader(System.Environment.CurrentDirectory + "\\SensorFiles\\" + SensorID.ToString() + ".cal");
            }
            catch (IOException ex)
            {
                // Без профиля сохранять нечего
                SaveSensorSettings_button.Enabled = false;
                MessageBox.Show("Не удалось открыть профиль калибровки!\n" + ex.Message);
                return;
            }

            // Reset before reading so a shorter file does not inherit the previous file's line
            // count.
            strCount = 0;
            //читаем файл построчно и запишем каждую строку в массив line[]
            while ((line[strCount] = sr.ReadLine()) != null)
            {
                strCount++;

                // Stops once all 257 slots are filled, ignoring any further lines; without the
                // break the next ReadLine would index past the array.
                if (strCount >= line.Length) break;
            }
            sr.Close();
            //заполнение массива параметров настройки сенсора
            for (int i = 0; i < ((int)strCount - 1) ; i++)
            {
                fileBuf[i] = Int16.Parse(line[1 + i]);
            }
            
            SensorFile.SensorID = SensorID;
            SensorFile.VoltageZero = (ushort)fileBuf[1];
            SensorFile.VoltageConc = (ushort)fileBuf[2];
            // Set before the scaled values because their setters divide by the divider this
            // assigns.
            SensorFile.NumOfDigPlaces = (uint)fileBuf[8];
            // Stores the raw file number divided by the divider; reading the property gives the
            // raw number back.
            SensorFile.SettingConc = fileBuf[3];
            SensorFile.Threshold_1 = fileBuf[4];
            SensorFile.Threshold_2 = fileBuf[5];
            SensorFile.Threshold_3 = fileBuf[6];
            SensorFile.MaximalConc = fileBuf[7];
            SensorFile.MinimalTemp = fileBuf[9];
            SensorFile.MaximalTemp = (ushort)fileBuf[10];

            VoltageZero_value.Text = SensorFile.VoltageZero.ToString();
            VoltageConc_value.Text = SensorFile.VoltageConc.ToString();
            // Displays raw / divider with as many decimals as digit places. For example, raw 250
            // with 2 digits gives 250 / 100, formatted with F2 as 2.50, using the current
            // culture's separator.
            SettingConc_value.Text = string.Format("{0:F" + SensorFile.NumOfDigPlaces.ToString() + "}", SensorFile.SettingConc / SensorFile.Divider);
            Threshold_1_value.Text = string.Format("{0:F" + SensorFile.NumOfDigPlaces.ToString() + "}", SensorFile.Threshold_1 / SensorFile.Divider);
            Threshold_2_value.Text = string.Format("{0:F" + SensorFile.NumOfDigPlaces.ToString() + "}", SensorFile.Threshold_2 / SensorFile.Divider);
            Threshold_3_value.Text = string.Format("{0:F" + SensorFile.NumOfDigPlaces.ToString() + "}", SensorFile.Threshold_3 / SensorFile.Divider);
            MaximalConc_value.Text = string.Format("{0:F" + SensorFile.NumOfDigPlaces.ToString() + "}", SensorFile.MaximalConc / SensorFile.Divider);
            NumOfDigPlaces_value.Text = SensorFile.NumOfDigPlaces.ToString();
            MinimalTemp_value.Text = SensorFile.MinimalTemp.ToString();
            MaximalTemp_value.Text = SensorFile.MaximalTemp.ToString();
            // Профиль прочитан, его изменения можно сохранить
            SaveSensorSettings_button.Enabled = true;
        }      
        /// <summary>
        /// Сохранение изменений в табличке
        /// </summary>
        private void SaveSensorSettings_button_Click(object sender, EventArgs e)
        {
            // Uses the id from the last selection, so the save goes to the file that was read.
            SensorFile.SensorID = SensorID;
            // Each box must hold a number within its target type: UInt16 for voltages and maximal
            // temperature, Int16 for minimal temperature.
            SensorFile.VoltageZero = UInt16.Parse(VoltageZero_value.Text);
            SensorFile.VoltageConc = UInt16.Parse(VoltageConc_value.Text);
            // Parsed before the scaled values so that SensorFile.Divider already reflects an
            // edited digit count when the boxes are multiplied by it.
            SensorFile.NumOfDigPlaces = UInt32.Parse(NumOfDigPlaces_value.Text);
            // В полях значения уже поделены на делитель, а свойства ждут целые из файла
            SensorFile.SettingConc = float.Parse(SettingConc_value.Text) * SensorFile.Divider;
            SensorFile.Threshold_1 = float.Parse(Threshold_1_value.Text) * SensorFile.Divider;
            SensorFile.Threshold_2 = float.Parse(Threshold_2_value.Text) * SensorFile.Divider;
            SensorFile.Threshold_3 = float.Parse(Threshold_3_value.Text) * SensorFile.Divider;
            SensorFile.MaximalConc = float.Parse(MaximalConc_value.Text) * SensorFile.Divider;
            SensorFile.MinimalTemp = Int16.Parse(MinimalTemp_value.Text);
            SensorFile.MaximalTemp = UInt16.Parse(MaximalTemp_value.Text);

            // Записываем значения обратно в файл сенсора в порядке чтения; заголовок и строки после
            // значений остаются как прочитаны.
            float[] values = { SensorFile.SensorID, SensorFile.VoltageZero, SensorFile.VoltageConc,
                               SensorFile.SettingConc, SensorFile.Threshold_1,
                               SensorFile.Threshold_2, SensorFile.Threshold_3,
                               SensorFile.MaximalConc, SensorFile.NumOfDigPlaces,
                               SensorFile.MinimalTemp, SensorFile.MaximalTemp };
            // values follows the read order, so values[i] goes to line[i + 1], the slot fileBuf[i]
            // came from; for example, values[1] (VoltageZero) goes to line[2].
            for (int i = 0; i < values.Length; i++)
            {
                // Math.Round rounds to the nearest integer, with midpoints going to even; for
                // example, 1.237 entered with 2 digits gives 123.7 and is written as 124.
                line[1 + i] = ((int)Math.Round(values[i])).ToString();
            }
            // Writes at least 12 lines, so the first line and all eleven values are present even
            // if the file read was shorter; a longer file keeps its trailing lines.
            string[] text = new string[Math.Max((int)strCount, values.Length + 1)];
            Array.Copy(line, text, text.Length);
            // Replaces the whole file with these lines.
            File.WriteAllLines(System.Environment.CurrentDirectory + "\\SensorFiles\\" + SensorID.ToString() + ".cal", text);
        }

        /// <summary>
        /// Запрет ввода нечисловых значений в форме
        /// </summary>
        private void SettingParam_keyPress(object sender, KeyPressEventArgs e)
        {
            //запрет ввода символов, кроме цифр
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                 (e.KeyChar == ',') ||
                 (e.KeyChar == '.') ||
                 (e.KeyChar == '-') ||
                 (e.KeyChar == '\b')))

                e.Handled = true;

            // A typed period or comma is turned into the decimal separator of the current culture,
            // the only one that reaches the box and the one float.Parse accepts.
            if (e.KeyChar == '.' || e.KeyChar == ',') e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        }

        /// <summary>
        /// Освобождение ресурсов формы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; the base form then
            // disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Создание и размещение элементов формы
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form2));
            Sensor_comboBox = new ComboBox();
            groupBox1 = new GroupBox();
            MaximalTemp_value = new TextBox();
            MinimalTemp_value = new TextBox();
            NumOfDigPlaces_value = new TextBox();
            MaximalConc_value = new TextBox();
            Threshold_3_value = new TextBox();
            Threshold_2_value = new TextBox();
            Threshold_1_value = new TextBox();
            SettingConc_value = new TextBox();
            VoltageConc_value = new TextBox();
            label10 = new Label();
            label9 = new Label();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            VoltageZero_value = new TextBox();
            label1 = new Label();
            SaveSensorSettings_button = new Button();
            SwitchSensorType_button = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Sensor_comboBox
            // 
            Sensor_comboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            Sensor_comboBox.FormattingEnabled = true;
            Sensor_comboBox.Items.AddRange(new object[] {
                "- - -",
                "CH4 5% оптика",
                "CH4 100% оптика",
                "C3H8 оптика",
                "CO2 оптика",
                "O2 электрохимия",
                "CO электрохимия",
                "H2S электрохимия",
                "NH3 электрохимия",
                "CH4 термокатализ",
                "C3H8 термокатализ",
                "CH4/C3H8 термокатализ"});
            Sensor_comboBox.Location = new Point(10, 10);
            Sensor_comboBox.Name = "Sensor_comboBox";
            Sensor_comboBox.Size = new Size(151, 24);
            Sensor_comboBox.TabIndex = 19;
            Sensor_comboBox.SelectedIndexChanged += new EventHandler(Sensor_comboBox_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(MaximalTemp_value);
            groupBox1.Controls.Add(MinimalTemp_value);
            groupBox1.Controls.Add(NumOfDigPlaces_value);
            groupBox1.Controls.Add(MaximalConc_value);
            groupBox1.Controls.Add(Threshold_3_value);
            groupBox1.Controls.Add(Threshold_2_value);
            groupBox1.Controls.Add(Threshold_1_value);
            groupBox1.Controls.Add(SettingConc_value);
            groupBox1.Controls.Add(VoltageConc_value);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(VoltageZero_value);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            groupBox1.Location = new Point(5, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(260, 239);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;
            groupBox1.Text = "Параметры настройки сенсора:";
            // 
            // MaximalTemp_value
            // 
            MaximalTemp_value.Location = new Point(205, 209);
            MaximalTemp_value.Name = "MaximalTemp_value";
            MaximalTemp_value.Size = new Size(50, 22);
            MaximalTemp_value.TabIndex = 19;
            MaximalTemp_value.Text = "99999";
            MaximalTemp_value.TextAlign = HorizontalAlignment.Right;
            MaximalTemp_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // MinimalTemp_value
            // 
            MinimalTemp_value.Location = new Point(205, 188);
            MinimalTemp_value.Name = "MinimalTemp_value";
            MinimalTemp_value.Size = new Size(50, 22);
            MinimalTemp_value.TabIndex = 18;
            MinimalTemp_value.Text = "99999";
            MinimalTemp_value.TextAlign = HorizontalAlignment.Right;
            MinimalTemp_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // NumOfDigPlaces_value
            // 
            NumOfDigPlaces_value.Location = new Point(205, 167);
            NumOfDigPlaces_value.Name = "NumOfDigPlaces_value";
            NumOfDigPlaces_value.Size = new Size(50, 22);
            NumOfDigPlaces_value.TabIndex = 17;
            NumOfDigPlaces_value.Text = "99999";
            NumOfDigPlaces_value.TextAlign = HorizontalAlignment.Right;
            NumOfDigPlaces_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // MaximalConc_value
            // 
            MaximalConc_value.Location = new Point(205, 146);
            MaximalConc_value.Name = "MaximalConc_value";
            MaximalConc_value.Size = new Size(50, 22);
            MaximalConc_value.TabIndex = 16;
            MaximalConc_value.Text = "99999";
            MaximalConc_value.TextAlign = HorizontalAlignment.Right;
            MaximalConc_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // Threshold_3_value
            // 
            Threshold_3_value.Location = new Point(205, 125);
            Threshold_3_value.Name = "Threshold_3_value";
            Threshold_3_value.Size = new Size(50, 22);
            Threshold_3_value.TabIndex = 15;
            Threshold_3_value.Text = "99999";
            Threshold_3_value.TextAlign = HorizontalAlignment.Right;
            Threshold_3_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // Threshold_2_value
            // 
            Threshold_2_value.Location = new Point(205, 104);
            Threshold_2_value.Name = "Threshold_2_value";
            Threshold_2_value.Size = new Size(50, 22);
            Threshold_2_value.TabIndex = 14;
            Threshold_2_value.Text = "99999";
            Threshold_2_value.TextAlign = HorizontalAlignment.Right;
            Threshold_2_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // Threshold_1_value
            // 
            Threshold_1_value.Location = new Point(205, 83);
            Threshold_1_value.Name = "Threshold_1_value";
            Threshold_1_value.Size = new Size(50, 22);
            Threshold_1_value.TabIndex = 13;
            Threshold_1_value.Text = "99999";
            Threshold_1_value.TextAlign = HorizontalAlignment.Right;
            Threshold_1_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // SettingConc_value
            // 
            SettingConc_value.Location = new Point(205, 62);
            SettingConc_value.Name = "SettingConc_value";
            SettingConc_value.Size = new Size(50, 22);
            SettingConc_value.TabIndex = 12;
            SettingConc_value.Text = "99999";
            SettingConc_value.TextAlign = HorizontalAlignment.Right;
            SettingConc_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // VoltageConc_value
            // 
            VoltageConc_value.Location = new Point(205, 41);
            VoltageConc_value.Name = "VoltageConc_value";
            VoltageConc_value.Size = new Size(50, 22);
            VoltageConc_value.TabIndex = 11;
            VoltageConc_value.Text = "99999";
            VoltageConc_value.TextAlign = HorizontalAlignment.Right;
            VoltageConc_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // label10
            // 
            label10.BorderStyle = BorderStyle.FixedSingle;
            label10.Location = new Point(5, 209);
            label10.Name = "label10";
            label10.Size = new Size(201, 22);
            label10.TabIndex = 10;
            label10.Text = "Максимальная температура:";
            // 
            // label9
            // 
            label9.BorderStyle = BorderStyle.FixedSingle;
            label9.Location = new Point(5, 188);
            label9.Name = "label9";
            label9.Size = new Size(201, 22);
            label9.TabIndex = 9;
            label9.Text = "Минимальная температура:";
            // 
            // label8
            // 
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Location = new Point(5, 167);
            label8.Name = "label8";
            label8.Size = new Size(201, 22);
            label8.TabIndex = 8;
            label8.Text = "Число знаков после запятой:";
            // 
            // label7
            // 
            label7.BorderStyle = BorderStyle.FixedSingle;
            label7.Location = new Point(5, 146);
            label7.Name = "label7";
            label7.Size = new Size(201, 22);
            label7.TabIndex = 7;
            label7.Text = "Предельное значение:";
            // 
            // label6
            // 
            label6.BorderStyle = BorderStyle.FixedSingle;
            label6.Location = new Point(5, 125);
            label6.Name = "label6";
            label6.Size = new Size(201, 22);
            label6.TabIndex = 6;
            label6.Text = "Пороговое значение 3:";
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Location = new Point(5, 104);
            label5.Name = "label5";
            label5.Size = new Size(201, 22);
            label5.TabIndex = 5;
            label5.Text = "Пороговое значение 2:";
            // 
            // label4
            // 
            label4.BorderStyle = BorderStyle.FixedSingle;
            label4.Location = new Point(5, 83);
            label4.Name = "label4";
            label4.Size = new Size(201, 22);
            label4.TabIndex = 4;
            label4.Text = "Пороговое значение 1:";
            // 
            // label3
            // 
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Location = new Point(5, 62);
            label3.Name = "label3";
            label3.Size = new Size(201, 22);
            label3.TabIndex = 3;
            label3.Text = "Значение концентрации:";
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Location = new Point(5, 41);
            label2.Name = "label2";
            label2.Size = new Size(201, 22);
            label2.TabIndex = 2;
            label2.Text = "Напряжение концентрации:";
            // 
            // VoltageZero_value
            // 
            VoltageZero_value.Location = new Point(205, 20);
            VoltageZero_value.Name = "VoltageZero_value";
            VoltageZero_value.Size = new Size(50, 22);
            VoltageZero_value.TabIndex = 1;
            VoltageZero_value.Text = "99999";
            VoltageZero_value.TextAlign = HorizontalAlignment.Right;
            VoltageZero_value.KeyPress += new KeyPressEventHandler(SettingParam_keyPress);
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Location = new Point(5, 20);
            label1.Name = "label1";
            label1.Size = new Size(201, 22);
            label1.TabIndex = 0;
            label1.Text = "Напряжение нуля:";
            // 
            // SaveSensorSettings_button
            // 
            SaveSensorSettings_button.Enabled = false;
            SaveSensorSettings_button.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            SaveSensorSettings_button.Location = new Point(10, 285);
            SaveSensorSettings_button.Name = "SaveSensorSettings_button";
            SaveSensorSettings_button.Size = new Size(250, 30);
            SaveSensorSettings_button.TabIndex = 21;
            SaveSensorSettings_button.Text = "Сохранить изменения";
            SaveSensorSettings_button.UseVisualStyleBackColor = true;
            SaveSensorSettings_button.Click += new EventHandler(SaveSensorSettings_button_Click);
            // 
            // SwitchSensorType_button
            // 
            SwitchSensorType_button.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            SwitchSensorType_button.Location = new Point(165, 10);
            SwitchSensorType_button.Name = "SwitchSensorType_button";
            SwitchSensorType_button.Size = new Size(95, 24);
            SwitchSensorType_button.TabIndex = 22;
            SwitchSensorType_button.Text = "Переключить";
            SwitchSensorType_button.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(271, 325);
            Controls.Add(SwitchSensorType_button);
            Controls.Add(SaveSensorSettings_button);
            Controls.Add(groupBox1);
            Controls.Add(Sensor_comboBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form2";
            StartPosition = FormStartPosition.CenterParent;
            Text = "FP23 Tools - Файл калибровки";
            Load += new EventHandler(Form2_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
