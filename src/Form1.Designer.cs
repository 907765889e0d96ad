namespace FP23_Tools_v3
{
    partial class Form1
    {
        /// <summary>
        /// Автоматически созданная переменная конструктора.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "0",
            "Нормальная работа"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "Режим самодиагностики"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "Превышена частота опроса"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "50",
            "Резкое изменение сигналов"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "30",
            "Уровни сигналов ниже допустимых"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "20",
            "Не статический температурный режим"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "21",
            "Динамический температурный режим"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "22",
            "Резкий перепад температур"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "24",
            "Смещение нуля при перепаде температур"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "31",
            "Смещение нуля в отрицательную область"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "40",
            "Превышение границ температурного диапазона"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "90",
            "Сбой программного обеспечения"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "1XX",
            "Включен режим низкого энергопотребления"}, -1);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DeviceID_value = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Uart3Errors_label = new System.Windows.Forms.Label();
            this.Uart2Errors_label = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.BatteryStateOfHealth_value = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BatteryStateOfCharge_value = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BatteryRemainingCapacity_value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BatteryTemperature_value = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BatteryVoltage_value = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ChangeStateSound_button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TestSoundAndLEDs_button = new System.Windows.Forms.Button();
            this.EraseExternalFlash_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.EraseStorageData_button = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.ReadStorageDataToFile_button = new System.Windows.Forms.Button();
            this.WriteDeviceConfig_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SyncTimeAndDate_button = new System.Windows.Forms.Button();
            this.DateOnDevice_value = new System.Windows.Forms.Label();
            this.TimeOnDevice_value = new System.Windows.Forms.Label();
            this.UsingMaxValues_checkBox = new System.Windows.Forms.CheckBox();
            this.SaveSensorType_checkBox = new System.Windows.Forms.CheckBox();
            this.UsingDebugPins_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DisplayOffsetY_value = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.DisplayOffsetX_value = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.BoardSubType_comboBox = new System.Windows.Forms.ComboBox();
            this.BoardType_comboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_4_comboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_3_comboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_2_comboBox = new System.Windows.Forms.ComboBox();
            this.Sensor_1_comboBox = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fP23_Sensor1 = new FP23_Tools_v3.FP23_Sensor();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.fP23_Sensor2 = new FP23_Tools_v3.FP23_Sensor();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.fP23_Sensor3 = new FP23_Tools_v3.FP23_Sensor();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.fP23_Sensor4 = new FP23_Tools_v3.FP23_Sensor();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditDefaultFile_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditSavedFile_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileFromDevice_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteFileToDevice_menuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorSetting_groupBox = new System.Windows.Forms.GroupBox();
            this.SetDefaultSettings_button = new System.Windows.Forms.Button();
            this.WriteDefaultCalibration_button = new System.Windows.Forms.Button();
            this.SwitchSensorType_button = new System.Windows.Forms.Button();
            this.SaveCalibration_button = new System.Windows.Forms.Button();
            this.WriteSettingData_button = new System.Windows.Forms.Button();
            this.WriteVoltageConc_button = new System.Windows.Forms.Button();
            this.WriteVoltageNull_button = new System.Windows.Forms.Button();
            this.SettingMode_button = new System.Windows.Forms.Button();
            this.DevicesList_lixtBox = new System.Windows.Forms.ListBox();
            this.FindDevices_timer = new System.Windows.Forms.Timer(this.components);
            this.Exchange_timer = new System.Windows.Forms.Timer(this.components);
            this.OpticSensorFlags1_listView = new System.Windows.Forms.ListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.ShowHideOpticFlags_button = new System.Windows.Forms.Button();
            this.ReadStorageData_progress = new System.Windows.Forms.ProgressBar();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayOffsetY_value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayOffsetX_value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SensorSetting_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(5, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(873, 486);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.DeviceID_value);
            this.tabPage1.Controls.Add(this.Uart3Errors_label);
            this.tabPage1.Controls.Add(this.Uart2Errors_label);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.ChangeStateSound_button);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.EraseExternalFlash_button);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.WriteDeviceConfig_button);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.UsingMaxValues_checkBox);
            this.tabPage1.Controls.Add(this.SaveSensorType_checkBox);
            this.tabPage1.Controls.Add(this.UsingDebugPins_checkBox);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.BoardSubType_comboBox);
            this.tabPage1.Controls.Add(this.BoardType_comboBox);
            this.tabPage1.Controls.Add(this.Sensor_4_comboBox);
            this.tabPage1.Controls.Add(this.Sensor_3_comboBox);
            this.tabPage1.Controls.Add(this.Sensor_2_comboBox);
            this.tabPage1.Controls.Add(this.Sensor_1_comboBox);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(865, 460);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Конфигурация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DeviceID_value
            // 
            this.DeviceID_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeviceID_value.Location = new System.Drawing.Point(750, 409);
            this.DeviceID_value.Name = "DeviceID_value";
            this.DeviceID_value.Size = new System.Drawing.Size(100, 22);
            this.DeviceID_value.TabIndex = 37;
            this.DeviceID_value.Text = "9999999999";
            this.DeviceID_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(630, 409);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 22);
            this.label8.TabIndex = 38;
            this.label8.Text = "Номер прибора:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Uart3Errors_label
            // 
            this.Uart3Errors_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Uart3Errors_label.Location = new System.Drawing.Point(640, 190);
            this.Uart3Errors_label.Name = "Uart3Errors_label";
            this.Uart3Errors_label.Size = new System.Drawing.Size(205, 21);
            this.Uart3Errors_label.TabIndex = 36;
            this.Uart3Errors_label.Text = "label8";
            this.Uart3Errors_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Uart2Errors_label
            // 
            this.Uart2Errors_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Uart2Errors_label.Location = new System.Drawing.Point(640, 170);
            this.Uart2Errors_label.Name = "Uart2Errors_label";
            this.Uart2Errors_label.Size = new System.Drawing.Size(205, 21);
            this.Uart2Errors_label.TabIndex = 35;
            this.Uart2Errors_label.Text = "label8";
            this.Uart2Errors_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button5);
            this.groupBox5.Controls.Add(this.BatteryStateOfHealth_value);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.BatteryStateOfCharge_value);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.BatteryRemainingCapacity_value);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.BatteryTemperature_value);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.BatteryVoltage_value);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new System.Drawing.Point(630, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(225, 160);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Данные о батарее:";
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button5.Location = new System.Drawing.Point(10, 125);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(205, 30);
            this.button5.TabIndex = 34;
            this.button5.Text = "Вывести полную таблицу";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // BatteryStateOfHealth_value
            // 
            this.BatteryStateOfHealth_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryStateOfHealth_value.Location = new System.Drawing.Point(180, 100);
            this.BatteryStateOfHealth_value.Name = "BatteryStateOfHealth_value";
            this.BatteryStateOfHealth_value.ReadOnly = true;
            this.BatteryStateOfHealth_value.Size = new System.Drawing.Size(40, 21);
            this.BatteryStateOfHealth_value.TabIndex = 9;
            this.BatteryStateOfHealth_value.Text = "0000";
            this.BatteryStateOfHealth_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(5, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(176, 21);
            this.label7.TabIndex = 8;
            this.label7.Text = "Состояние батареи, %:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BatteryStateOfCharge_value
            // 
            this.BatteryStateOfCharge_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryStateOfCharge_value.Location = new System.Drawing.Point(180, 80);
            this.BatteryStateOfCharge_value.Name = "BatteryStateOfCharge_value";
            this.BatteryStateOfCharge_value.ReadOnly = true;
            this.BatteryStateOfCharge_value.Size = new System.Drawing.Size(40, 21);
            this.BatteryStateOfCharge_value.TabIndex = 7;
            this.BatteryStateOfCharge_value.Text = "0000";
            this.BatteryStateOfCharge_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(5, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(176, 21);
            this.label6.TabIndex = 6;
            this.label6.Text = "Текущий заряд, %:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BatteryRemainingCapacity_value
            // 
            this.BatteryRemainingCapacity_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryRemainingCapacity_value.Location = new System.Drawing.Point(180, 60);
            this.BatteryRemainingCapacity_value.Name = "BatteryRemainingCapacity_value";
            this.BatteryRemainingCapacity_value.ReadOnly = true;
            this.BatteryRemainingCapacity_value.Size = new System.Drawing.Size(40, 21);
            this.BatteryRemainingCapacity_value.TabIndex = 5;
            this.BatteryRemainingCapacity_value.Text = "0000";
            this.BatteryRemainingCapacity_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(5, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "Оставшаяся емкость, мА/ч:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BatteryTemperature_value
            // 
            this.BatteryTemperature_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryTemperature_value.Location = new System.Drawing.Point(180, 40);
            this.BatteryTemperature_value.Name = "BatteryTemperature_value";
            this.BatteryTemperature_value.ReadOnly = true;
            this.BatteryTemperature_value.Size = new System.Drawing.Size(40, 21);
            this.BatteryTemperature_value.TabIndex = 3;
            this.BatteryTemperature_value.Text = "0000";
            this.BatteryTemperature_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(5, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "Текущая температура, °С:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BatteryVoltage_value
            // 
            this.BatteryVoltage_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BatteryVoltage_value.Location = new System.Drawing.Point(180, 20);
            this.BatteryVoltage_value.Name = "BatteryVoltage_value";
            this.BatteryVoltage_value.ReadOnly = true;
            this.BatteryVoltage_value.Size = new System.Drawing.Size(40, 21);
            this.BatteryVoltage_value.TabIndex = 1;
            this.BatteryVoltage_value.Text = "0000";
            this.BatteryVoltage_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(5, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Текущее напряжение, мВ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChangeStateSound_button
            // 
            this.ChangeStateSound_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChangeStateSound_button.Location = new System.Drawing.Point(640, 225);
            this.ChangeStateSound_button.Name = "ChangeStateSound_button";
            this.ChangeStateSound_button.Size = new System.Drawing.Size(205, 30);
            this.ChangeStateSound_button.TabIndex = 33;
            this.ChangeStateSound_button.Text = "Отключить сигнализацию";
            this.ChangeStateSound_button.UseVisualStyleBackColor = true;
            this.ChangeStateSound_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TestSoundAndLEDs_button);
            this.groupBox4.Location = new System.Drawing.Point(630, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(225, 63);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Тестирование устройства:";
            // 
            // TestSoundAndLEDs_button
            // 
            this.TestSoundAndLEDs_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TestSoundAndLEDs_button.Location = new System.Drawing.Point(10, 20);
            this.TestSoundAndLEDs_button.Name = "TestSoundAndLEDs_button";
            this.TestSoundAndLEDs_button.Size = new System.Drawing.Size(205, 30);
            this.TestSoundAndLEDs_button.TabIndex = 4;
            this.TestSoundAndLEDs_button.Text = "Тест сигнализации";
            this.TestSoundAndLEDs_button.UseVisualStyleBackColor = true;
            this.TestSoundAndLEDs_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // EraseExternalFlash_button
            // 
            this.EraseExternalFlash_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EraseExternalFlash_button.Location = new System.Drawing.Point(415, 405);
            this.EraseExternalFlash_button.Name = "EraseExternalFlash_button";
            this.EraseExternalFlash_button.Size = new System.Drawing.Size(205, 30);
            this.EraseExternalFlash_button.TabIndex = 31;
            this.EraseExternalFlash_button.Text = "Стереть память устройства";
            this.EraseExternalFlash_button.UseVisualStyleBackColor = true;
            this.EraseExternalFlash_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.EraseStorageData_button);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.ReadStorageDataToFile_button);
            this.groupBox3.Location = new System.Drawing.Point(410, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 125);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Модуль накопления:";
            // 
            // EraseStorageData_button
            // 
            this.EraseStorageData_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EraseStorageData_button.Location = new System.Drawing.Point(5, 90);
            this.EraseStorageData_button.Name = "EraseStorageData_button";
            this.EraseStorageData_button.Size = new System.Drawing.Size(205, 30);
            this.EraseStorageData_button.TabIndex = 5;
            this.EraseStorageData_button.Text = "Стереть память накопления";
            this.EraseStorageData_button.UseVisualStyleBackColor = true;
            this.EraseStorageData_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button3.Location = new System.Drawing.Point(5, 55);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(205, 30);
            this.button3.TabIndex = 4;
            this.button3.Text = "Вывести на график";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // ReadStorageDataToFile_button
            // 
            this.ReadStorageDataToFile_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ReadStorageDataToFile_button.Location = new System.Drawing.Point(5, 20);
            this.ReadStorageDataToFile_button.Name = "ReadStorageDataToFile_button";
            this.ReadStorageDataToFile_button.Size = new System.Drawing.Size(205, 30);
            this.ReadStorageDataToFile_button.TabIndex = 3;
            this.ReadStorageDataToFile_button.Text = "Прочитать в txt-файл";
            this.ReadStorageDataToFile_button.UseVisualStyleBackColor = true;
            this.ReadStorageDataToFile_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // WriteDeviceConfig_button
            // 
            this.WriteDeviceConfig_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.WriteDeviceConfig_button.Location = new System.Drawing.Point(415, 225);
            this.WriteDeviceConfig_button.Name = "WriteDeviceConfig_button";
            this.WriteDeviceConfig_button.Size = new System.Drawing.Size(205, 30);
            this.WriteDeviceConfig_button.TabIndex = 29;
            this.WriteDeviceConfig_button.Text = "Записать конфигурацию";
            this.WriteDeviceConfig_button.UseVisualStyleBackColor = true;
            this.WriteDeviceConfig_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SyncTimeAndDate_button);
            this.groupBox2.Controls.Add(this.DateOnDevice_value);
            this.groupBox2.Controls.Add(this.TimeOnDevice_value);
            this.groupBox2.Location = new System.Drawing.Point(410, 120);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 100);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Дата и время прибора:";
            // 
            // SyncTimeAndDate_button
            // 
            this.SyncTimeAndDate_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SyncTimeAndDate_button.Location = new System.Drawing.Point(5, 65);
            this.SyncTimeAndDate_button.Name = "SyncTimeAndDate_button";
            this.SyncTimeAndDate_button.Size = new System.Drawing.Size(205, 30);
            this.SyncTimeAndDate_button.TabIndex = 2;
            this.SyncTimeAndDate_button.Text = "Синхронизировать";
            this.SyncTimeAndDate_button.UseVisualStyleBackColor = true;
            this.SyncTimeAndDate_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // DateOnDevice_value
            // 
            this.DateOnDevice_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOnDevice_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateOnDevice_value.Location = new System.Drawing.Point(5, 40);
            this.DateOnDevice_value.Name = "DateOnDevice_value";
            this.DateOnDevice_value.Size = new System.Drawing.Size(205, 21);
            this.DateOnDevice_value.TabIndex = 1;
            this.DateOnDevice_value.Text = "01-01-2025";
            this.DateOnDevice_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TimeOnDevice_value
            // 
            this.TimeOnDevice_value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeOnDevice_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TimeOnDevice_value.Location = new System.Drawing.Point(5, 20);
            this.TimeOnDevice_value.Name = "TimeOnDevice_value";
            this.TimeOnDevice_value.Size = new System.Drawing.Size(205, 21);
            this.TimeOnDevice_value.TabIndex = 0;
            this.TimeOnDevice_value.Text = "00:00:00";
            this.TimeOnDevice_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UsingMaxValues_checkBox
            // 
            this.UsingMaxValues_checkBox.Location = new System.Drawing.Point(410, 100);
            this.UsingMaxValues_checkBox.Name = "UsingMaxValues_checkBox";
            this.UsingMaxValues_checkBox.Size = new System.Drawing.Size(215, 21);
            this.UsingMaxValues_checkBox.TabIndex = 27;
            this.UsingMaxValues_checkBox.Text = "Сохранять максимальные значения";
            this.UsingMaxValues_checkBox.UseVisualStyleBackColor = true;
            // 
            // SaveSensorType_checkBox
            // 
            this.SaveSensorType_checkBox.Location = new System.Drawing.Point(410, 80);
            this.SaveSensorType_checkBox.Name = "SaveSensorType_checkBox";
            this.SaveSensorType_checkBox.Size = new System.Drawing.Size(215, 21);
            this.SaveSensorType_checkBox.TabIndex = 26;
            this.SaveSensorType_checkBox.Text = "Сохранять переключение CH4/C3H8";
            this.SaveSensorType_checkBox.UseVisualStyleBackColor = true;
            // 
            // UsingDebugPins_checkBox
            // 
            this.UsingDebugPins_checkBox.Location = new System.Drawing.Point(410, 60);
            this.UsingDebugPins_checkBox.Name = "UsingDebugPins_checkBox";
            this.UsingDebugPins_checkBox.Size = new System.Drawing.Size(215, 21);
            this.UsingDebugPins_checkBox.TabIndex = 25;
            this.UsingDebugPins_checkBox.Text = "Использовать доп.светодиоды";
            this.UsingDebugPins_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DisplayOffsetY_value);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DisplayOffsetX_value);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(410, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 50);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Настройка смещения изображения:";
            // 
            // DisplayOffsetY_value
            // 
            this.DisplayOffsetY_value.Location = new System.Drawing.Point(125, 21);
            this.DisplayOffsetY_value.Name = "DisplayOffsetY_value";
            this.DisplayOffsetY_value.Size = new System.Drawing.Size(70, 20);
            this.DisplayOffsetY_value.TabIndex = 3;
            this.DisplayOffsetY_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(105, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Y:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DisplayOffsetX_value
            // 
            this.DisplayOffsetX_value.Location = new System.Drawing.Point(25, 21);
            this.DisplayOffsetX_value.Name = "DisplayOffsetX_value";
            this.DisplayOffsetX_value.Size = new System.Drawing.Size(70, 20);
            this.DisplayOffsetX_value.TabIndex = 1;
            this.DisplayOffsetX_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "X:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BoardSubType_comboBox
            // 
            this.BoardSubType_comboBox.Enabled = false;
            this.BoardSubType_comboBox.FormattingEnabled = true;
            this.BoardSubType_comboBox.Location = new System.Drawing.Point(215, 40);
            this.BoardSubType_comboBox.Name = "BoardSubType_comboBox";
            this.BoardSubType_comboBox.Size = new System.Drawing.Size(151, 21);
            this.BoardSubType_comboBox.TabIndex = 23;
            // 
            // BoardType_comboBox
            // 
            this.BoardType_comboBox.FormattingEnabled = true;
            this.BoardType_comboBox.Items.AddRange(new object[] {
            "300",
            "400",
            "500",
            "600"});
            this.BoardType_comboBox.Location = new System.Drawing.Point(45, 40);
            this.BoardType_comboBox.Name = "BoardType_comboBox";
            this.BoardType_comboBox.Size = new System.Drawing.Size(151, 21);
            this.BoardType_comboBox.TabIndex = 22;
            // 
            // Sensor_4_comboBox
            // 
            this.Sensor_4_comboBox.FormattingEnabled = true;
            this.Sensor_4_comboBox.Items.AddRange(new object[] {
            "- - -",
            "CH₄ 5% Оптика",
            "CH₄ 100% Оптика",
            "C₃H₈ Оптика",
            "CO₂ Оптика",
            "O₂ Электрохимия",
            "CO Электрохимия",
            "H₂S Электрохимия",
            "NH₃ Электрохимия",
            "CH₄ Термокатализ",
            "C₃H₈ Термокатализ",
            "CH₄/C₃H₈ Термокатализ"});
            this.Sensor_4_comboBox.Location = new System.Drawing.Point(215, 290);
            this.Sensor_4_comboBox.Name = "Sensor_4_comboBox";
            this.Sensor_4_comboBox.Size = new System.Drawing.Size(151, 21);
            this.Sensor_4_comboBox.TabIndex = 21;
            // 
            // Sensor_3_comboBox
            // 
            this.Sensor_3_comboBox.FormattingEnabled = true;
            this.Sensor_3_comboBox.Items.AddRange(new object[] {
            "- - -",
            "CH₄ 5% Оптика",
            "CH₄ 100% Оптика",
            "C₃H₈ Оптика",
            "CO₂ Оптика",
            "O₂ Электрохимия",
            "CO Электрохимия",
            "H₂S Электрохимия",
            "NH₃ Электрохимия",
            "CH₄ Термокатализ",
            "C₃H₈ Термокатализ",
            "CH₄/C₃H₈ Термокатализ"});
            this.Sensor_3_comboBox.Location = new System.Drawing.Point(45, 290);
            this.Sensor_3_comboBox.Name = "Sensor_3_comboBox";
            this.Sensor_3_comboBox.Size = new System.Drawing.Size(151, 21);
            this.Sensor_3_comboBox.TabIndex = 20;
            // 
            // Sensor_2_comboBox
            // 
            this.Sensor_2_comboBox.FormattingEnabled = true;
            this.Sensor_2_comboBox.Items.AddRange(new object[] {
            "- - -",
            "CH₄ 5% Оптика",
            "CH₄ 100% Оптика",
            "C₃H₈ Оптика",
            "CO₂ Оптика",
            "O₂ Электрохимия",
            "CO Электрохимия",
            "H₂S Электрохимия",
            "NH₃ Электрохимия",
            "CH₄ Термокатализ",
            "C₃H₈ Термокатализ",
            "CH₄/C₃H₈ Термокатализ"});
            this.Sensor_2_comboBox.Location = new System.Drawing.Point(215, 145);
            this.Sensor_2_comboBox.Name = "Sensor_2_comboBox";
            this.Sensor_2_comboBox.Size = new System.Drawing.Size(151, 21);
            this.Sensor_2_comboBox.TabIndex = 19;
            // 
            // Sensor_1_comboBox
            // 
            this.Sensor_1_comboBox.FormattingEnabled = true;
            this.Sensor_1_comboBox.Items.AddRange(new object[] {
            "- - -",
            "CH₄ 5% Оптика",
            "CH₄ 100% Оптика",
            "C₃H₈ Оптика",
            "CO₂ Оптика",
            "O₂ Электрохимия",
            "CO Электрохимия",
            "H₂S Электрохимия",
            "NH₃ Электрохимия",
            "CH₄ Термокатализ",
            "C₃H₈ Термокатализ",
            "CH₄/C₃H₈ Термокатализ"});
            this.Sensor_1_comboBox.Location = new System.Drawing.Point(45, 145);
            this.Sensor_1_comboBox.Name = "Sensor_1_comboBox";
            this.Sensor_1_comboBox.Size = new System.Drawing.Size(151, 21);
            this.Sensor_1_comboBox.TabIndex = 18;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 425);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fP23_Sensor1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(865, 460);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sensor 1";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fP23_Sensor1
            // 
            this.fP23_Sensor1.Location = new System.Drawing.Point(0, 0);
            this.fP23_Sensor1.Name = "fP23_Sensor1";
            this.fP23_Sensor1.Size = new System.Drawing.Size(865, 460);
            this.fP23_Sensor1.TabIndex = 0;
            this.fP23_Sensor1.TypeID = ((byte)(0));
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.fP23_Sensor2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(865, 460);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sensor 2";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // fP23_Sensor2
            // 
            this.fP23_Sensor2.Location = new System.Drawing.Point(0, 0);
            this.fP23_Sensor2.Name = "fP23_Sensor2";
            this.fP23_Sensor2.Size = new System.Drawing.Size(865, 460);
            this.fP23_Sensor2.TabIndex = 0;
            this.fP23_Sensor2.TypeID = ((byte)(0));
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.fP23_Sensor3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(865, 460);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Sensor 3";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // fP23_Sensor3
            // 
            this.fP23_Sensor3.Location = new System.Drawing.Point(0, 0);
            this.fP23_Sensor3.Name = "fP23_Sensor3";
            this.fP23_Sensor3.Size = new System.Drawing.Size(865, 460);
            this.fP23_Sensor3.TabIndex = 1;
            this.fP23_Sensor3.TypeID = ((byte)(0));
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.fP23_Sensor4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(865, 460);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Sensor 4";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // fP23_Sensor4
            // 
            this.fP23_Sensor4.Location = new System.Drawing.Point(0, 0);
            this.fP23_Sensor4.Name = "fP23_Sensor4";
            this.fP23_Sensor4.Size = new System.Drawing.Size(865, 460);
            this.fP23_Sensor4.TabIndex = 1;
            this.fP23_Sensor4.TypeID = ((byte)(0));
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1136, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditDefaultFile_menuItem,
            this.EditSavedFile_menuItem,
            this.SaveFileFromDevice_menuItem,
            this.WriteFileToDevice_menuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(117, 20);
            this.fileToolStripMenuItem.Text = "Файл калибровки";
            // 
            // EditDefaultFile_menuItem
            // 
            this.EditDefaultFile_menuItem.Name = "EditDefaultFile_menuItem";
            this.EditDefaultFile_menuItem.Size = new System.Drawing.Size(264, 22);
            this.EditDefaultFile_menuItem.Text = "Редактировать стандартный файл";
            this.EditDefaultFile_menuItem.Click += new System.EventHandler(this.EditDefaultFile_menuItem_Click);
            // 
            // EditSavedFile_menuItem
            // 
            this.EditSavedFile_menuItem.Enabled = false;
            this.EditSavedFile_menuItem.Name = "EditSavedFile_menuItem";
            this.EditSavedFile_menuItem.Size = new System.Drawing.Size(264, 22);
            this.EditSavedFile_menuItem.Text = "Редактировать сохраненный файл";
            // 
            // SaveFileFromDevice_menuItem
            // 
            this.SaveFileFromDevice_menuItem.Enabled = false;
            this.SaveFileFromDevice_menuItem.Name = "SaveFileFromDevice_menuItem";
            this.SaveFileFromDevice_menuItem.Size = new System.Drawing.Size(264, 22);
            this.SaveFileFromDevice_menuItem.Text = "Сохранить файл калибровки";
            // 
            // WriteFileToDevice_menuItem
            // 
            this.WriteFileToDevice_menuItem.Enabled = false;
            this.WriteFileToDevice_menuItem.Name = "WriteFileToDevice_menuItem";
            this.WriteFileToDevice_menuItem.Size = new System.Drawing.Size(264, 22);
            this.WriteFileToDevice_menuItem.Text = "Записать калибровку из файла";
            // 
            // SensorSetting_groupBox
            // 
            this.SensorSetting_groupBox.Controls.Add(this.SetDefaultSettings_button);
            this.SensorSetting_groupBox.Controls.Add(this.WriteDefaultCalibration_button);
            this.SensorSetting_groupBox.Controls.Add(this.SwitchSensorType_button);
            this.SensorSetting_groupBox.Controls.Add(this.SaveCalibration_button);
            this.SensorSetting_groupBox.Controls.Add(this.WriteSettingData_button);
            this.SensorSetting_groupBox.Controls.Add(this.WriteVoltageConc_button);
            this.SensorSetting_groupBox.Controls.Add(this.WriteVoltageNull_button);
            this.SensorSetting_groupBox.Controls.Add(this.SettingMode_button);
            this.SensorSetting_groupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SensorSetting_groupBox.Location = new System.Drawing.Point(880, 145);
            this.SensorSetting_groupBox.Name = "SensorSetting_groupBox";
            this.SensorSetting_groupBox.Size = new System.Drawing.Size(250, 300);
            this.SensorSetting_groupBox.TabIndex = 5;
            this.SensorSetting_groupBox.TabStop = false;
            this.SensorSetting_groupBox.Text = "Настройка сеноров:";
            // 
            // SetDefaultSettings_button
            // 
            this.SetDefaultSettings_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SetDefaultSettings_button.Location = new System.Drawing.Point(5, 265);
            this.SetDefaultSettings_button.Name = "SetDefaultSettings_button";
            this.SetDefaultSettings_button.Size = new System.Drawing.Size(240, 30);
            this.SetDefaultSettings_button.TabIndex = 7;
            this.SetDefaultSettings_button.Text = "Значения по-умолчанию";
            this.SetDefaultSettings_button.UseVisualStyleBackColor = true;
            this.SetDefaultSettings_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // WriteDefaultCalibration_button
            // 
            this.WriteDefaultCalibration_button.Location = new System.Drawing.Point(5, 230);
            this.WriteDefaultCalibration_button.Name = "WriteDefaultCalibration_button";
            this.WriteDefaultCalibration_button.Size = new System.Drawing.Size(240, 30);
            this.WriteDefaultCalibration_button.TabIndex = 6;
            this.WriteDefaultCalibration_button.Text = "Сброс до заводских настроек";
            this.WriteDefaultCalibration_button.UseVisualStyleBackColor = true;
            this.WriteDefaultCalibration_button.Click += new System.EventHandler(this.ConfigurationButtons_click);
            // 
            // SwitchSensorType_button
            // 
            this.SwitchSensorType_button.Location = new System.Drawing.Point(5, 195);
            this.SwitchSensorType_button.Name = "SwitchSensorType_button";
            this.SwitchSensorType_button.Size = new System.Drawing.Size(240, 30);
            this.SwitchSensorType_button.TabIndex = 5;
            this.SwitchSensorType_button.Text = "Переключение CH4/C3H8";
            this.SwitchSensorType_button.UseVisualStyleBackColor = true;
            this.SwitchSensorType_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // SaveCalibration_button
            // 
            this.SaveCalibration_button.Location = new System.Drawing.Point(5, 160);
            this.SaveCalibration_button.Name = "SaveCalibration_button";
            this.SaveCalibration_button.Size = new System.Drawing.Size(240, 30);
            this.SaveCalibration_button.TabIndex = 4;
            this.SaveCalibration_button.Text = "Сохранить настройки";
            this.SaveCalibration_button.UseVisualStyleBackColor = true;
            this.SaveCalibration_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // WriteSettingData_button
            // 
            this.WriteSettingData_button.Location = new System.Drawing.Point(5, 125);
            this.WriteSettingData_button.Name = "WriteSettingData_button";
            this.WriteSettingData_button.Size = new System.Drawing.Size(240, 30);
            this.WriteSettingData_button.TabIndex = 3;
            this.WriteSettingData_button.Text = "Записать параметры настройки";
            this.WriteSettingData_button.UseVisualStyleBackColor = true;
            this.WriteSettingData_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // WriteVoltageConc_button
            // 
            this.WriteVoltageConc_button.Location = new System.Drawing.Point(5, 90);
            this.WriteVoltageConc_button.Name = "WriteVoltageConc_button";
            this.WriteVoltageConc_button.Size = new System.Drawing.Size(240, 30);
            this.WriteVoltageConc_button.TabIndex = 2;
            this.WriteVoltageConc_button.Text = "Отстрел концентрации";
            this.WriteVoltageConc_button.UseVisualStyleBackColor = true;
            this.WriteVoltageConc_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // WriteVoltageNull_button
            // 
            this.WriteVoltageNull_button.Location = new System.Drawing.Point(5, 55);
            this.WriteVoltageNull_button.Name = "WriteVoltageNull_button";
            this.WriteVoltageNull_button.Size = new System.Drawing.Size(240, 30);
            this.WriteVoltageNull_button.TabIndex = 1;
            this.WriteVoltageNull_button.Text = "Отстрел нуля";
            this.WriteVoltageNull_button.UseVisualStyleBackColor = true;
            this.WriteVoltageNull_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // SettingMode_button
            // 
            this.SettingMode_button.Location = new System.Drawing.Point(5, 20);
            this.SettingMode_button.Name = "SettingMode_button";
            this.SettingMode_button.Size = new System.Drawing.Size(240, 30);
            this.SettingMode_button.TabIndex = 0;
            this.SettingMode_button.Text = "Перейти в режим настройки";
            this.SettingMode_button.UseVisualStyleBackColor = true;
            this.SettingMode_button.Click += new System.EventHandler(this.SettingButtons_click);
            // 
            // DevicesList_lixtBox
            // 
            this.DevicesList_lixtBox.FormattingEnabled = true;
            this.DevicesList_lixtBox.Location = new System.Drawing.Point(880, 45);
            this.DevicesList_lixtBox.Name = "DevicesList_lixtBox";
            this.DevicesList_lixtBox.Size = new System.Drawing.Size(250, 95);
            this.DevicesList_lixtBox.TabIndex = 4;
            this.DevicesList_lixtBox.DoubleClick += new System.EventHandler(this.DevicesList_lixtBox_DoubleClick);
            // 
            // FindDevices_timer
            // 
            this.FindDevices_timer.Tick += new System.EventHandler(this.FindDevices_timer_Tick);
            // 
            // Exchange_timer
            // 
            this.Exchange_timer.Tick += new System.EventHandler(this.Exchange_timer_Tick);
            // 
            // OpticSensorFlags1_listView
            // 
            this.OpticSensorFlags1_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19});
            this.OpticSensorFlags1_listView.GridLines = true;
            this.OpticSensorFlags1_listView.HideSelection = false;
            listViewItem6.Checked = true;
            listViewItem6.StateImageIndex = 1;
            this.OpticSensorFlags1_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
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
            listViewItem11,
            listViewItem12,
            listViewItem13});
            this.OpticSensorFlags1_listView.Location = new System.Drawing.Point(5, 517);
            this.OpticSensorFlags1_listView.Name = "OpticSensorFlags1_listView";
            this.OpticSensorFlags1_listView.Size = new System.Drawing.Size(304, 249);
            this.OpticSensorFlags1_listView.TabIndex = 137;
            this.OpticSensorFlags1_listView.UseCompatibleStateImageBehavior = false;
            this.OpticSensorFlags1_listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Код";
            this.columnHeader18.Width = 40;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Описание";
            this.columnHeader19.Width = 260;
            // 
            // ShowHideOpticFlags_button
            // 
            this.ShowHideOpticFlags_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ShowHideOpticFlags_button.Location = new System.Drawing.Point(885, 480);
            this.ShowHideOpticFlags_button.Name = "ShowHideOpticFlags_button";
            this.ShowHideOpticFlags_button.Size = new System.Drawing.Size(240, 30);
            this.ShowHideOpticFlags_button.TabIndex = 139;
            this.ShowHideOpticFlags_button.Text = "Показать флаги сенсора";
            this.ShowHideOpticFlags_button.UseVisualStyleBackColor = true;
            this.ShowHideOpticFlags_button.Click += new System.EventHandler(this.ShowHideOpticFlags_button_Click);
            // 
            // ReadStorageData_progress
            // 
            this.ReadStorageData_progress.Location = new System.Drawing.Point(320, 517);
            this.ReadStorageData_progress.Name = "ReadStorageData_progress";
            this.ReadStorageData_progress.Size = new System.Drawing.Size(873, 25);
            this.ReadStorageData_progress.TabIndex = 140;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 592);
            this.Controls.Add(this.ReadStorageData_progress);
            this.Controls.Add(this.ShowHideOpticFlags_button);
            this.Controls.Add(this.OpticSensorFlags1_listView);
            this.Controls.Add(this.SensorSetting_groupBox);
            this.Controls.Add(this.DevicesList_lixtBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FP23 Tools (ver. 3.0)";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DisplayOffsetY_value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayOffsetX_value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SensorSetting_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private FP23_Sensor fP23_Sensor1;
        private FP23_Sensor fP23_Sensor2;
        private FP23_Sensor fP23_Sensor3;
        private FP23_Sensor fP23_Sensor4;
        private System.Windows.Forms.GroupBox SensorSetting_groupBox;
        private System.Windows.Forms.Button WriteDefaultCalibration_button;
        private System.Windows.Forms.Button SwitchSensorType_button;
        private System.Windows.Forms.Button SaveCalibration_button;
        private System.Windows.Forms.Button WriteSettingData_button;
        private System.Windows.Forms.Button WriteVoltageConc_button;
        private System.Windows.Forms.Button WriteVoltageNull_button;
        private System.Windows.Forms.Button SettingMode_button;
        private System.Windows.Forms.ListBox DevicesList_lixtBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button TestSoundAndLEDs_button;
        private System.Windows.Forms.Button EraseExternalFlash_button;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button EraseStorageData_button;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button ReadStorageDataToFile_button;
        private System.Windows.Forms.Button WriteDeviceConfig_button;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button SyncTimeAndDate_button;
        private System.Windows.Forms.Label DateOnDevice_value;
        private System.Windows.Forms.Label TimeOnDevice_value;
        private System.Windows.Forms.CheckBox UsingMaxValues_checkBox;
        private System.Windows.Forms.CheckBox SaveSensorType_checkBox;
        private System.Windows.Forms.CheckBox UsingDebugPins_checkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown DisplayOffsetY_value;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown DisplayOffsetX_value;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox BoardSubType_comboBox;
        private System.Windows.Forms.ComboBox BoardType_comboBox;
        private System.Windows.Forms.ComboBox Sensor_4_comboBox;
        private System.Windows.Forms.ComboBox Sensor_3_comboBox;
        private System.Windows.Forms.ComboBox Sensor_2_comboBox;
        private System.Windows.Forms.ComboBox Sensor_1_comboBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer FindDevices_timer;
        private System.Windows.Forms.Timer Exchange_timer;
        private System.Windows.Forms.Button ChangeStateSound_button;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox BatteryVoltage_value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox BatteryStateOfHealth_value;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox BatteryStateOfCharge_value;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox BatteryRemainingCapacity_value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox BatteryTemperature_value;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button SetDefaultSettings_button;
        private System.Windows.Forms.ListView OpticSensorFlags1_listView;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.Button ShowHideOpticFlags_button;
        private System.Windows.Forms.ToolStripMenuItem EditDefaultFile_menuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveFileFromDevice_menuItem;
        private System.Windows.Forms.ToolStripMenuItem WriteFileToDevice_menuItem;
        private System.Windows.Forms.ToolStripMenuItem EditSavedFile_menuItem;
        private System.Windows.Forms.ProgressBar ReadStorageData_progress;
        private System.Windows.Forms.Label Uart3Errors_label;
        private System.Windows.Forms.Label Uart2Errors_label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox DeviceID_value;
    }
}
